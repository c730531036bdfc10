using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 祈愿池
    /// </summary>
    public class WishPool
    {
        /// <summary>
        /// 类型
        /// </summary>
        public virtual WishType WishType { get; set; }

        /// <summary>
        /// 物品列表字符串
        /// </summary>
        public virtual string ItemListStr { get; set; } = "";

        /// <summary>
        /// 物品列表
        /// </summary>
        protected virtual List<KeyValueRate> ItemList { get; set; }

        /// <summary>
        /// 优先权
        /// </summary>
        protected virtual List<int> SortWeightList { get; set; }

        /// <summary>
        /// 在使用前先初始化
        /// </summary>
        public virtual void Init()
        {
            // Init must run before GetReward; ItemList and SortWeightList stay null until it does.
            ItemList = KeyValueRate.ToList(ItemListStr);

            List<int> rateList = new List<int>();
            for (int i = 0; i < ItemList.Count; i++)
            {
                // The long rate is narrowed to int for the weight list.
                rateList.Add((int)ItemList[i].rate);
            }

            SortWeightList = Tools.SortWeight(rateList);
        }

        /// <summary>
        /// 随机获取一个物品
        /// </summary>
        /// <returns></returns>
        public virtual KeyValue GetReward()
        {
            // The index returned is used directly on ItemList, so SortWeightList must stay
            // index-aligned with ItemList.
            int index = Tools.RandomWeight(SortWeightList);

            KeyValueRate keyValueRate = ItemList[index];

            // Only key and value are returned; the rate is not passed on.
            // 返回物品
            return new KeyValue(keyValueRate.key, keyValueRate.value);
        }
    }
}
