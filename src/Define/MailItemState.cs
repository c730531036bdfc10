namespace Module_Lib.Define
{
    /// <summary>
    /// 邮件附件状态
    /// </summary>
    public enum MailItemState
    {
        /// <summary>
        /// 不存在
        /// </summary>
        None = 0,

        /// <summary>
        /// 没有领取
        /// </summary>
        Unreceive = 1,

        /// <summary>
        /// 已经领取
        /// </summary>
        Receive = 2
    }
}
