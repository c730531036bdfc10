/*
 * PubHouse is a player's state for three monster slots: monster id, remaining HP and a flag for
 * whether the reward was received. It also holds the last refresh time and the player level.
 * PubHouseProperty is the per-level configuration, with three gold rewards, three monster JSON
 * arrays and the battle scene. The slot numbers 1 to 3 line up across the two classes.
 */
using System;

namespace Module_Lib.Define
{
    public class PubHouse
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual DateTime LastRefreshTime { get; set; }
        public virtual short PlayerLv { get; set; }
        public virtual int Monster1 { get; set; }
        public virtual int Monster2 { get; set; }
        public virtual int Monster3 { get; set; }
        /// <summary>
        /// HP is long and is kept per slot, so a partly beaten monster keeps its remaining HP.
        /// </summary>
        public virtual long SurplusHP1 { get; set; }
        public virtual long SurplusHP2 { get; set; }
        public virtual long SurplusHP3 { get; set; }
        public virtual bool RewardReceive1 { get; set; }
        public virtual bool RewardReceive2 { get; set; }
        public virtual bool RewardReceive3 { get; set; }
    }

    public class PubHouseProperty
    {
        public short PlayerLv { get; set; }
        public long RewardGold1 { get; set; }
        public long RewardGold2 { get; set; }
        public long RewardGold3 { get; set; }
        public int BattleBGM { get; set; }
        public int BattleBG { get; set; }
        public string MonsterArr1 { get; set; } = "[]";
        public string MonsterArr2 { get; set; } = "[]";
        public string MonsterArr3 { get; set; } = "[]";
    }
}
