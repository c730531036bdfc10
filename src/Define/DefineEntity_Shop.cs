/*
 * Shop is a shop's configuration. Its items are kept twice, in a dictionary keyed by shopId and in
 * a list in insertion order, and AddShopItem keeps both in step. ShopDataBase tracks one player's
 * purchase counts per shopId in BuyInfoDict, mirrored as JSON in BuyItemDataJson. BuyInfoDict
 * starts null, so StrToObject must run before counts are read, added or reset. AddBuyShopCount
 * serializes the dictionary again after each change.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class Shop
    {
        public ShopType type;
        public ShopRefreshType refreshType;
        public short refreshCount;
        public string shopArr = "[]";

        private Dictionary<int, ShopItem> shopItemDict = new Dictionary<int, ShopItem>();
        private List<ShopItem> shopItemList = new List<ShopItem>();

        /// <summary>
        /// A duplicate shopId makes Dictionary.Add throw before the list is touched, so the two
        /// collections never disagree about that item.
        /// </summary>
        public void AddShopItem(ShopItem shopItem)
        {
            shopItemDict.Add(shopItem.shopId, shopItem);
            shopItemList.Add(shopItem);
        }

        /// <summary>
        /// Returns null for an unknown shopId rather than throwing.
        /// </summary>
        public ShopItem GetShopItem(int shopId)
        {
            if (shopItemDict.ContainsKey(shopId))
            {
                return shopItemDict[shopId];
            }
            return null;
        }

        /// <summary>
        /// Returns the internal list itself, so changes to it bypass the dictionary.
        /// </summary>
        public List<ShopItem> GetShopItemList()
        {
            return shopItemList;
        }
    }

    public class ShopItem
    {
        public int shopId;
        public int itemId;
        public int count;
        public int limitCount;
        public CurrencyType currencyType;
        public int price;

        /// <summary>
        /// Builds a new ShopItem by reading back this entry's JSON text through Tools.
        /// </summary>
        public virtual ShopItem Clone()
        {
            return Tools.ToObject<ShopItem>(Tools.ToJson(this));
        }
    }

    public abstract class ShopDataBase
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual DateTime RefreshTime { get; set; }
        public virtual short RefreshCount { get; set; }
        public virtual string BuyItemDataJson { get; set; } = "{}";
        protected virtual Dictionary<int, int> BuyInfoDict { get; set; }

        public virtual void StrToObject()
        {
            BuyInfoDict = Tools.ToObject<Dictionary<int, int>>(BuyItemDataJson);
        }

        public virtual void ObjectToStr()
        {
            BuyItemDataJson = Tools.ToJson(BuyInfoDict);
        }

        /// <summary>
        /// Adds to an existing count or creates a new one. For example, buying 2 and then 3 of shop
        /// 5 gives 5. The JSON is refreshed on every call.
        /// </summary>
        public virtual void AddBuyShopCount(int shopId, int count)
        {
            if (BuyInfoDict.ContainsKey(shopId))
            {
                BuyInfoDict[shopId] += count;
            }
            else
            {
                BuyInfoDict.Add(shopId, count);
            }
            ObjectToStr();
        }

        /// <summary>
        /// Returns 0 for a shopId that was never bought.
        /// </summary>
        public virtual int GetBuyShopCount(int shopId)
        {
            if (BuyInfoDict.ContainsKey(shopId))
            {
                return BuyInfoDict[shopId];
            }
            return 0;
        }

        /// <summary>
        /// Resets the string and the dictionary together, so they still match afterwards.
        /// </summary>
        public virtual void ResetBuyData()
        {
            BuyItemDataJson = "{}";
            BuyInfoDict.Clear();
        }
    }

    public class ShopData_Mysterious : ShopDataBase
    {
    }

    public class ShopData_Market : ShopDataBase
    {
    }
}
