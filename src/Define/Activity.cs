using System;

namespace Module_Lib.Define
{
    #region 节日送礼

    /// <summary>
    /// 节日赠送
    /// </summary>
    public class FestivalGift
    {
        /// <summary>
        /// 数据库自增序列
        /// </summary>
        public virtual long Id { get; set; }
        /// <summary>
        /// 玩家
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public virtual DateTime Date { get; set; }
    }

    /// <summary>
    /// 节日礼物
    /// </summary>
    public class FestivalGiftProperty
    {
        /// <summary>
        /// 具体日期
        /// </summary>
        public DateTime date;
        /// <summary>
        /// 邮件数据
        /// </summary>
        public MailSubType mail;
        /// <summary>
        /// 附件道具
        /// </summary>
        public string ItemArr;
    }

    #endregion

    #region 签到

    /// <summary>
    /// 签到
    /// </summary>
    public class DaySign
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 签到天数
        /// </summary>
        public virtual int Days { get; set; }
        /// <summary>
        /// 签到日期
        /// </summary>
        public virtual DateTime LastTime { get; set; }
    }

    /// <summary>
    /// One row of the daily sign-in reward table, keyed by day.
    /// </summary>
    public class DaySignProperty
    {
        public int day;
        public string itemArr;
    }

    #endregion

    /// <summary>
    /// 折扣与补偿
    /// </summary>
    public class ActivityPlayerWholeData
    {
        #region 首充
        /// <summary>
        /// 玩家Id
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 首充奖励是否已经领取
        /// </summary>
        public virtual bool FirstRechargeReward { get; set; }
        #endregion

        #region 在线奖励
        /// <summary>
        /// 累计在线奖励领取次数
        /// </summary>
        public virtual short OnlineRewardCount { get; set; }
        /// <summary>
        /// 上次更新奖励领取次数时间
        /// </summary>
        public virtual DateTime NextOnlineRewardTime { get; set; }
        #endregion

        #region 限时活动
        /// <summary>
        /// 广告奖励的领取次数
        /// </summary>
        public virtual byte DayAdsCount { get; set; }
        /// <summary>
        /// 广告活动次数重置时间
        /// </summary>
        public virtual DateTime AdsResetTime { get; set; }
        #endregion
    }

    #region 礼包码

    /// <summary>
    /// 礼包码
    /// </summary>
    public class SerialNumber
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public virtual string Batch { get; set; }
        /// <summary>
        /// 使用玩家
        /// </summary>
        public virtual long PlayerId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime BuildTime { get; set; }
        /// <summary>
        /// 使用时间
        /// </summary>
        public virtual DateTime LowerTime { get; set; }
        /// <summary>
        /// 使用期限
        /// </summary>
        public virtual DateTime UpTime { get; set; }
        /// <summary>
        /// 道具
        /// </summary>
        public virtual string ItemArr { get; set; }
    }

    #endregion
}
