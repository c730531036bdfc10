namespace Module_Lib.Define
{
    /// <summary>
    /// 邮件子类型
    /// </summary>
    public enum MailSubType
    {
        /// <summary>
        /// 自定义[客户端可以请求这种类型]
        /// </summary>
        Custom = 0,

        #region (1)[NOVIC][100]

        /// <summary>
        /// 小白字段
        /// </summary>
        Novice = 100,

        #endregion

        #region (2)[FESTIVAL](10000~20000)

        #region [NewYear][10000]

        /// <summary>
        /// 元旦
        /// </summary>
        Festival_1_1 = 10101,

        #endregion

        #region [Valentine][10200]

        /// <summary>
        /// 情人节
        /// </summary>
        Festival_2_14 = 10214,

        #endregion

        #region [WomensDay][10300]

        /// <summary>
        /// 妇女节
        /// </summary>
        Festival_3_8 = 10308,

        /// <summary>
        /// 植树节
        /// </summary>
        Festival_3_12 = 10312,

        #endregion

        #region [AprilFire][10400]

        /// <summary>
        /// 愚人节
        /// </summary>
        Festival_4_1 = 10401,

        #endregion

        #region [LaborDay][10500]

        /// <summary>
        /// 劳动节
        /// </summary>
        Festival_5_1 = 10501,

        /// <summary>
        /// 青年节
        /// </summary>
        Festival_5_4 = 10504,

        #endregion

        #region [ChildrensDay][10600]

        /// <summary>
        /// 儿童节
        /// </summary>
        Festival_6_1 = 10601,

        #endregion

        #region [JulyFire][10700]

        /// <summary>
        /// 建党节
        /// </summary>
        Festival_7_1 = 10701,

        #endregion

        #region [AugustFire][10800]

        /// <summary>
        /// 建军节
        /// </summary>
        Festival_8_1 = 10801,

        #endregion

        #region [TeachersDay][10900]

        /// <summary>
        /// 教师节
        /// </summary>
        Festival_9_10 = 10910,

        #endregion

        #region [OctoberFire][11000]

        /// <summary>
        /// 国庆节
        /// </summary>
        Festival_10_1 = 11001,

        #endregion

        #region [Christmas][11100]

        /// <summary>
        /// 平安夜
        /// </summary>
        Festival_11_24 = 11124,

        /// <summary>
        /// 圣诞节
        /// </summary>
        Festival_12_24 = 11224,

        /// <summary>
        /// 圣诞节
        /// </summary>
        Festival_12_25 = 11225,

        #endregion

        #region [中国节日][20100]

        /// <summary>
        /// 春节
        /// </summary>
        Festival_ChunJie = 20101,

        /// <summary>
        /// 元宵节
        /// </summary>
        Festival_YuanXiao = 20115,

        /// <summary>
        /// 清明节
        /// </summary>
        Festival_QingMing = 20400,

        /// <summary>
        /// 端午节
        /// </summary>
        Festival_DuanWu = 20505,

        /// <summary>
        /// 中元节
        /// </summary>
        Festival_ZhongYuan = 20715,

        /// <summary>
        /// 中秋节
        /// </summary>
        Festival_ZhongQiu = 20815,

        /// <summary>
        /// 重阳节
        /// </summary>
        Festival_ChongYang = 20909,

        /// <summary>
        /// 腊八节
        /// </summary>
        Festival_LaBa = 21208,

        /// <summary>
        /// 除夕
        /// </summary>
        Festival_ChuXi = 21230,

        #endregion

        #endregion
    }
}
