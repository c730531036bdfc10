namespace Module_Lib.Define
{
    /// <summary>
    /// 物品类型
    /// </summary>
    public enum ItemType
    {
        /// <summary>
        /// Values fall into ranges: 1 player items, 100s materials, 200s wish, currency and
        /// packages, 300 fragments, 900 other.
        /// </summary>
        None = 0,

        /// <summary>
        /// 玩家消耗品
        /// </summary>
        PlayerConsume = 1,

        /// <summary>
        /// 精灵升级材料
        /// </summary>
        PetUpLvMaterial = 100,

        /// <summary>
        /// 强化材料
        /// </summary>
        StrengthenMaterial = 110,

        /// <summary>
        /// 祈愿道具
        /// </summary>
        WishItem = 200,

        /// <summary>
        /// 货币系列
        /// </summary>
        Currency = 210,

        /// <summary>
        /// 礼包
        /// </summary>
        Package = 220,

        /// <summary>
        /// 随机精灵蛋
        /// </summary>
        RandomPetEgg = 221,

        /// <summary>
        /// 魔珠碎片
        /// </summary>
        MagicBeadFragment = 300,

        /// <summary>
        /// 其他
        /// </summary>
        Other = 900
    }

}
