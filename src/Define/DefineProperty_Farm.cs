/*
 * Farm configuration and state. FarmProperty gives, per farm level, the upgrade costs and time,
 * plus impurity production settings and a drop list. FarmObject is a placed object owned by a
 * player, with its map, type, position, level, output and timestamps. FarmObjectProperty and
 * FarmObjectTypeProperty give costs per level and per type, including build size and whether the
 * object can be removed. FarmForgingProperty lists forging recipes per level and looks them up by
 * id. FarmForgingItem is one forging job with an end time.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class FarmProperty
    {
        public short lv; //等级
        public long upNeedExp;//升级需要农场经验值
        public long upNeedGold;//升级需要金币
        public long upNeedFood;//升级需要食物
        public long upNeedWood;//升级需要木材
        public long upNeedStone;//升级需要石料
        public long upNeedIron;//升级需要铁矿
        public long upNeedTime;//升级需要时间（秒）
        public long impurityCreateInterval;//一定时间出产一次杂质(秒)
        public int impurityCreateCount;//每次出产杂质数
        public int impurityMaxCount;//杂质储量上限
        /// <summary>
        /// Defaults to an empty JSON array, so a level without drops still parses.
        /// </summary>
        public string impurityArr = "[]";//杂质掉落列表
    }

    public class FarmMapBlock
    {
        public FarmMapBlockType mapBlockType;//地图区块类型
    }

    public class FarmObject
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家ID    
        public virtual FarmMapType MapType { get; set; }//地图
        public virtual FarmObjectType ObjectType { get; set; }//农场物体类型
        public virtual int ObjectId { get; set; }
        public virtual short Lv { get; set; }//等级
        public virtual long Exp { get; set; }//经验
        /// <summary>
        /// X and Y are plain ints with no range check in this class.
        /// </summary>
        public virtual int X { get; set; }
        public virtual int Y { get; set; }
        /// <summary>
        /// Stored as long, while FarmObjectProperty.produce is a float, so any conversion between
        /// them happens elsewhere.
        /// </summary>
        public virtual long Produce { get; set; }//产量
        public virtual DateTime LastCollectTime { get; set; }//最后收取时间
        public virtual DateTime BuildEndTime { get; set; }//最后建造时间
        public virtual DateTime UpEndTime { get; set; }//升级结束时间
    }

    public class FarmObjectProperty
    {
        public int objectId;
        public FarmObjectType objectType;
        public short lv;//等级
        public string name;//农场物体名称
        public long upNeedExp;//升级需要经验值
        public long upNeedGold;//升级需要金币
        public long upNeedTime;//升级需要时间（秒）
        public long upNeedFood;//升级需要食物
        public long upNeedWood;//升级需要木材
        public long upNeedStone;//升级需要石料
        public long upNeedIron;//升级需要铁矿
        public float produce;//产量
        public float storage;//储量
    }

    public class FarmObjectTypeProperty
    {
        public FarmObjectType objectType;//大类
        public long buildGold;//使用金币数量
        public long buildGem;//使用钻石数量
        public long buildFood;//使用食物数量
        public long buildWood;//使用木材数量
        public long buildStone;//使用石料数量
        public long buildIron;//使用铁矿数量
        public int buildTime;//使用时间
        /// <summary>
        /// Width and height are bytes, so each is between 0 and 255.
        /// </summary>
        public byte width;//宽度
        public byte height;//建筑高度
        public bool isRemove;//是否可以移动  
    }

    //装备
    public class FarmForgingProperty
    {
        public short lv;//场景等级  
        public byte maxQueue;//队列数量
        /// <summary>
        /// This string is not read inside the class. Recipes reach the dictionary only through
        /// AddForgingItem.
        /// </summary>
        public string itemListJson = "[]";

        /// <summary>
        /// Maps a recipe id to its recipe, so GetForgingItem avoids scanning a list.
        /// </summary>
        private Dictionary<int, FarmForgingItemProperty> forgingItemDict = new Dictionary<int, FarmForgingItemProperty>();

        /// <summary>
        /// A duplicate id makes Dictionary.Add throw, so each recipe id can be added once.
        /// </summary>
        public void AddForgingItem(FarmForgingItemProperty forgingItem)
        {
            forgingItemDict.Add(forgingItem.id, forgingItem);
        }

        /// <summary>
        /// Returns null for an unknown id rather than throwing.
        /// </summary>
        public FarmForgingItemProperty GetForgingItem(int id)
        {
            if (forgingItemDict.ContainsKey(id))
            {
                return forgingItemDict[id];
            }
            return null;
        }
    }

    public class FarmForgingItemProperty
    {
        public int id;//物品ID 
        public string name;//物品名称
        public long farmExp;//农场等级经验值    
        public long needGold;//需要金币
        public long needGem;//需要钻石  
        public long needFood;//需要食物
        public long needWood;//需要木材
        public long needStone;//需要石料
        public long needIron;//需要铁矿
        public long needTime;//需要时间（秒）
        /// <summary>
        /// Defaults to an empty string rather than "[]", unlike impurityArr.
        /// </summary>
        public string itemArr = "";//材料需要
    }

    public class FarmForgingItem
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual long FarmObjectId { get; set; }//铁匠铺Id
        public virtual int ForgingItemId { get; set; }//物品ID      
        public virtual DateTime EndTime { get; set; }//锻造道具最后完成时间
    }
}
