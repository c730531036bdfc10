namespace Module_Lib
{
    /// <summary>
    /// 返回状态码
    /// </summary>
    public enum ReturnCode
    {
        /// <summary>
        ///  无
        /// </summary>
        None = 0,

        /// <summary>
        /// 成功
        /// <para>服务器返回该代码，说明成功。客户端收到该代码，走成功方法。</para>
        /// </summary>
        Success = 1,

        /// <summary>
        /// 失败
        /// <para>服务器返回该代码，说明失败。客户端收到该代码，走失败方法。</para>
        /// </summary>
        Fail = 2,

        /// <summary>
        /// 重复
        /// </summary>
        Repeat = 3,

        /// <summary>
        /// 重名字
        /// </summary>
        RepeatName = 4,

        /// <summary>
        /// 重标签
        /// </summary>
        RepeatTag = 5,

        /// <summary>
        /// 已达上限
        /// </summary>
        UpperLimit = 6,

        /// <summary>
        /// 已达下限
        /// </summary>
        LowerLimit = 7,

        /// <summary>
        /// 目标上限
        /// </summary>
        TargetUpperLimit = 8,

        /// <summary>
        /// 其他
        /// </summary>
        Other = 9,

        /// <summary>
        /// 拒绝
        /// </summary>
        Refuse = 10,

        /// <summary>
        /// 目标拒绝接受
        /// </summary>
        TargetRefuse = 11,

        /// <summary>
        /// 存在
        /// </summary>
        Exist = 12,

        /// <summary>
        /// 不存在
        /// </summary>
        NoExist = 13,

        /// <summary>
        /// 参数
        /// </summary>
        Parameter = 14,

        /// <summary>
        /// 自己
        /// </summary>
        Self = 15,

        /// <summary>
        /// 长度
        /// </summary>
        Length = 16,

        /// <summary>
        /// 字符串特殊符号
        /// </summary>
        Char = 17,

        /// <summary>
        /// 等级不足
        /// </summary>
        LvNotEnough = 18,

        /// <summary>
        /// 金币不够
        /// </summary>
        GoldNotEnough = 19,

        /// <summary>
        /// 钻石不够
        /// </summary>
        GemNotEnough = 20,

        /// <summary>
        /// 体力不足
        /// </summary>
        PhyNotEnough = 21,

        /// <summary>
        /// 数量不足
        /// </summary>
        CountNotEnough = 22,
        
        /// <summary>
        /// 经验不足
        /// </summary>
        ExpNotEnough = 23,

        /// <summary>
        /// 不能
        /// </summary>
        Not = 24,

        /// <summary>
        /// 未产生改变
        /// </summary>
        NotChange = 25,

        /// <summary>
        /// 没有权限
        /// </summary>
        NotJurisdiction = 26,

        /// <summary>
        /// 时间
        /// </summary>
        Time = 27,

        /// <summary>
        /// 没有达成
        /// </summary>
        NotAchieve = 28,

        /// <summary>
        /// 背包
        /// </summary>
        Knapsack = 29,

        /// <summary>
        /// 装备
        /// </summary>
        Equip = 30,

        /// <summary>
        /// 状态
        /// </summary>
        State = 31,

        /// <summary>
        /// 职业
        /// </summary>
        Job =32,

        /// <summary>
        /// 性别
        /// </summary>
        Gender = 33,

        /// <summary>
        /// 类型
        /// </summary>
        Type = 34,

        /// <summary>
        /// 数量
        /// </summary>
        Count = 35,

        /// <summary>
        /// 未解锁
        /// </summary>
        Ununlocked = 36
    }
}
