/*
 * Friend relation rows, each linking a PlayerId to a TargetId. Each row keeps cached display data
 * that Update copies from a Player, so lists can show names and levels without loading the player.
 * FriendsContainer keeps per-player counters for friends and the blacklist. FriendsApply holds a
 * pending request with the sender's battle power. FriendsBlacklist holds a blocked target's name
 * and skin.
 */
using System;

namespace Module_Lib.Define
{
    public class Friends
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual long TargetId { get; set; }//好友Id
        public virtual string Name { get; set; } = "";
        public virtual int Skin { get; set; }
        public virtual int Love { get; set; }
        public virtual short Lv { get; set; }//等级
        public virtual DateTime OnlineTime { get; set; }
        public virtual DateTime OfflineTime { get; set; }

        /// <summary>
        /// Copies name, skin, level and both online and offline times, so the friend list can show
        /// current status.
        /// </summary>
        public virtual void Update(Player player)
        {
            Name = player.Name;
            Skin = player.Skin;
            Lv = player.Lv;
            OnlineTime = player.OnlineTime;
            OfflineTime = player.OfflineTime;
        }
    }

    public class FriendsContainer
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual short Count { get; set; }
        public virtual short MaxCount { get; set; }
        public virtual short BlacklistCount { get; set; }

        /// <summary>
        /// The sum is cast back to short because short plus short yields int in C#. n may be
        /// negative to decrement, so Count 5 with n -1 gives 4. MaxCount is not checked here.
        /// </summary>
        public virtual void AddCount(short n)
        {
            Count = (short)(Count + n);
        }

        /// <summary>
        /// Works like AddCount. For example, BlacklistCount 2 with n 1 gives 3, with no limit
        /// check.
        /// </summary>
        public virtual void AddBlacklistCount(short n)
        {
            BlacklistCount = (short)(BlacklistCount + n);
        }
    }

    public class FriendsApply
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual string Name { get; set; } = "";
        public virtual int Skin { get; set; }
        public virtual short Lv { get; set; }//等级
        public virtual int BattlePower { get; set; }
        public virtual long TargetId { get; set; }
        public virtual DateTime SendTime { get; set; }

        /// <summary>
        /// Refreshes name, skin, level and battle power, but leaves SendTime and TargetId
        /// untouched.
        /// </summary>
        public virtual void Update(Player player)
        {
            Name = player.Name;
            Skin = player.Skin;
            Lv = player.Lv;
            BattlePower = player.BattlePower;
        }
    }

    public class FriendsBlacklist
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual string Name { get; set; }
        public virtual int Skin { get; set; }
        public virtual long TargetId { get; set; }

        /// <summary>
        /// Only name and skin are kept for a blacklisted target.
        /// </summary>
        public virtual void Update(Player player)
        {
            Name = player.Name;
            Skin = player.Skin;
        }
    }
}
