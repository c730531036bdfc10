using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物技能
    /// </summary>
    public abstract class PetSkill
    {

        /// <summary>
        /// 编号
        /// </summary>
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 宠物技能编号
        /// </summary>
        public virtual Int32 SkillId { get; set; }
        /// <summary>
        /// 是否解锁
        /// </summary>
        public virtual bool IsUnLock { get; set; }
        /// <summary>
        /// 解锁等级
        /// </summary>
        public virtual Int16 UnlockLv { get; set; }
        /// <summary>
        /// 技能等级
        /// </summary>
        public virtual Int16 Lv { get; set; }
        /// <summary>
        /// 技能系数
        /// </summary>
        public virtual PetDepartment Department { get; set; }
        /// <summary>
        /// 技能效果编号
        /// </summary>
        public virtual Int32 EffectId { get; set; }
        /// <summary>
        /// 技能图标
        /// </summary>
        public virtual Int32 Icon { get; set; }
        /// <summary>
        /// 技能类型
        /// </summary>
        public virtual SkillType Type { get; set; }

        /// <summary>
        /// 技能名称
        /// </summary>
        public virtual String Name { get; set; } = "";
        /// <summary>
        /// 描述信息
        /// </summary>
        public virtual String Info { get; set; } = "";
    }
}
