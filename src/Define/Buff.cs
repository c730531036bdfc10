/*
 * Buff kinds grouped by numeric range: 1–10 are player base values, 101–127 are flat At and
 * elemental bonuses, 202–227 are rate bonuses, 1000 and above are control states, and 2000 and
 * above are race counter states.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// Buff
    /// </summary>
    public enum Buff
    {
        None = 0,

        // 以下的buff是加成基础属性的

        /// <summary>
        /// 经验
        /// </summary>
        PlayerExp = 1,

        /// <summary>
        /// 金币
        /// </summary>
        Gold = 2,

        /// <summary>
        /// 钻石
        /// </summary>
        Gem = 3,

        /// <summary>
        /// 体力
        /// </summary>
        Phy = 4,

        /// <summary>
        /// 上限体力
        /// </summary>
        MaxPhy = 5,

        /// <summary>
        /// 活力
        /// </summary>
        Vitality = 6,

        /// <summary>
        /// 上限活力
        /// </summary>
        MaxVitality = 7,

        /// <summary>
        /// 力量
        /// </summary>
        Inte = 8,

        /// <summary>
        /// 体魄
        /// </summary>
        Machop = 9,

        /// <summary>
        /// 魅力
        /// </summary>
        Charm = 10,

        #region 101-200 At加成

        /// <summary>
        /// At_HP through At_HW run from 101 to 117, and each Rate_ entry further down is its At
        /// counterpart plus 100, e.g. At_Atk 104 and Rate_At_Atk 204.
        /// </summary>
        At_HP = 101,
        At_MaxHP = 102,
        At_Speed = 103,
        At_Atk = 104,
        At_BAtk = 105,
        At_Def = 106,
        At_BDef = 107,
        At_Hit = 108,
        At_BHit = 109,
        At_Dodge = 110,
        At_Withstand = 111,
        At_Crit = 112,
        At_BCrit = 113,
        At_CritPow = 114,
        At_BCritPow = 115,
        At_FW = 116,
        At_HW = 117,

        /// <summary>
        /// Elemental hurt bonuses follow the PetDepartment order, so subtracting 117 gives the
        /// department: OceanHurt 118 maps to Ocean 1 and DarkHurt 122 maps to Dark 5.
        /// </summary>
        OceanHurt = 118,
        LandHurt = 119,
        ForestHurt = 120,
        LightHurt = 121,
        DarkHurt = 122,

        /// <summary>
        /// Resist bonuses use the same order with an offset of 122, e.g. LightResist 126 − 122 = 4,
        /// which is PetDepartment.Light.
        /// </summary>
        OceanResist = 123,
        LandResist = 124,
        ForestResist = 125,
        LightResist = 126,
        DarkResist = 127,

        #endregion

        #region 加成加成

        /// <summary>
        /// Rate entries begin at 202, so At_HP (101) has no rate entry, while At_MaxHP 102 pairs
        /// with Rate_At_MaxHP 202.
        /// </summary>
        Rate_At_MaxHP = 202,
        Rate_At_Speed = 203,
        Rate_At_Atk = 204,
        Rate_At_BAtk = 205,
        Rate_At_Def = 206,
        Rate_At_BDef = 207,
        Rate_At_Hit = 208,
        Rate_At_BHit = 209,
        Rate_At_Dodge = 210,
        Rate_At_Withstand = 211,
        Rate_At_Crit = 212,
        Rate_At_BCrit = 213,
        Rate_At_CritPow = 214,
        Rate_At_BCritPow = 215,
        Rate_At_FW = 216,
        Rate_At_HW = 217,

        /// <summary>
        /// Elemental rate entries keep the +100 offset, e.g. OceanHurt 118 becomes Rate_OceanHurt
        /// 218 and DarkResist 127 becomes Rate_DarkResist 227.
        /// </summary>
        Rate_OceanHurt = 218,
        Rate_LandHurt = 219,
        Rate_ForestHurt = 220,
        Rate_LightHurt = 221,
        Rate_DarkHurt = 222,

        Rate_OceanResist = 223,
        Rate_LandResist = 224,
        Rate_ForestResist = 225,
        Rate_LightResist = 226,
        Rate_DarkResist = 227,

        #endregion

        #region 状态

        /// <summary>
        /// 状态-眩晕：无法行动
        /// </summary>
        State_Vertigo = 1000,

        /// <summary>
        /// 状态-睡眠：无法行动，直到收到伤害
        /// </summary>
        State_Sleep = 1001,

        /// <summary>
        /// 状态-麻痹：有概率无法行动
        /// </summary>
        State_Paralysis = 1002,

        /// <summary>
        /// 状态-恐惧：随机不攻击可以攻击的敌人
        /// </summary>
        State_Fear = 1003,

        /// <summary>
        /// 状态-冰冻：无法行动，有概率解除
        /// </summary>
        State_Frozen = 1004,

        /// <summary>
        /// 状态-中毒；回合结束末尾触发一次伤害，持续多个回合
        /// </summary>
        State_Poison = 1100,
        
        #endregion

        #region 种族克制属性

        /// <summary>
        /// 种族下克-减防减躲
        /// </summary>
        State_AtLowerRace_DefBdef = 2000,

        /// <summary>
        /// 种族下克-减攻减命
        /// </summary>
        State_AtLowerRace_HitBhit = 2001,

        /// <summary>
        /// 种族上克-攻击上限
        /// </summary>
        State_AtUpRace_AtkBatk = 3000,

        #endregion
    }

}
