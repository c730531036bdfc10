namespace Module_Lib
{
    /// <summary>
    /// 事件代码
    /// </summary>
    public enum EventCode
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        // ------------------------------------- [800][世界]

        #region World      800   世界

        /// <summary>
        /// 系统
        /// </summary>
        World_System,

        /// <summary>
        /// 走马灯
        /// </summary>
        World_HorseRaceLamp,

        /// <summary>
        /// 聊天
        /// </summary>
        World_Chat,

        #endregion

        // ------------------------------------- [801][玩家]

        #region Player     801   玩家

        /// <summary>
        /// 增加等级
        /// </summary>
        Player_AddLv,

        /// <summary>
        /// 增加经验
        /// </summary>
        Player_AddExp,

        /// <summary>
        /// 增加或减少金币
        /// </summary>
        Player_AddGold,

        /// <summary>
        ///  增加或减少钻石
        /// </summary>
        Player_AddGem,

        /// <summary>
        /// 增加或减少体力
        /// </summary>
        Player_AddPhy,

        /// <summary>
        /// 增加或减少上限体力
        /// </summary>
        Player_AddMaxPhy,

        /// <summary>
        /// 增加或减少活力
        /// </summary>
        Player_AddVitality,

        /// <summary>
        /// 增加或减少上限活力
        /// </summary>
        Player_AddMaxVitality,

        /// <summary>
        /// 增加或减少力量
        /// </summary>
        Player_AddInte,

        /// <summary>
        /// 增加或减少体魄
        /// </summary>
        Player_AddMachop,

        /// <summary>
        /// 增加或减少魅力
        /// </summary>
        Player_AddCharm,

        /// <summary>
        /// 玩家升级
        /// </summary>
        Player_UpLv,

        #endregion

        // ------------------------------------- [802][背包]

        #region Knapsack   802   背包

        /// <summary>
        /// 添加物品
        /// </summary>
        Knapsack_AddItemList,

        /// <summary>
        /// 丢弃物品
        /// </summary>
        Knapasck_DiscardItemList,

        #endregion

        // ------------------------------------- [803][精灵]

        #region Pet        803   精灵

        /// <summary>
        /// 添加精灵
        /// </summary>
        Pet_AddPetList,

        /// <summary>
        /// 丢弃精灵
        /// </summary>
        Pet_DiscardPetList,

        /// <summary>
        /// 升级
        /// </summary>
        Pet_UpLv,

        /// <summary>
        /// 解锁图鉴
        /// </summary>
        Pet_UnlockBook,

        #endregion

        // ------------------------------------- [804][任务]

        #region Task       804   任务

        /// <summary>
        /// 添加
        /// </summary>
        Task_AddList,

        /// <summary>
        /// 更新
        /// </summary>
        Task_UpdateList,

        #endregion

        // ------------------------------------- [805][好友]

        #region Friends    805   好友

        /// <summary>
        /// 添加申请数据
        /// </summary>
        Friends_AddApply,

        /// <summary>
        /// 删除申请数据
        /// </summary>
        Friends_RemoveApply,

        /// <summary>
        /// 添加好友数据
        /// </summary>
        Friends_AddFriends,

        /// <summary>
        /// 删除好友数据
        /// </summary>
        Friends_RemoveFriends,

        /// <summary>
        /// 上线
        /// </summary>
        Friends_Online,

        /// <summary>
        /// 离线
        /// </summary>
        Friends_Offline,

        /// <summary>
        /// 聊天
        /// </summary>
        Friends_Chat,

        /// <summary>
        /// 获取好友对话数据
        /// </summary>
        Friends_GetFriendsDialogue,

        /// <summary>
        /// 创建好友对话框
        /// </summary>
        Friends_CreateFriendsDialogue,

        #endregion

        // ------------------------------------- [806][公会]

        #region Family     806   公会

        /// <summary>
        /// 加入公会
        /// </summary>
        Family_Join,

        /// <summary>
        /// 被踢
        /// </summary>
        Family_Expel,

        /// <summary>
        /// 成员加入
        /// </summary>
        Family_MemberJoin,

        /// <summary>
        /// 成员离开
        /// </summary>
        Family_MemberLeave,

        /// <summary>
        /// 公会解散
        /// </summary>
        Family_Dissolution,

        /// <summary>
        /// 添加申请
        /// </summary>
        Family_AddApply,

        /// <summary>
        /// 移除申请
        /// </summary>
        Family_RemoveApply,

        /// <summary>
        /// 升职
        /// </summary>
        Family_UpPosition,

        /// <summary>
        /// 降职
        /// </summary>
        Family_DownPosition,

        /// <summary>
        /// 设置公告
        /// </summary>
        Family_SetNotice,

        /// <summary>
        /// 获得公会经验
        /// </summary>
        Family_AddExp,

        /// <summary>
        /// 设置公会名称
        /// </summary>
        Family_SetName,

        /// <summary>
        /// 设置公会标签
        /// </summary>
        Family_SetTag,

        /// <summary>
        /// 更新公会成员数据
        /// </summary>
        Family_UpdateFamilyMember,
        
        /// <summary>
        /// 设置公会招募时间
        /// </summary>
        Family_SetRecruitTime,

        /// <summary>
        /// 添加近期记录
        /// </summary>
        Family_AddLately,

        /// <summary>
        /// 聊天
        /// </summary>
        Family_Chat,

        #endregion

        // ------------------------------------- [807][邮件]

        #region Mail       807   邮件

        /// <summary>
        /// 添加邮件
        /// </summary>
        Mail_Add,

        #endregion

        // ------------------------------------- [808][VIP]

        #region VIP        808 VIP

        /// <summary>
        /// 增加经验
        /// </summary>
        Vip_AddExp,

        #endregion

        // ------------------------------------- [809][农场]

        #region Farm       809 农场

        /// <summary>
        /// 农场获得资源
        /// </summary>
        Farm_AddResource,

        /// <summary>
        /// 建造(完成)
        /// </summary>
        Farm_Build_Complete,

        /// <summary>
        /// 建筑物升级(完成)
        /// </summary>
        Farm_BuildUp_Complete,

        /// <summary>
        /// 增加经验
        /// </summary>
        Farm_AddExp,

        #endregion
    }
}
