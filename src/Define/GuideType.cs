namespace Module_Lib.Define
{
    /// <summary>
    /// Steps are spaced by 10, leaving room to insert steps between them.
    /// </summary>
    public enum GuideType
    {
        /// <summary>
        /// 选择精灵
        /// </summary>
        SelectPet = 10,

        /// <summary>
        /// 在线奖励
        /// </summary>
        OnlineReward = 20,

        /// <summary>
        /// 使用物品
        /// </summary>
        UseItem = 30,

        /// <summary>
        /// 在市场中购买
        /// </summary>
        MarketBuy = 40,

        /// <summary>
        /// 玩家升级
        /// </summary>
        PlayerUpLv = 50,

        /// <summary>
        /// 精灵升级
        /// </summary>
        PetUpLv = 60,

        /// <summary>
        /// 探索战斗
        /// </summary>
        ExploreBattle = 70,

        /// <summary>
        /// 探索战斗-结束
        /// </summary>
        ExploreBattleEnd = 80,
    }
}
