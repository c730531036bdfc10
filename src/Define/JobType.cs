namespace Module_Lib.Define
{
    /// <summary>
    /// 职业
    /// </summary>
    public enum JobType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 职业1
        /// </summary>
        Job1 = 101,

        /// <summary>
        /// 职业2
        /// </summary>
        Job2 = 102,

        /// <summary>
        /// 职业3
        /// </summary>
        Job3 = 103,

        /// <summary>
        /// 职业4
        /// </summary>
        Job4 = 104,

        /// <summary>
        /// 职业5
        /// </summary>
        Job5 = 105
    }

}
