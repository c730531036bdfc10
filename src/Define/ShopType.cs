namespace Module_Lib.Define
{
    /// <summary>
    /// 商店类型
    /// </summary>
    public enum ShopType
    {
        /// <summary>
        /// Shop values start at 10000.
        /// </summary>
        None = 0,

        /// <summary>
        /// 神秘商店
        /// </summary>
        Mysterious = 10000,

        /// <summary>
        /// 集市
        /// </summary>
        Market = 10001
    }

}
