namespace Module_Lib.Define
{
    /// <summary>
    /// 技能类型
    /// </summary>
    public enum SkillType
    {
        /// <summary>
        /// 0 means no skill type is set.
        /// </summary>
        None = 0,

        /// <summary>
        /// 主动技能
        /// </summary>
        Active = 1,

        /// <summary>
        /// 被动技能
        /// </summary>
        Passive = 2
    }

}
