/*
 * Battle kinds EVE, PVE and PVP, numbered 1 to 3.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 战斗类型
    /// </summary>
    public enum BattleType
    {
        None = 0,

        EVE = 1,

        PVE = 2,

        PVP = 3
    }

}
