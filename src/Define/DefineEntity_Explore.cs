/*
 * Explore is the configuration of one checkpoint: level, battle scene, rewards on a win, idle
 * gains and the monster list as a JSON string. ExploreInfo is one player's explore progress, with
 * accumulated exp, gold and items. Accumulated items exist twice, as the string WR_Item and as the
 * parsed list WR_ItemList. WRItemToKeyValue fills the list from the string, and WRItemToStr writes
 * the list back. After any change through the list, WRItemToStr must run or WR_Item keeps the old
 * text.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class Explore
    {
        public virtual short Checkpoint { get; set; }
        public virtual short Lv { get; set; }//等级
        public virtual int BattleBG { get; set; }
        public virtual int BattleBGM { get; set; }
        public virtual byte IconIndex { get; set; }
        public virtual int Win_Gold { get; set; }
        public virtual int Win_Exp { get; set; }
        public virtual float Idle_Exp { get; set; }
        public virtual float Idle_Gold { get; set; }
        /// <summary>
        /// Defaults to an empty JSON array, so an unset row still parses as no monsters.
        /// </summary>
        public virtual string MonsterArr { get; set; } = "[]";
        public virtual string Win_Item { get; set; } = "";
        public virtual string Idle_Item { get; set; } = "";
        public virtual string Idle_RateItem { get; set; } = "";
    }

    public class ExploreInfo
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual short Checkpoint { get; set; }
        public virtual DateTime LastRefreshTime { get; set; }
        public virtual DateTime LastItemRefreshTime { get; set; }
        public virtual float WR_Exp { get; set; }
        public virtual float WR_Gold { get; set; }
        public virtual string WR_Item { get; set; } = "";
        /// <summary>
        /// Hidden from outside and reached through GetWRItemList, which returns this same list
        /// instance. Edits made through the returned list change the stored list directly.
        /// </summary>
        protected virtual List<KeyValue> WR_ItemList { get; set; } = new List<KeyValue>();

        public virtual List<KeyValue> GetWRItemList()
        {
            return WR_ItemList;
        }

        /// <summary>
        /// Clears only the list. WR_Item still holds the old text until WRItemToStr runs.
        /// </summary>
        public virtual void ClearWRItemList()
        {
            WR_ItemList.Clear();
        }

        /// <summary>
        /// Replaces the list with a fresh parse of WR_Item, so any unsaved list edits are lost.
        /// </summary>
        public virtual void WRItemToKeyValue()
        {
            WR_ItemList = KeyValue.ToList(WR_Item);
        }

        /// <summary>
        /// Overwrites WR_Item with the serialized list, so the string matches the list again.
        /// </summary>
        public virtual void WRItemToStr()
        {
            WR_Item = KeyValue.ToStr(WR_ItemList);
        }
    }
}
