/*
 * Per-player statistics rows with no logic. PlayerRecord holds login counts, total game time,
 * login-day streaks and the highest equipment-strengthen and pet-skill levels.
 * PlayerRechargeRecord holds recharge totals, and PlayerBattleRecord holds win and fail counts for
 * explore and the sky tower.
 */
using System;

namespace Module_Lib.Define
{
    public class PlayerRecord
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual int LoginGameCount { get; set; }
        public virtual long TotalGameTime { get; set; }
        public virtual int ContinuityLoginDay { get; set; }
        public virtual int TotalLoginDay { get; set; }
        public virtual short MaxEquipStrengthenLv { get; set; }
        public virtual short MaxPetSkillLv { get; set; }
    }

    public class PlayerRechargeRecord
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual int TotalBuyGemCount { get; set; }
        public virtual DateTime LastRechargeTime { get; set; }
    }

    public class PlayerBattleRecord
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual int ExploreWinCount { get; set; }
        public virtual int ExploreFailCount { get; set; }
        public virtual int SkyTowerWinCount { get; set; }
        public virtual int SkyTowerFailCount { get; set; }
    }

    /// <summary>
    /// Unlike the rows above, which carry only PlayerId, this one has its own Id. That allows many
    /// rows per player, one for each recharge with its type, count and time.
    /// </summary>
    public class RechargeRecord
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual RechargeType Type { get; set; }
        public virtual int BuyCount { get; set; }
        public virtual DateTime Time { get; set; }
    }
}
