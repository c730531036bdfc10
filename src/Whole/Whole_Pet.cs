/*
 * Holds pet level limits and training constants, and derives a pet's battle power and letter
 * rating from its At_ attributes. ComputeEvaluate and ComputeBattlePower use the same weighted
 * sum, with MaxHP at a 0.3 weight, so within a phase the rating follows battle power.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Pet
    {
        public const short PetHouseUnlockLv = 1;
        public const byte MaxPhases = 3;

        public const short Evolution2_Lv = 30;
        public const short Evolution3_Lv = 70;
        public const short Evolution4_Lv = 110;
        public const short Evolution5_Lv = 150;

        public const short Equip_MagicBead_UnlockLv = 35;
        public const short Equip_Alchemy_UnlockLv = 75;

        public const short PetLvUpLimit = 150;

        public const int TrainUp_MaxHP = 30;
        public const int TrainUp_Speed = 5;
        public const int TrainUp_Atk = 10;
        public const int TrainUp_BAtk = 10;
        public const int TrainUp_Def = 15;
        public const int TrainUp_BDef = 15;

        public const int ResetTrainPointNeedGem = 500;
        /// <summary>
        /// Bands of 30 levels map to successive item ids, from 1 to 29 up to 120 to 149. Level 150,
        /// which equals PetLvUpLimit, and anything below 1 return 0.
        /// </summary>
        public static int GetPetUpLvSoulItemID(short lv)
        {
            if (lv >= 1 && lv <= 29)
            {
                return 1100000;
            }
            else if (lv >= 30 && lv <= 59)
            {
                return 1100001;
            }
            else if (lv >= 60 && lv <= 89)
            {
                return 1100002;
            }
            else if (lv >= 90 && lv <= 119)
            {
                return 1100003;
            }
            else if (lv >= 120 && lv <= 149)
            {
                return 1100004;
            }
            return 0;
        }
        public static PetEvaluate ComputeEvaluate(Pet completeProperty)
        {
            // Example: At_MaxHP 1000 and 200 in each of the other five attributes give 300 + 1000
            // = 1300. The float sum is truncated by the int cast.
            var total = (int)(completeProperty.At_MaxHP * 0.3f + completeProperty.At_Speed + completeProperty.At_Atk + completeProperty.At_BAtk + completeProperty.At_Def + completeProperty.At_BDef);
            // Thresholds depend on phase, and the ratings meet at the edges: phase 1 tops out at
            // D, phase 2 starts at D and reaches B, and phase 3 starts at B. Phase 0 and phases
            // beyond 3, which is MaxPhases, get None.
            switch (completeProperty.Phases)
            {
                case 1:
                    {
                        // The 1300 example lands in E, since it is at least 700 but below 1700.
                        if (total >= 1700)
                        {
                            return PetEvaluate.D;
                        }
                        else if (total >= 700)
                        {
                            return PetEvaluate.E;
                        }
                        else
                        {
                            return PetEvaluate.F;
                        }
                    }
                case 2:
                    {
                        if (total >= 12500)
                        {
                            return PetEvaluate.B;
                        }
                        else if (total >= 6500)
                        {
                            return PetEvaluate.C;
                        }
                        else
                        {
                            return PetEvaluate.D;
                        }
                    }
                case 3:
                    {
                        if (total >= 55000)
                        {
                            return PetEvaluate.S;
                        }
                        else if (total >= 30000)
                        {
                            return PetEvaluate.A;
                        }
                        else
                        {
                            return PetEvaluate.B;
                        }
                    }
                default:
                    return PetEvaluate.None;
            }
        }

        public static int ComputeBattlePower(Pet completeProperty)
        {
            // This is the same formula as the total in ComputeEvaluate; changing one without the
            // other makes ratings and power disagree.
            return (int)(completeProperty.At_MaxHP * 0.3f + completeProperty.At_Speed + completeProperty.At_Atk + completeProperty.At_BAtk + completeProperty.At_Def + completeProperty.At_BDef);
        }

        /// <summary>
        /// A shared single-unit item instance, created once.
        /// </summary>
        public static KeyValue PetReductionItem { get; private set; } = new KeyValue(1900000, 1);
    }
}
