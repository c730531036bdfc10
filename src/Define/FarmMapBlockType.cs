namespace Module_Lib.Define
{
    /// <summary>
    /// 农场地图块类型
    /// </summary>
    public enum FarmMapBlockType
    {
        /// <summary>
        /// Grassland is the only block type defined so far.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// 草地
        /// </summary>
        Grassland = 1
    }

}
