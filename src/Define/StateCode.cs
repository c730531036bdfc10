namespace Module_Lib.Define
{
    /// <summary>
    /// 状态码
    /// </summary>
    public enum StateCode
    {
        /// <summary>
        /// Update, Add and Remove tell the client how to apply a change.
        /// </summary>
        None = 0,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,

        /// <summary>
        /// 失败
        /// </summary>
        Fail = 2,

        /// <summary>
        /// 更新
        /// </summary>
        Update = 3,

        /// <summary>
        /// 添加
        /// </summary>
        Add = 4,

        /// <summary>
        /// 移除
        /// </summary>
        Remove = 5
    }
}
