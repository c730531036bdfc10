namespace Module_Lib.Define
{
    /// <summary>
    /// 货币类型
    /// </summary>
    public enum CurrencyType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 金币
        /// </summary>
        Gold = 1,

        /// <summary>
        /// 钻石
        /// </summary>
        Gem = 2
    }
}
