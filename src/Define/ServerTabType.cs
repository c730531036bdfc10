namespace Module_Lib.Define
{
    /// <summary>
    /// 服务器标签类型
    /// </summary>
    public enum ServerTabType
    {
        /// <summary>
        /// 0 means no tab.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// 新服
        /// </summary>
        New = 1
    }
}
