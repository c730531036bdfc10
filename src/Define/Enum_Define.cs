/*
 * Declares the numeric codes for task targets, task periods, world boss difficulty, world chat
 * channels and wish tiers. Each TaskTargetType value carries an explicit number, with Equal_
 * members from 10000 and Add_ members from 20000.
 */
namespace Module_Lib.Define {
    public enum TaskTargetType {
        //成就【等于】类型【策划可以往补，会按随机顺序展现，决定了奖励，和任务条件】(请依次添加不可随意插入或删除，否则会导致数据偏差)
        Equal_PlayerLv = 10000,
        Equal_Gold = 10001,
        Equal_Gem = 10002,
        Equal_Inte = 10003,
        Equal_Machop = 10004,
        Equal_Charm = 10005,
        Equal_PlayerTalentLv = 10006,
        Equal_SkyTowerLayer = 10007,
        /// <summary>
        /// The numbering jumps here from 10007 to 10020, leaving 10008–10019 unused.
        /// </summary>
        Equal_PetCount = 10020,
        Equal_PetBook = 10021,
        Equal_MaxEquipStrengthenLv = 10030,
        Equal_KnapsackCapacity = 10031,
        Equal_MaxPetSkillLv = 10032,
        Equal_TotalGameTime = 10033,
        Equal_VipLv = 10034,
        //成就【增加】类型【策划可以往补，会按随机顺序展现，决定了奖励，和任务条件】(请依次添加不可随意插入或删除，否则会导致数据偏差)
        Add_Gold = 20000,
        Add_Gem = 20001,
        Add_Exp = 20002, 
        Add_Vow = 20020,
        Add_GetPetCount = 20021,
        Add_GetPetDepartmentCount = 20022,
        Add_PetDecomposeCount = 20023,
        Add_Battle = 20050,
        Add_ClaimExploreRes = 20060, 

        Add_BuyGem = 20070,

        Add_WorldChat = 20080 //发送世界聊天
    }
    /// <summary>
    /// Achievement (1100) sits in its own band, apart from the 1000–1002 period values.
    /// </summary>
    public enum TaskType {
        None = 0, //无

        Day = 1000, //每日
        Week = 1001, //周
        Month = 1002, //月
        Achievement = 1100, //成就
    }
    /// <summary>
    /// Each difficulty's value equals its level, and None is 0, so an unset enum field reads as
    /// None.
    /// </summary>
    public enum WorldBossType {
        None = 0, //无

        Difficulty1 = 1, //难度1
        Difficulty2 = 2, //难度2
        Difficulty3 = 3, //难度3
        Difficulty4 = 4, //难度4
    }
    public enum WorldChatType {
        None = 0, //无

        Player = 1, //玩家世界聊天
        System = 2, //系统公告聊天
        FamilyRecruit = 3, //公会招募聊天
    }
    /// <summary>
    /// There is no None member, so default(WishType) is Ordinary.
    /// </summary>
    public enum WishType {
        Ordinary = 0, //普通
        Senior = 1, //高级
    }
}
