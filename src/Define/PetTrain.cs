using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物培养
    /// </summary>
    public class PetTrain
    {
        /// <summary>
        /// 宠物编号
        /// </summary>
        public virtual Int64 PetId { get; set; }
        /// <summary>
        /// 分配点数
        /// </summary>
        public virtual Int16 Point { get; set; }
        /// <summary>
        /// 已分配点数
        /// </summary>
        public virtual Int16 UsePoint { get; set; }
        /// <summary>
        /// 生命分配
        /// </summary>
        public virtual Int16 MaxHP_Point { get; set; }
        /// <summary>
        /// 速度分配
        /// </summary>
        public virtual Int16 Speed_Point { get; set; }
        /// <summary>
        /// 物攻分配
        /// </summary>
        public virtual Int16 Atk_Point { get; set; }
        /// <summary>
        /// 物防分配
        /// </summary>
        public virtual Int16 BAtk_Point { get; set; }
        /// <summary>
        /// 技攻分配
        /// </summary>
        public virtual Int16 Def_Point { get; set; }
        /// <summary>
        /// 技防分配
        /// </summary>
        public virtual Int16 BDef_Point { get; set; }
        /// <summary>
        /// 分配结束时间
        /// </summary>
        public virtual DateTime TrainEndTime { get; set; }

        /// <summary>
        /// 计算总点数
        /// </summary>
        /// <returns></returns>
        public virtual Int16 GetTotalPoint()
        {
            // The cast wraps if the sum goes past Int16.MaxValue.
            return (Int16)(Point + UsePoint);
        }
    }
}
