using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// Item bag base. ItemList holds the live items, while ItemListJson and Count mirror it and are
    /// refreshed only by Init and UpdateItemListToJson.
    /// </summary>
    public abstract class ItemContainerBase
    {
        /// <summary>
        /// 道具ID列表
        /// </summary>
        public virtual String ItemListJson { get; set; } = "[]";
        /// <summary>
        /// 道具列表
        /// </summary>
        protected virtual List<Item> ItemList { get; set; } = new List<Item>();


        public ItemContainerBase()
        { }
        /// <summary>
        /// The Knapsack subclasses pass their slot limit here; nothing in this class checks
        /// MaxCount when an item is added.
        /// </summary>
        public ItemContainerBase(Int16 maxCount)
        {
            MaxCount = maxCount;
        }

        /// <summary>
        /// 背包编号
        /// </summary>
        public virtual Int64 PlayerId { get; set; }
        /// <summary>
        /// 当前格子数量
        /// </summary>
        public virtual Int16 Count { get; set; }
        /// <summary>
        /// 最大格子数量
        /// </summary>
        public virtual Int16 MaxCount { get; set; }

        /// <summary>
        /// 初始化道具列表
        /// </summary>
        /// <param name="itemList"></param>
        public virtual void Init(List<Item> itemList)
        {
            // The caller's list is stored as is, so later changes on either side show up in both.
            ItemList = itemList;

            // The value is cast to Int16, so a list longer than 32767 entries would wrap.
            Count = (Int16)itemList.Count;

            // Rebuilds the id JSON so the cached form matches the list that was just set.
            UpdateItemListToJson();
        }


        /// <summary>
        /// 添加道具
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual StateCode AddItem(Item item, out Item changeItem)
        {
            // Starts as null; each path below sets it to the entry that changed.
            changeItem = null;
            //道具如果是物品，考虑合并
            if (item.Type == MainType.Item)
            {
                // Only MainType.Item entries stack by ItemId. Every other type always gets its own
                // entry.
                Item stackItem = GetItemByItemId(item.ItemId);
                if (stackItem != null)
                {
                    // Stacking raises the count of the existing entry, and the incoming item
                    // object is left out of the list.
                    stackItem.Count = stackItem.Count + item.Count;

                    changeItem = stackItem;
                    return StateCode.Update;
                }
                else
                {
                    // Neither add path refreshes ItemListJson or Count; callers must call
                    // UpdateItemListToJson afterwards.
                    ItemList.Add(item);

                    changeItem = item;
                    return StateCode.Add;
                }
            }

            ItemList.Add(item);

            changeItem = item;
            return StateCode.Add;
        }
        /// <summary>
        /// 移除道具
        /// </summary>
        /// <param name="id"></param>
        /// <param name="coerce">为真则强制删除，否则按道具数量判断是否能删除</param>
        /// <returns></returns>
        public virtual StateCode DiscardItem(Int64 id, Int32 count, Boolean coerce, out Item changeItem)
        {
            // Looks up by the instance Id, not by the catalogue ItemId.
            Item item = GetItemById(id);

            changeItem = null;
            if (item == null)
            {
                return StateCode.Fail;
            }
            // From here on changeItem is set, even when the discard is refused.
            changeItem = item;
            //强制删除
            if(coerce || (item.Destroy && count > 0 && count <= item.Count))
            {
                // A forced discard subtracts with no lower bound: discarding 5 from a stack of 3
                // removes the entry.
                item.Count = item.Count - count;

                if (item.Count <= 0)
                {
                    // Removing the item does not refresh the JSON cache or Count.
                    ItemList.Remove(item);
                    return StateCode.Remove;
                }
                else
                {
                    return StateCode.Update;
                }
            }

            // Without coerce, the item must be destroyable and hold the amount asked for.
            return StateCode.Fail;
        }
        /// <summary>
        /// 通过ID查看
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual Item GetItemById(Int64 id)
        {
            // Linear scan; the first match wins.
            for (int i = 0; i < ItemList.Count; i++)
            {
                if (ItemList[i].Id == id)
                {
                    return ItemList[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 通过道具编号查看
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public virtual Item GetItemByItemId(Int32 itemId)
        {
            // Stacking keeps at most one MainType.Item entry per ItemId, so the first match is
            // that stack.
            for (int i = 0; i < ItemList.Count; i++)
            {
                if (ItemList[i].ItemId == itemId)
                {
                    return ItemList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 获得道具列表
        /// </summary>
        /// <returns></returns>
        public virtual List<Item> GetItemList()
        {
            // Returns the live list, so edits made by the caller change the bag.
            return ItemList;
        }

        /// <summary>
        /// 更新数据到缓存Json
        /// </summary>
        public virtual void UpdateItemListToJson()
        {
            // Only instance ids are persisted; counts and other fields are not part of this JSON.
            List<Int64> ItemIdList = new List<long>();
            for (int i = 0; i < ItemList.Count; i++)
            {
                ItemIdList.Add(ItemList[i].Id);
            }

            // Count is kept in step with the list here.
            Count = (Int16)ItemList.Count;

            ItemListJson = Tools.ToJson(ItemIdList);
        }
    }
}
