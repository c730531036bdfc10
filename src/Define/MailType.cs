namespace Module_Lib.Define
{
    /// <summary>
    /// 邮件类型
    /// </summary>
    public enum MailType
    {
        /// <summary>
        /// 0 means no sender type is set.
        /// </summary>
        None = 0,

        /// <summary>
        /// 玩家发送
        /// </summary>
        Player = 1,

        /// <summary>
        /// 系统发送
        /// </summary>
        System = 2


    }
}
