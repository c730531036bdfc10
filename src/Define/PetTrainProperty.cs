using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// Configuration row for one training step, giving its cost and its length in minutes.
    /// </summary>
    public class PetTrainProperty
    {
        /// <summary>
        /// 属性点数
        /// </summary>
        public Int16 Point { get; set; }
        /// <summary>
        /// 需求金币
        /// </summary>
        public Int32 NeedGold { get; set; }
        /// <summary>
        /// 需求食物
        /// </summary>
        public Int32 NeedFood { get; set; }
        /// <summary>
        /// 需求木头
        /// </summary>
        public Int32 NeedWood { get; set; }
        /// <summary>
        /// 需求石头
        /// </summary>
        public Int32 NeedStone { get; set; }
        /// <summary>
        /// 需求矿石
        /// </summary>
        public Int32 NeedIron { get; set; }
        /// <summary>
        /// 需求时间（分钟）
        /// </summary>
        public Int32 NeedTime { get; set; }
    }
}
