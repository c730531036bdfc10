namespace Module_Lib.Define
{
    /// <summary>
    /// 任务状态
    /// </summary>
    public enum TaskState
    {
        /// <summary>
        /// Complete is 1 and Normal is 2, so the values do not follow the order of progress.
        /// </summary>
        None = 0,

        /// <summary>
        /// 完成:完成状态可领取
        /// </summary>
        Complete = 1,

        /// <summary>
        /// 正常:未完成的条件状态
        /// </summary>
        Normal = 2,

        /// <summary>
        /// 已领取:已领取的状态
        /// </summary>
        Receive = 3,

        /// <summary>
        /// 过时:过了领取时间的
        /// </summary>
        OutTime = 4
    }
}
