/*
 * Holds player caps and lookup tables: name validation, the starting appearance options, talent
 * upgrade costs, talent caps per job, the job chain with its level requirements, and a team battle
 * power taken from the strongest pets.
 */
using Module_Lib.Define;
using System.Collections.Generic;
using System.Linq;

namespace Module_Lib.Whole
{
    public static class Whole_Player
    {
        public const short MaxLv = 150;
        public const short ResetTalentPointNeedGem = 300;
        public const int PhyRecoveryInterval = 60;
        public const short SingleRecoveryPhy = 2;
        public static ReturnCode PlayerName(string name)
        {
            // Only length is checked, 2 to 6 characters; unlike family names, symbols are not
            // rejected.
            if (name == null || name.Length > 6 || name.Length < 2)
            {
                return ReturnCode.Length;
            }
            return ReturnCode.Success;
        }

        public static void GetSkinSexByIndex(int index, out byte sex, out int skin)
        {
            // Indexes 0 to 3 give sex 1 with skins 10000 to 10003, and 4 to 7 give sex 2 with
            // skins 20000 to 20003. Any other index sets both outputs to 0.
            switch (index)
            {
                case 0: skin = 10000; sex = 1; return;
                case 1: skin = 10001; sex = 1; return;
                case 2: skin = 10002; sex = 1; return;
                case 3: skin = 10003; sex = 1; return;
                case 4: skin = 20000; sex = 2; return;
                case 5: skin = 20001; sex = 2; return;
                case 6: skin = 20002; sex = 2; return;
                case 7: skin = 20003; sex = 2; return;
                default: skin = 0; sex = 0; return;
            }
        }

        public static long GetUpTalentLvNeedGold(short lv)
        {
            // Level 0 costs a fixed 20, below the 25 that the formula gives for levels 1 and 2.
            if (lv == 0)
            {
                return 20;
            }

            var prevLv = (short)(lv - 1);
            // For example, level 4 gives prevLv 3, (27+25)/5*5 = 50. The shorts are multiplied as
            // int, which holds the result for any level up to MaxLv.
            return (prevLv * prevLv * prevLv + 25) / 5 * 5;
        }

        public static long GetUpTalentLvNeedExp(short lv)
        {
            if (lv == 0)
            {
                return 20;
            }

            var prevLv = (short)(lv - 1);
            // This uses the same curve as the gold cost, so each level's experience and gold costs
            // are equal; level 11 costs (1000 + 25) / 5 * 5 = 1025 of each.
            return (prevLv * prevLv * prevLv + 25) / 5 * 5;
        }

        public static short GetTalentMaxLv(JobType jobType)
        {
            switch (jobType)
            {
                // Each job tier raises the talent cap by 30, from 30 for Job1 to 150 for Job5;
                // None and other values give -1.
                case JobType.Job1: return 1 * 30;
                case JobType.Job2: return 2 * 30;
                case JobType.Job3: return 3 * 30;
                case JobType.Job4: return 4 * 30;
                case JobType.Job5: return 5 * 30;
                default: return -1;
            }
        }

        public static JobType GetNextJob(JobType jobType)
        {
            // Jobs advance one step at a time from None to Job5; Job5 and unknown values return
            // None.
            switch (jobType)
            {
                case JobType.None:
                    return JobType.Job1;
                case JobType.Job1:
                    return JobType.Job2;
                case JobType.Job2:
                    return JobType.Job3;
                case JobType.Job3:
                    return JobType.Job4;
                case JobType.Job4:
                    return JobType.Job5;
                default:
                    return JobType.None;
            }
        }

        public static KeyValue GetJobTransferNeedItem(JobType jobType)
        {
            switch (jobType)
            {
                // Every job returns a new KeyValue(0, 0); None and other values return null.
                case JobType.Job1: return new KeyValue(0, 0);
                case JobType.Job2: return new KeyValue(0, 0);
                case JobType.Job3: return new KeyValue(0, 0);
                case JobType.Job4: return new KeyValue(0, 0);
                case JobType.Job5: return new KeyValue(0, 0);
                default: return null;
            }
        }

        public static short GetJobTransferNeedLv(JobType jobType)
        {
            switch (jobType)
            {
                // Covers None through Job4, the same jobs that GetNextJob advances from; Job5 and
                // other values give -1.
                case JobType.None: return 10;
                case JobType.Job1: return 30;
                case JobType.Job2: return 60;
                case JobType.Job3: return 90;
                case JobType.Job4: return 120;
                default: return -1;
            }
        }

        public static int GetBattlePower(List<Pet> petList)
        {
            if (petList == null || petList.Count == 0)
            {
                return 0;
            }
            var total = 0;
            // Sorting into a new list leaves petList in its own order, and pets with equal power
            // keep their input order because OrderByDescending is stable.
            var list = petList.OrderByDescending(x => x.BattlePower).ToList();
            for (int i = 0; i < list.Count; i++)
            {
                // Only the five strongest pets count; a list of fewer than five is summed in full.
                if (i >= 5)
                {
                    break;
                }
                total += list[i].BattlePower;
            }
            return total;
        }
    }
}
