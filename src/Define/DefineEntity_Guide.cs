/*
 * Guide records which guide steps a player has finished. The steps are stored as a JSON array in
 * StepArr and held in memory as GuideSet. GuideSet starts null, so Init must run before Add or
 * Contains. Add writes StepArr again each time, so the string stays in step with the set.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class Guide
    {
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual string StepArr { get; set; } = "[]";
        protected virtual HashSet<GuideType> GuideSet { get; set; }

        public virtual void Init()
        {
            GuideSet = Tools.ToObject<HashSet<GuideType>>(StepArr);
        }

        /// <summary>
        /// Adding a step that is already present leaves the set unchanged, but StepArr is still
        /// rewritten.
        /// </summary>
        public virtual void Add(GuideType type)
        {
            GuideSet.Add(type);
            StepArr = Tools.ToJson(GuideSet);
        }

        public virtual bool Contains(GuideType type)
        {
            return GuideSet.Contains(type);
        }
    }

    public class GuideProperty
    {
        public GuideType GuideType { get; set; }
        public int Exp { get; set; }
        public int Gold { get; set; }
        public int Gem { get; set; }
        public string ItemArr { get; set; } = "";
    }
}
