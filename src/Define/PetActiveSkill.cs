using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物主动技能
    /// </summary>
    public class PetActiveSkill : PetSkill
    {
        /// <summary>
        /// 伤害类型
        /// </summary>
        public virtual SkillDamageType DamageType { get; set; }
        /// <summary>
        /// 伤害成比
        /// </summary>
        public virtual float DamageRate { get; set; }
        /// <summary>
        /// 伤害范围
        /// </summary>
        public virtual SkillRange DamageRange { get; set; }
        /// <summary>
        /// 伤害次数
        /// </summary>
        public virtual byte DamageCount { get; set; }

        /// <summary>
        /// 增加BuffId
        /// </summary>
        public virtual String AddBuffId { get; set; } = "[]";
        /// <summary>
        /// 增加Buff成功几率
        /// </summary>
        public virtual String AddBuffOdds { get; set; } = "[]";
        /// <summary>
        /// 增加Buff效果值
        /// </summary>
        public virtual String AddBuffValue { get; set; } = "[]";
        /// <summary>
        /// 增加Buff持续回合
        /// </summary>
        public virtual String AddBuffRound { get; set; } = "[]";

        /// <summary>
        /// 增加Buff范围
        /// </summary>
        public virtual SkillRange AddBuffRange { get; set; }
        /// <summary>
        /// 增加Buff数量
        /// </summary>
        public virtual byte AddBuffCount { get; set; }


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public virtual PetActiveSkill Clone()
        {
            if (this == null)
            {
                return null;
            }
            // Deep copy through a JSON round trip.
            return Tools.ToObject<PetActiveSkill>(Tools.ToJson(this));
        }
        /// <summary>
        /// 完整的数据替换
        /// </summary>
        /// <param name="dynamicData"></param>
        public virtual void FullData(PetActiveSkill dynamicData)
        {
            Id = dynamicData.Id;
            SkillId = dynamicData.SkillId;
            IsUnLock = dynamicData.IsUnLock;
        }
    }
}
