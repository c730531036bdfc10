/*
 * Farm is a player's farm level, exp, four resource stocks, upgrade end time and impurity
 * schedule. FarmBackHill and FarmCave hold only the impurity part: the next production time and
 * the stored count. All three classes change ImpurityCount in the same way. Adding has no bound
 * here, and reducing is clamped so the count never goes below zero.
 */
using System;

namespace Module_Lib.Define
{
    public class Farm
    {
        public virtual long PlayerId { get; set; }//玩家Id 
        public virtual short Lv { get; set; }//等级
        public virtual long Exp { get; set; }//经验
        public virtual long Food { get; set; }//食物
        public virtual long Wood { get; set; }//木材
        public virtual long Stone { get; set; }//石料
        public virtual long Iron { get; set; }//铁
        public virtual DateTime UpEndTime { get; set; }//最后升级时间
        public virtual DateTime NextImpurityTime { get; set; }//下次产出杂质时间
        public virtual int ImpurityCount { get; set; }//出产的杂质数量

        /// <summary>
        /// Adds the amount as given. No cap is applied in this class, so any storage limit must be
        /// enforced by the caller.
        /// </summary>
        public virtual void AddImpurityCount(int count)
        {
            ImpurityCount += count;
        }
        /// <summary>
        /// Subtracts, then clamps at zero. For example, a count of 5 reduced by 8 gives -3, which
        /// becomes 0.
        /// </summary>
        public virtual void ReduceImpurityCount(int count)
        {
            ImpurityCount -= count;
            if (ImpurityCount < 0)
            {
                ImpurityCount = 0;
            }
        }
    }

    public class FarmBackHill
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual DateTime NextImpurityTime { get; set; }//下次产出杂质时间
        public virtual int ImpurityCount { get; set; }//出产的杂质数量
        /// <summary>
        /// Same rule as Farm: the amount is added unchecked, with no upper bound.
        /// </summary>
        public virtual void AddImpurityCount(int count)
        {
            ImpurityCount += count;
        }
        /// <summary>
        /// Clamped at zero as in Farm. For example, 2 reduced by 4 gives 0.
        /// </summary>
        public virtual void ReduceImpurityCount(int count)
        {
            ImpurityCount -= count;
            if (ImpurityCount < 0)
            {
                ImpurityCount = 0;
            }
        }
    }

    public class FarmCave
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual DateTime NextImpurityTime { get; set; }//下次产出杂质时间
        public virtual int ImpurityCount { get; set; }//出产的杂质数量
        /// <summary>
        /// Same unbounded add as the other impurity holders.
        /// </summary>
        public virtual void AddImpurityCount(int count)
        {
            ImpurityCount += count;
        }
        /// <summary>
        /// Clamped at zero. For example, 1 reduced by 1 gives 0, and 1 reduced by 3 also gives 0.
        /// </summary>
        public virtual void ReduceImpurityCount(int count)
        {
            ImpurityCount -= count;
            if (ImpurityCount < 0)
            {
                ImpurityCount = 0;
            }
        }
    }
}
