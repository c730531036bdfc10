namespace Module_Lib.Define
{
    /// <summary>
    /// 命名库
    /// </summary>
    public class Naming
    {
        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// 后缀
        /// </summary>
        public string Suffix { get; set; }
    }
}
