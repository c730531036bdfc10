namespace Module_Lib.Define
{
    /// <summary>
    /// 农场地图类型
    /// </summary>
    public enum FarmMapType
    {
        /// <summary>
        /// Map types are spaced by 100.
        /// </summary>
        None = 0,

        /// <summary>
        /// 农场
        /// </summary>
        Farm = 100,

        /// <summary>
        /// 后山
        /// </summary>
        BackHill = 200,

        /// <summary>
        /// 洞穴
        /// </summary>
        Cave = 300
    }
}
