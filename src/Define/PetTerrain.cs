namespace Module_Lib.Define
{
    /// <summary>
    /// 精灵地形
    /// </summary>
    public enum PetTerrain
    {
        /// <summary>
        /// 0 means no terrain is set.
        /// </summary>
        None = 0,

        /// <summary>
        /// 地面
        /// </summary>
        Ground = 1,

        /// <summary>
        /// 空中
        /// </summary>
        Sky = 2,

        /// <summary>
        /// 海上
        /// </summary>
        Sea = 3
    }

}
