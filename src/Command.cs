namespace Module_Lib
{
    /// <summary>
    /// 指令
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        // ------------------------------------- [整服][900]

        #region Whole   900  整服

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        Whole_GetServerTime = 1,

        /// <summary>
        /// 获取服务器版本
        /// </summary>
        Whole_GetVersion = 2,

        #endregion

        // ------------------------------------- [GM][901]

        #region GM     901  GM

        /// <summary>
        /// GM登录
        /// </summary>
        GM_Login = 3,

        /// <summary>
        /// GM关闭服务器
        /// </summary>
        GM_CloseServer = 4,

        /// <summary>
        /// GM发送系统公告
        /// </summary>
        GM_SystemNotice = 5,

        #endregion

        // ------------------------------------- [用户][902]

        #region User   902  用户

        /// <summary>
        /// 登录
        /// </summary>
        User_Login = 6,

        /// <summary>
        /// 注册
        /// </summary>
        User_Register = 7,

        /// <summary>
        /// 修改密码
        /// </summary>
        User_ModifyPwd = 8,

        /// <summary>
        /// 创建角色
        /// </summary>
        User_CreatePlayer = 9,

        /// <summary>
        /// 加入游戏
        /// </summary>
        User_JoinGame = 10,

        /// <summary>
        /// 请求基础数据完毕
        /// </summary>
        User_RequestBaseDataEnd = 11,

        #endregion

        // ------------------------------------- [充值][903]

        #region Recharge   903  充值

        /// <summary>
        /// 购买钻石
        /// </summary>
        Recharge_BuyGem = 12,

        #endregion

        // ------------------------------------- [玩家][901]

        #region Player     901  玩家

        /// <summary>
        /// 玩家升级
        /// </summary>
        Player_UpLv = 13,

        /// <summary>
        /// 角色转职
        /// </summary>
        Player_JobTransfer = 14,

        /// <summary>
        /// 玩家天赋升级
        /// </summary>
        Player_UpTalentLv = 15,

        /// <summary>
        /// 增加玩家的天赋点
        /// </summary>
        Player_UpTalentPoint = 16,

        /// <summary>
        /// 重置天赋点数
        /// </summary>
        Player_ResetTalentPoint = 17,

        /// <summary>
        /// 获取玩家战绩
        /// </summary>
        Player_GetPlayerRecord = 18,

        /// <summary>
        /// 恢复体力
        /// </summary>
        Player_RecoveryPhy = 19,

        #endregion

        // ------------------------------------- [世界][904]

        #region World      904  世界

        /// <summary>
        /// 聊天
        /// </summary>
        World_Chat = 20,

        /// <summary>
        /// 获取世界缓存
        /// </summary>
        World_GetWorldCache = 21,

        #endregion

        // ------------------------------------- [背包][905]

        #region Knapsack   905  背包

        /// <summary>
        /// 请求背包物品列表
        /// </summary>
        Knapsack_RequestItemList = 22,

        /// <summary>
        /// 使用
        /// </summary>
        Knapsack_Use = 23,

        /// <summary>
        /// 出售
        /// </summary>
        Knapsack_Sell = 24,

        /// <summary>
        /// 全部出售
        /// </summary>
        Knapsack_BatchSellItem = 25,

        /// <summary>
        /// 背包扩容
        /// </summary>
        Knapasck_Expansion = 26,

        #endregion

        // ------------------------------------- [精灵][906]

        #region Pet        906  精灵

        /// <summary>
        /// 请求精灵列表
        /// </summary>
        Pet_RequestPetList = 27,

        /// <summary>
        /// 升级
        /// </summary>
        Pet_UpLv = 28,

        /// <summary>
        /// 技能升级
        /// </summary>
        Pet_UpSkillLv = 29,

        /// <summary>
        /// 装备
        /// </summary>
        Pet_Equip = 30,

        /// <summary>
        /// 卸下
        /// </summary>
        Pet_UnEquip = 31,

        /// <summary>
        /// 进化
        /// </summary>
        Pet_Evolution = 32,

        /// <summary>
        /// 炼化
        /// </summary>
        Pet_Refining = 33,

        /// <summary>
        /// 分解
        /// </summary>
        Pet_Decompose = 34,

        /// <summary>
        /// 培养[开启培训]
        /// </summary>
        Pet_Train = 35,

        /// <summary>
        /// 培养[完成]
        /// </summary>
        Pet_Train_Complete = 36,

        /// <summary>
        /// 加培养点
        /// </summary>
        Pet_AddTrainPoint = 37,

        /// <summary>
        /// 重置培训点数
        /// </summary>
        Pet_ResetTrainPoint = 38,

        /// <summary>
        /// 获取图鉴
        /// </summary>
        Pet_GetBook = 39,

        /// <summary>
        /// 寄存所
        /// </summary>
        Pet_Reduction = 40,

        #endregion

        // ------------------------------------- [物品][907]

        #region Item       907  物品

        /// <summary>
        /// 强化
        /// </summary>
        Item_EquipStrengthen = 41,

        /// <summary>
        /// 强化转移
        /// </summary>
        Item_EquipStrengthenTransfer = 42,

        /// <summary>
        /// 装备升品
        /// </summary>
        Item_EquipUpQuality = 43,

        /// <summary>
        /// SPAP洗练
        /// </summary>
        Item_EggRefreshAp = 44,

        /// <summary>
        /// 精灵蛋洗种族
        /// </summary>
        Item_EggRefreshRace = 45,

        /// <summary>
        /// 魔珠碎片合成
        /// </summary>
        Item_MagicBeadFragmentSynthesis = 46,

        #endregion
        
        // ------------------------------------- [副本][908]

        #region PVE        908  副本

        /// <summary>
        ///  获取数据
        /// </summary>
        PVE_Explore_GetData = 47,

        /// <summary>
        /// 领取资源
        /// </summary>
        PVE_Explore_ClaimRes = 48,

        /// <summary>
        /// [探索]领取物品
        /// </summary>
        PVE_Explore_ClaimItem = 49,

        /// <summary>
        /// [探索]战斗
        /// </summary>
        PVE_Explore_Battle = 50,

        /// <summary>
        /// [天空塔]获取数据
        /// </summary>
        PVE_SkyTower_GetData = 51,

        /// <summary>
        /// [天空塔]战斗
        /// </summary>
        PVE_SkyTower_Battle = 52,

        /// <summary>
        /// [天空塔]扫荡
        /// </summary>
        PVE_SkyTower_Sweep = 53,
                
        /// <summary>
        /// [公会]获取数据
        /// </summary>
        PVE_PubHouse_GetData = 54,

        /// <summary>
        /// [公会]战斗
        /// </summary>
        PVE_PubHouse_Battle = 55,

        /// <summary>
        /// [公会]领取奖励
        /// </summary>
        PVE_PubHouse_ReceiveReward = 56,

        /// <summary>
        /// [世界BOSS]获取玩家数据
        /// </summary>
        PVE_WorldBoss_GetPlayerData = 57,

        /// <summary>
        /// [世界BOSS]获取世界BOSS数据
        /// </summary>
        PVE_WorldBoss_GetWorldBossData = 58,

        /// <summary>
        /// [世界BOSS]战斗
        /// </summary>
        PVE_WorldBoss_Battle = 59,

        #endregion

        // ------------------------------------- [商店][909]

        #region Shop       909  商店

        /// <summary>
        /// 获取数据
        /// </summary>
        Shop_GetData = 60,

        /// <summary>
        /// 商品-购买
        /// </summary>
        Shop_Buy = 61,

        #endregion

        // ------------------------------------- [许愿][914]

        #region Wish       914  许愿

        /// <summary>
        /// 获取数据
        /// </summary>
        Wish_GetInfo = 62,

        /// <summary>
        /// 许愿
        /// </summary>
        Wish_Vow = 63,

        #endregion

        // ------------------------------------- [VIP][911]

        #region VIP        911  VIP

        /// <summary>
        /// 获取VIP数据
        /// </summary>
        Vip_GetData = 64,

        #endregion

        // ------------------------------------- [任务][916]

        #region Task       916 任务

        /// <summary>
        /// 获取任务数据
        /// </summary>
        Task_GetData = 65,

        /// <summary>
        /// 领取
        /// </summary>
        Task_Receive = 66,

        #endregion

        // ------------------------------------- [好友][913]

        #region Friends    913 好友

        /// <summary>
        /// 获取好友列表
        /// </summary>
        Friends_GetFriendsList = 67,

        /// <summary>
        /// 获取申请好友列表
        /// </summary>
        Friends_GetApplyList = 68,

        /// <summary>
        /// 获取黑名单列表
        /// </summary>
        Friends_GetBlacklistList = 69,

        /// <summary>
        /// 查询玩家
        /// </summary>
        Friends_Query = 70,

        /// <summary>
        /// 申请好友
        /// </summary>
        Friends_ApplyFriends = 71,

        /// <summary>
        /// 删除好友
        /// </summary>
        Friends_RemoveFriends = 72,

        /// <summary>
        /// 接受申请
        /// </summary>
        Friends_AcceptApply = 73,

        /// <summary>
        /// 拒绝申请
        /// </summary>
        Friends_RefuseApply = 74,

        /// <summary>
        /// 加入黑名单
        /// </summary>
        Friends_AddBlacklist = 75,

        /// <summary>
        /// 移除黑名单
        /// </summary>
        Friends_RemoveBlacklist = 76,

        /// <summary>
        /// 刷新(好友与消息)
        /// </summary>
        Friends_Update = 77,

        /// <summary>
        /// 聊天
        /// </summary>
        Friends_Chat = 78,

        /// <summary>
        /// 获取好友对话数据
        /// </summary>
        Friends_GetFriendsDialogue = 79,

        /// <summary>
        /// 阅读
        /// </summary>
        Friends_ReadFriendsDialogue = 80,

        /// <summary>
        /// 创建好友对话框
        /// </summary>
        Friends_CreateFriendsDialogue = 81,

        /// <summary>
        /// 移除好友对话框
        /// </summary>
        Friends_RemoveFriendsDialogue = 82,

        /// <summary>
        /// [与外部服务器通信]聊天
        /// </summary>
        Friends_STS_Chat = 83,

        /// <summary>
        /// [与外部服务器通信]申请好友
        /// </summary>
        Friends_STS_ApplyFriends = 84,

        /// <summary>
        /// [与外部服务器通信]接受申请
        /// </summary>
        Friends_STS_AcceptApply = 85,

        /// <summary>
        /// [与外部服务器通信]删除好友
        /// </summary>
        Friends_STS_RemoveFriends = 86,

        #endregion

        // ------------------------------------- [公会][917]

        #region Family     917 公会

        /// <summary>
        /// 聊天
        /// </summary>
        Family_Chat = 87,

        /// <summary>
        /// [缓存]获取公会列表
        /// </summary>
        Family_GetFamilyCache = 88,

        /// <summary>
        /// 获取数据
        /// </summary>
        Family_GetData = 89,

        /// <summary>
        /// 获取玩家的整体公会数据
        /// </summary>
        Family_GetPlayerWholeData = 90,

        /// <summary>
        /// 获取成员列表
        /// </summary>
        Family_GetMemberList = 91,

        /// <summary>
        /// 获取申请列表
        /// </summary>
        Family_GetApplyList = 92,

        /// <summary>
        /// 获取推荐列表
        /// </summary>
        Family_GetRecommendList = 93,

        /// <summary>
        /// 创建
        /// </summary>
        Family_Create = 94,

        /// <summary>
        /// 解散
        /// </summary>
        Family_Dissolution = 95,

        /// <summary>
        /// 取消解散
        /// </summary>
        Family_CancelDissolution = 96,

        /// <summary>
        /// 确定解散
        /// </summary>
        Family_ConfirmDissolution = 97,

        /// <summary>
        /// 申请
        /// </summary>
        Family_Apply = 98,

        /// <summary>
        /// 接受申请
        /// </summary>
        Family_AcceptApply = 99,

        /// <summary>
        /// 拒绝申请
        /// </summary>
        Family_RefuseApply = 100,

        /// <summary>
        /// 离开
        /// </summary>
        Family_Leave = 101,

        /// <summary>
        /// 踢出
        /// </summary>
        Family_Expel = 102,

        /// <summary>
        /// 升职
        /// </summary>
        Family_UpPosition = 103,

        /// <summary>
        /// 降职
        /// </summary>
        Family_DownPosition = 104,

        /// <summary>
        /// 获取公会科技数据
        /// </summary>
        Family_GetTechnology = 105,

        /// <summary>
        /// 捐赠升级
        /// </summary>
        Family_UpTechnology = 106,

        /// <summary>
        /// 设置公告
        /// </summary>
        Family_SetNotice = 107,

        /// <summary>
        /// 设置公会名称
        /// </summary>
        Family_SetName = 108,

        /// <summary>
        /// 设置公会标签
        /// </summary>
        Family_SetTag = 109,

        /// <summary>
        /// 签到
        /// </summary>
        Family_Sign = 110,

        /// <summary>
        /// 设置公会招募时间
        /// </summary>
        Family_Recruit = 111,

        #endregion

        // ------------------------------------- [邮件][935]

        #region Mail       935 邮件

        /// <summary>
        /// 获取邮件
        /// </summary>
        Mail_GetData = 112,

        /// <summary>
        /// 阅读邮件
        /// </summary>
        Mail_Read = 113,

        /// <summary>
        /// 移除邮件
        /// </summary>
        Mail_Remove = 114,

        /// <summary>
        /// 领取附件
        /// </summary>
        Mail_ReceiveItem = 115,

        #endregion

        // ------------------------------------- [排行榜][920]

        #region Ranking    920 排行榜

        /// <summary>
        /// 加入 玩家等级 排行榜
        /// </summary>
        Ranking_Join_PlayerLv = 116,

        /// <summary>
        /// 获取 玩家等级 的排行榜数据
        /// </summary>
        Ranking_Get_PlayerLv = 117,

        /// <summary>
        /// 加入 玩家金币 排行榜
        /// </summary>
        Ranking_Join_Gold = 118,

        /// <summary>
        /// 获取 玩家金币 的排行榜数据
        /// </summary>
        Ranking_Get_Gold = 119,

        /// <summary>
        /// 加入 玩家战斗力 排行榜
        /// </summary>
        Ranking_Join_PlayerBattlePower = 120,

        /// <summary>
        /// 获取 玩家战斗力 的排行榜数据
        /// </summary>
        Ranking_Get_PlayerBattlePower = 121,

        /// <summary>
        /// 加入 公会等级 排行榜
        /// </summary>
        Ranking_Join_FamilyLv = 122,

        /// <summary>
        /// 获取 公会等级 的排行榜数据
        /// </summary>
        Ranking_Get_FamilyLv = 123,

        /// <summary>
        /// 获取 世界BOSS 的排行榜数据
        /// </summary>
        Ranking_Get_WorldBoss = 124,

        #endregion

        // ------------------------------------- [农场][921]

        #region Farm       921 农场

        /// <summary>
        /// 获取数据
        /// </summary>
        Farm_GetData = 125,

        /// <summary>
        /// 升级
        /// </summary>
        Farm_UpLv = 126,

        /// <summary>
        /// 升级(完成)
        /// </summary>
        Farm_UpLv_Complete = 127,

        /// <summary>
        /// 获取农场对象数据
        /// </summary>
        Farm_GetFarmObject = 128,

        /// <summary>
        /// 建造
        /// </summary>
        Farm_Build = 129,

        /// <summary>
        /// 建造(完成)
        /// </summary>
        Farm_Build_Complete = 130,

        /// <summary>
        /// 建筑物拆除
        /// </summary>
        Farm_BuildRemove = 131,

        /// <summary>
        /// 建筑物升级
        /// </summary>
        Farm_BuildUp = 132,

        /// <summary>
        /// 建筑物升级(完成)
        /// </summary>
        Farm_BuildUp_Complete = 133,

        /// <summary>
        /// 建筑物收集
        /// </summary>
        Farm_BuildCollect = 134,

        /// <summary>
        /// 移动建筑物
        /// </summary>
        Farm_MoveFarmObject = 135,

        /// <summary>
        /// 清除杂物
        /// </summary>
        Farm_ClearImpurity = 136,

        /// <summary>
        /// 农场铁匠铺锻造
        /// </summary>
        Farm_Forging = 137,

        /// <summary>
        /// 农场铁匠铺锻造(完成)
        /// </summary>
        Farm_Forging_Complete = 138,

        /// <summary>
        /// 生成杂物
        /// </summary>
        Farm_CreateImpurity = 139,

        #endregion

        // ------------------------------------- [活动][922]

        #region Activity   922 活动

        /// <summary>
        /// 获取 活动玩家整体数据 的数据
        /// </summary>
        Activity_GetData_ActivityPlayerWholeData = 140,

        /// <summary>
        /// 获取签到数据
        /// </summary>
        Activity_GetData_DaySign = 141,

        /// <summary>
        /// 签到
        /// </summary>
        Activity_DaySign = 142,
        
        /// <summary>
        /// 领取好友充值返利
        /// </summary>
        Activity_ClaimFriendsRechargeReward = 143,

        /// <summary>
        /// 领取在线奖励
        /// </summary>
        Activity_ClaimOnlineReward = 144,

        /// <summary>
        /// 兑换序列号
        /// </summary>
        Activity_SerialNumber = 145,

        /// <summary>
        /// 播放广告
        /// </summary>
        Activity_PlayAds = 146,

        #endregion

        // ------------------------------------- [九洲魔法阵][923]

        #region MagicHouse 923 九洲魔法阵

        /// <summary>
        /// 获取九洲魔法阵数据
        /// </summary>
        MagicHouse_GetMagicArrayData = 147,

        /// <summary>
        /// 补充MP
        /// </summary>
        MagicHouse_RecoveryMP = 148,

        /// <summary>
        /// 注入MP
        /// </summary>
        MagicHouse_InjectionMP = 149,

        /// <summary>
        /// 召唤精灵
        /// </summary>
        MagicHouse_CallPet = 150,

        #endregion

        // ------------------------------------- [新手向导][925]

        #region Guide 925 新手向导

        /// <summary>
        /// 获取数据
        /// </summary>
        Guide_GetData = 151,

        /// <summary>
        /// 完成
        /// </summary>
        Guide_Complete = 152,

        #endregion
    }
}
