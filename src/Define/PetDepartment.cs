namespace Module_Lib.Define
{
    /// <summary>
    /// 精灵系别
    /// </summary>
    public enum PetDepartment
    {
        /// <summary>
        /// The order Ocean, Land, Forest, Light, Dark is repeated in the hurt and resist Buff
        /// ranges.
        /// </summary>
        None = 0,

        /// <summary>
        /// 海
        /// </summary>
        Ocean = 1,

        /// <summary>
        /// 陆
        /// </summary>
        Land = 2,

        /// <summary>
        /// 森
        /// </summary>
        Forest = 3,

        /// <summary>
        /// 光
        /// </summary>
        Light = 4,

        /// <summary>
        /// 暗
        /// </summary>
        Dark = 5
    }

}
