namespace Module_Lib.Define
{
    /// <summary>
    /// 邮件状态
    /// </summary>
    public enum MailState
    {
        /// <summary>
        /// 没有阅读
        /// </summary>
        Unread = 0,

        /// <summary>
        /// 已阅读
        /// </summary>
        Read = 1
    }
}
