namespace Module_Lib.Define
{
    /// <summary>
    /// 职位
    /// </summary>
    public enum FamilyPosition
    {
        /// <summary>
        /// 成员
        /// </summary>
        Ordinary = 0,

        /// <summary>
        /// 管理
        /// </summary>
        Manager = 1,

        /// <summary>
        /// 创建者
        /// </summary>
        Owner = 2
    }
}
