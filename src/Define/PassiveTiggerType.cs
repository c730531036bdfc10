/*
 * Passive skill trigger conditions grouped by range: 100 is any hit, the 200s are crits and
 * target-HP checks, and the 900s fire at round end.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 被动触发类型
    /// </summary>
    public enum PassiveTiggerType
    {
        None = 0,

        Hit_Any = 100,

        Atk_Crit = 200,

        /// <summary>
        /// HP thresholds step by 5 from 10 to 70, with value = 210 + (N − 10) / 5; for example, N =
        /// 50 gives 218.
        /// </summary>
        TargetHPLessThan_10 = 210,

        TargetHPLessThan_15 = 211,

        TargetHPLessThan_20 = 212,

        TargetHPLessThan_25 = 213,

        TargetHPLessThan_30 = 214,

        TargetHPLessThan_35 = 215,

        TargetHPLessThan_40 = 216,

        TargetHPLessThan_45 = 217,

        TargetHPLessThan_50 = 218,

        TargetHPLessThan_55 = 219,

        TargetHPLessThan_60 = 220,

        TargetHPLessThan_65 = 221,

        TargetHPLessThan_70 = 222,

        RoundEnd = 900,

        RoundEnd_HaveBuff_Poison = 910
    }

}
