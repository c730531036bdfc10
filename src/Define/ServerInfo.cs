using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 游戏区服
    /// </summary>
    public class ServerInfo
    {
        /// <summary>
        /// 区服编号
        /// </summary>
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 区服显示名称
        /// </summary>
        public virtual String Name { get; set; } = "";
        /// <summary>
        /// 区服地址
        /// </summary>
        public virtual String Address { get; set; } = "";
        /// <summary>
        /// 区服状态
        /// </summary>
        public virtual ServerStateType StateType { get; set; }
        /// <summary>
        /// 区服标签
        /// </summary>
        public virtual ServerTabType TabType { get; set; }
        /// <summary>
        /// 开服时间
        /// </summary>
        public virtual DateTime OpenTime { get; set; }
    }
}
