/*
 * Skill target scopes; Self is 0 and so the default, and MinHP stands apart at 10.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 技能范围
    /// </summary>
    public enum SkillRange
    {
        Self = 0,

        FriendsGroup = 1,

        EnemyGroup = 2,

        All = 3,

        Action = 4,

        EnemyOne = 5,

        MinHP = 10
    }

}
