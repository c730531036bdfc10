/*
 * Battle operation kinds numbered 1 to 9: skill use and receipt, AP gain, buff changes, dodging
 * and pet death.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 战斗操作类型
    /// </summary>
    public enum BattleOperateType
    {
        None = 0,

        UseActiveSkill = 1,

        SufferActiveSkill = 2,

        UsePassiveSkill = 3,

        SufferPassiveSkill = 4,

        AddAP = 5,

        AddBuff = 6,

        RemoveBuff = 7,

        DodgeSkill = 8,

        PetDie = 9
    }

}
