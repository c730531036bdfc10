using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物被动技能
    /// </summary>
    public class PetPassiveSkill : PetSkill
    {
        /// <summary>
        /// 被动触发类型
        /// </summary>
        public virtual PassiveTiggerType TiggerType { get; set; }
        /// <summary>
        /// 被动效果类型
        /// </summary>
        public virtual PassiveResultType ResultType { get; set; }
        /// <summary>
        /// 被动效果范围
        /// </summary>
        public virtual SkillRange Range { get; set; }
        /// <summary>
        /// 被动效果数量
        /// </summary>
        public virtual byte Count { get; set; }
        /// <summary>
        /// 发生几率
        /// </summary>
        public virtual float Odds { get; set; }
        /// <summary>
        /// 持续回合
        /// </summary>
        public virtual byte Round { get; set; }
        /// <summary>
        /// 效果值
        /// </summary>
        public virtual float Value { get; set; }
        /// <summary>
        /// 效果值2
        /// </summary>
        public virtual float Value2 { get; set; }
        /// <summary>
        /// 属性列表
        /// </summary>
        public virtual String Property { get; set; } = "";

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public virtual PetPassiveSkill Clone()
        {
            if (this == null)
            {
                return null;
            }
            // Deep copy through a JSON round trip.
            return Tools.ToObject<PetPassiveSkill>(Tools.ToJson(this));
        }
        /// <summary>
        /// 完整的数据替换
        /// </summary>
        /// <param name="dynamicData"></param>
        public virtual void FullData(PetPassiveSkill dynamicData)
        {
            Id = dynamicData.Id;
            SkillId = dynamicData.SkillId;
            IsUnLock = dynamicData.IsUnLock;
        }
    }
}
