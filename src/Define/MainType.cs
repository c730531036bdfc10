namespace Module_Lib.Define
{
    /// <summary>
    /// 主类型
    /// </summary>
    public enum MainType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 物品
        /// </summary>
        Item = 1,

        /// <summary>
        /// 装备
        /// </summary>
        Equip = 2,

        /// <summary>
        /// 蛋
        /// </summary>
        Egg = 3
    }
}
