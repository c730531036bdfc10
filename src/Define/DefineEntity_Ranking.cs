/*
 * Ranking rows share an id, the server, the owner, a display name and Value, which is the number
 * being ranked. Each subclass's Update refreshes the name and fills Value from a different source:
 * player level, gold, battle power, family level or world boss damage.
 */
using System;

namespace Module_Lib.Define
{
    public class RankingBase
    {
        public virtual long Id { get; set; }
        public virtual int ServerId { get; set; }
        public virtual long Owner { get; set; }
        public virtual string Name { get; set; }
        public virtual long Value { get; set; }
    }

    public class Ranking_PlayerLv : RankingBase
    {
        public virtual long Exp { get; set; }
        public virtual string FamilyName { get; set; }

        /// <summary>
        /// Value takes the level, and Exp is stored beside it along with the family name.
        /// </summary>
        public virtual void Update(Player player)
        {
            Name = player.Name;
            Value = player.Lv;
            Exp = player.Exp;
            FamilyName = player.FamilyName;
        }
    }

    public class Ranking_Gold : RankingBase
    {
        public virtual string FamilyName { get; set; }

        public virtual void Update(Player player)
        {
            Name = player.Name;
            // Gold is copied into the long Value, together with the name and family name.
            Value = player.Gold;
            FamilyName = player.FamilyName;
        }
    }

    public class Ranking_PlayerBattlePower : RankingBase
    {
        public virtual string FamilyName { get; set; }

        public virtual void Update(Player player)
        {
            Name = player.Name;
            // Battle power is copied into Value.
            Value = player.BattlePower;
            FamilyName = player.FamilyName;
        }
    }

    public class Ranking_FamilyLv : RankingBase
    {
        /// <summary>
        /// Takes a Family rather than a Player, and copies only its name and level.
        /// </summary>
        public virtual void Update(Family family)
        {
            Name = family.Name;
            Value = family.Lv;
        }
    }

    public class Ranking_WorldBoss : RankingBase
    {
        public virtual WorldBossType Type { get; set; }
        public virtual short Lv { get; set; }

        /// <summary>
        /// Damage comes from the caller, not from the player. Type is not set here and must already
        /// be assigned.
        /// </summary>
        public virtual void Update(Player player, long damage)
        {
            Name = player.Name;
            Lv = player.Lv;
            Value = damage;
        }
    }
}
