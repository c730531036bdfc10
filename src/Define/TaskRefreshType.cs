namespace Module_Lib.Define
{
    /// <summary>
    /// 任务刷新类型
    /// </summary>
    public enum TaskRefreshType
    {
        /// <summary>
        /// Values are spaced per period: Day at 1, Week at 11, Month at 21 and 22.
        /// </summary>
        None = 0,

        /// <summary>
        /// 刷新：每日
        /// </summary>
        Day = 1,

        /// <summary>
        /// 刷新：每周
        /// </summary>
        Week = 11,

        /// <summary>
        /// 刷新：每月
        /// </summary>
        Month = 21,

        /// <summary>
        /// 刷新：每月(最后一天)
        /// </summary>
        MonthLast = 22
    }
}
