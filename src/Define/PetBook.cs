/*
 * Records which pet races a player has, keeping a HashSet for lookups and its JSON text in
 * PetRaceArr. Init must run after PetRaceArr is loaded, or the set stays empty. Add updates both
 * the set and the JSON so they stay in step.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    public class PetBook
    {
        public virtual Int64 PlayerId { get; set; }
        public virtual Int32 Count { get; set; }

        public virtual void Init()
        {
            RaceSet = Tools.ToObject<HashSet<Int32>>(PetRaceArr);
        }

        protected virtual HashSet<Int32> RaceSet { get; set; } = new HashSet<int>();
        public virtual String PetRaceArr { get; set; } = "[]";

        public virtual bool Contains(Int32 race)
        {
            return RaceSet.Contains(race);
        }

        public virtual void Add(Int32 race)
        {
            // Count goes up only for a race that is new to the set.
            if (RaceSet.Add(race))
            {
                Count++;
            }
            PetRaceArr = Tools.ToJson(RaceSet);
        }
    }
}
