namespace Module_Lib.Define
{
    /// <summary>
    /// 家族近期记录类型
    /// </summary>
    public enum FamilyLatelyType
    {
        /// <summary>
        /// 0 means no record type is set.
        /// </summary>
        None = 0,

        /// <summary>
        /// 创建
        /// </summary>
        Create = 1,

        /// <summary>
        /// 加入
        /// </summary>
        Join = 2,

        /// <summary>
        /// 玩家离开
        /// </summary>
        Leave = 3,

        /// <summary>
        /// 被踢
        /// </summary>
        Expel = 4
    }
}
