namespace Module_Lib
{
    /// <summary>
    /// 协议字段代码
    /// </summary>
    public enum ParameterCode
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 指令
        /// </summary>
        Command = 1,

        /// <summary>
        /// 指令头
        /// </summary>
        CommandHead,

        /// <summary>
        /// 事件代码
        /// </summary>
        EventCode,

        /// <summary>
        /// ID
        /// </summary>
        ID,

        /// <summary>
        /// ID2
        /// </summary>
        ID2,

        /// <summary>
        /// 索引
        /// </summary>
        Index,

        /// <summary>
        /// 名称
        /// </summary>
        Name,

        /// <summary>
        /// 文本
        /// </summary>
        Text,

        /// <summary>
        /// 文本2
        /// </summary>
        Text2,

        /// <summary>
        /// 类型
        /// </summary>
        Type,

        /// <summary>
        /// 类型2
        /// </summary>
        Type2,

        /// <summary>
        /// 账号
        /// </summary>
        Username,

        /// <summary>
        /// 密码
        /// </summary>
        Password,

        /// <summary>
        /// 属性
        /// </summary>
        Property,

        /// <summary>
        /// 点数
        /// </summary>
        Point,

        /// <summary>
        /// 时间
        /// </summary>
        Time,

        /// <summary>
        /// 时间2
        /// </summary>
        Time2,

        /// <summary>
        /// 经验
        /// </summary>
        Exp,

        /// <summary>
        /// 数量
        /// </summary>
        Count,

        /// <summary>
        /// 金币
        /// </summary>
        Gold,

        /// <summary>
        /// 钻石
        /// </summary>
        Gem,

        /// <summary>
        /// 列表
        /// </summary>
        List,

        /// <summary>
        /// 列表2
        /// </summary>
        List2,

        /// <summary>
        /// 对象
        /// </summary>
        Object,

        /// <summary>
        /// 对象2
        /// </summary>
        Object2,

        /// <summary>
        /// 对象3
        /// </summary>
        Object3,

        /// <summary>
        /// 字典
        /// </summary>
        Dict,
        
        /// <summary>
        /// Byte
        /// </summary>
        Byte,

        /// <summary>
        /// Int
        /// </summary>
        Int,

        /// <summary>
        /// Int2
        /// </summary>
        Int2,

        /// <summary>
        /// Short
        /// </summary>
        Short,

        /// <summary>
        /// Double
        /// </summary>
        Double,
        
        /// <summary>
        /// Bool
        /// </summary>
        Bool,

        /// <summary>
        /// Long
        /// </summary>
        Long
    }
}
