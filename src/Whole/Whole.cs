namespace Module_Lib.Whole {
    #region 战斗
    public static class Whole_Battle {
        /// <summary>
        /// 回合数
        /// </summary>
        public const int Round = 15;
        /// <summary>
        /// 初始AP
        /// </summary>
        public const short InitAP = 80;
        /// <summary>
        /// 回合增长AP
        /// </summary>
        public const short AP = 40;
    }
    #endregion
    #region 重生魔屋
    public static class Whole_MagicHouse {
        /// <summary>
        /// 重生魔屋解锁等级
        /// </summary>
        public const short MagicHouseUnlockLv = 10;
        /// <summary>
        /// 单次恢复的MP值上限
        /// </summary>
        public const int SingleRecoveryMaxMP = 30000;
        /// <summary>
        /// 每次注入的魔量
        /// </summary>
        public const int SingleInjectionMP = 1000;
        /// <summary>
        /// 每个魔晶石的魔量值
        /// </summary>
        public const int MaxMP = 30000;
        /// <summary>
        /// 召唤所需MP(海属性)
        /// </summary>
        public const int CallMP_Ocean = 10000;
        /// <summary>
        /// 召唤所需MP(陆属性)
        /// </summary>
        public const int CallMP_Land = 10000;
        /// <summary>
        /// 召唤所需MP(森属性)
        /// </summary>
        public const int CallMP_Forest = 10000;
        /// <summary>
        /// 召唤所需MP(光属性)
        /// </summary>
        public const int CallMP_Light = 20000;
        /// <summary>
        /// 召唤所需MP(闇属性)
        /// </summary>
        public const int CallMP_Dark = 20000;
    }
    #endregion
    #region 邮件
    public static class Whole_Mail {
        /// <summary>
        /// 邮件数量上限
        /// </summary>
        public const short MaxCount = 20;
    }
    #endregion
    #region PVE玩法
    public static class Whole_PVE {
        /// <summary>
        /// 公共房屋解锁等级
        /// </summary>
        public const short PubHouseUnlockLv = 30;
        /// <summary>
        /// 公共房屋挑战所需道具ID
        /// </summary>
        public const int PubHouseBattleNeedItem = 1900010;
        /// <summary>
        /// 闲置收益物品刷新间隔
        /// </summary>
        public const int IdleItemRefreshInterval = 10;
        /// <summary>
        /// 资源收益闲置时长上限
        /// </summary>
        public const int MaxResIdleTime = 28800;
        /// <summary>
        /// 物品收益闲置时长上限
        /// </summary>
        public const int MaxItemIdleTime = 28800;
        /// <summary>
        /// 物品收益总数上限
        /// </summary>
        public const int MaxItemCount = 25;
        /// <summary>
        /// 世界BOSS挑战间隔时间(秒)
        /// </summary>
        public const int WorldBossBattleInterval = 14400;
    }
    #endregion
    #region 排行榜
    public static class Whole_Ranking {
        /// <summary>
        /// 排行榜解锁等级
        /// </summary>
        public const short RankingUnlockLv = 15;
        /// <summary>
        /// 【等级排行】上限
        /// </summary>
        public const int PlayerLv_MaxCount = 50;
        /// <summary>
        /// 【富豪排行】上限
        /// </summary>
        public const int Gold_MaxCount = 50;
        /// <summary>
        /// 【战力排行】上限
        /// </summary>
        public const int PlayerBattlePower_MaxCount = 50;
        /// <summary>
        /// 【公会等级排行】上限
        /// </summary> 
        public const int FamilyLv_MaxCount = 50;
    }
    #endregion
}
