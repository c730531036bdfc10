/*
 * Skill damage category; Normal is 0 and is therefore the enum's default value.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 技能伤害类型
    /// </summary>
    public enum SkillDamageType
    {
        Normal = 0,

        Atk = 1,

        BAtk = 2
    }

}
