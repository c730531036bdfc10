namespace Module_Lib.Define
{
    /// <summary>
    /// 聊天类型
    /// </summary>
    public enum ChatType
    {
        /// <summary>
        /// 无 
        /// </summary>
        None = 0,

        /// <summary>
        /// 世界
        /// </summary>
        World = 1,

        /// <summary>
        /// 家族
        /// </summary>
        Family = 2,

        /// <summary>
        /// 好友
        /// </summary>
        Friends = 3
    }

}
