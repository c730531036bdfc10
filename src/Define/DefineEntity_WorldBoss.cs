/*
 * World boss data. WorldBossPlayerData holds a player's next battle time. WorldBossData holds
 * server-wide state for four numbered boss slots, each with an Init flag, monster id, HP and next
 * battle time. WorldBossProperty is the configuration for each boss type: level range, monster
 * JSON, interval, reward strings Win_1 through Win_Other, and battle scene. Its MonsterList stays
 * null until Init parses MonsterArr.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class WorldBossPlayerData
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual DateTime NextBattleTime { get; set; }
    }

    public class WorldBossData
    {
        /// <summary>
        /// The slots below are numbered 1 to 4, and each field's suffix ties it to its slot.
        /// </summary>
        public virtual long ServerId { get; set; }

        public virtual bool Init_1 { get; set; }
        public virtual int MonsterId_1 { get; set; }
        public virtual long MonsterHP_1 { get; set; }
        public virtual DateTime NextBattleTime_1 { get; set; }

        public virtual bool Init_2 { get; set; }
        public virtual int MonsterId_2 { get; set; }
        public virtual long MonsterHP_2 { get; set; }
        public virtual DateTime NextBattleTime_2 { get; set; }

        public virtual bool Init_3 { get; set; }
        public virtual int MonsterId_3 { get; set; }
        public virtual long MonsterHP_3 { get; set; }
        public virtual DateTime NextBattleTime_3 { get; set; }

        public virtual bool Init_4 { get; set; }
        public virtual int MonsterId_4 { get; set; }
        public virtual long MonsterHP_4 { get; set; }
        public virtual DateTime NextBattleTime_4 { get; set; }
    }

    public class WorldBossProperty
    {
        public WorldBossType Type { get; set; }
        public short LimitLv_Lower { get; set; }
        public short LimitLv_Up { get; set; }
        /// <summary>
        /// Has no default, unlike the "[]" defaults in other configuration classes, so it is null
        /// until assigned.
        /// </summary>
        public string MonsterArr { get; set; }
        public int Interval { get; set; }
        public string Win_Item { get; set; }
        public int Win_Gold { get; set; }
        public string Win_1 { get; set; }
        public string Win_3 { get; set; }
        public string Win_10 { get; set; }
        public string Win_30 { get; set; }
        public string Win_50 { get; set; }
        public string Win_100 { get; set; }
        public string Win_Other { get; set; }
        public int BattleBG { get; set; }
        public int BattleBGM { get; set; }
        /// <summary>
        /// The setter is private, so only Init fills this list.
        /// </summary>
        public List<int> MonsterList { get; private set; }

        /// <summary>
        /// Replaces MonsterList with a fresh parse on every call, so later changes to MonsterArr
        /// need another Init.
        /// </summary>
        public void Init()
        {
            MonsterList = Tools.ToObject<List<int>>(MonsterArr);
        }
    }
}
