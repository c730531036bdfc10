namespace Module_Lib
{
    /// <summary>
    /// 指令头
    /// </summary>
    public enum CommandHead
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        // --------------------------------------------------

        /// <summary>
        /// 整服
        /// </summary>
        Whole,

        /// <summary>
        /// GM
        /// </summary>
        GM,

        /// <summary>
        /// 用户
        /// </summary>
        User,

        /// <summary>
        /// 充值
        /// </summary>
        Recharge,

        /// <summary>
        /// 世界
        /// </summary>
        World,

        /// <summary>
        /// 玩家
        /// </summary>
        Player,

        /// <summary>
        /// 背包
        /// </summary>
        Knapsack,

        /// <summary>
        /// 精灵
        /// </summary>
        Pet,

        /// <summary>
        /// 物品
        /// </summary>
        Item,

        /// <summary>
        /// PVE
        /// </summary>
        PVE,

        /// <summary>
        /// 商店
        /// </summary>
        Shop,

        /// <summary>
        /// 天空塔
        /// </summary>
        SkyTower,

        /// <summary>
        /// 祈愿
        /// </summary>
        Wish,

        /// <summary>
        /// VIP
        /// </summary>
        Vip,

        /// <summary>
        /// 任务
        /// </summary>
        Task,

        /// <summary>
        /// 好友
        /// </summary>
        Friends,

        /// <summary>
        /// 公会
        /// </summary>
        Family,

        /// <summary>
        /// 九洲魔法阵
        /// </summary>
        MagicHouse,

        /// <summary>
        /// 邮件
        /// </summary>
        Mail,

        /// <summary>
        /// 排行榜
        /// </summary>
        Ranking,

        /// <summary>
        /// 农场
        /// </summary>
        Farm,

        /// <summary>
        /// 活动
        /// </summary>
        Activity,

        /// <summary>
        /// 引导
        /// </summary>
        Guide
    }
}
