namespace Module_Lib.Define
{
    /// <summary>
    /// Farm resource kinds; 0 means none.
    /// </summary>
    public enum FarmResourceType
    {
        None = 0,
        
        /// <summary>
        /// 食物
        /// </summary>
        Food = 1,

        /// <summary>
        /// 木头
        /// </summary>
        Wood = 2,

        /// <summary>
        /// 石头
        /// </summary>
        Stone = 3,

        /// <summary>
        /// 铁矿
        /// </summary>
        Iron = 4,
    }
}
