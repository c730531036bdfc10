/*
 * Supplies the three starting pets offered for selection. Each has level 1, phase 1, gender 1 and
 * rating F, and they differ only in race and Ap_ values.
 */
using Module_Lib.Define;
using System.Collections.Generic;

namespace Module_Lib.Whole
{
    public static class Whole_Guide
    {
        /// <summary>
        /// The list and its Pet objects are built once, so every access returns the same instances
        /// and any change made to them is seen by later readers.
        /// </summary>
        public static List<Pet> SelectPetList { get; private set; } = new List<Pet>
        {
            new Pet
            {
                Race = 101004, Gender = 1, Phases = 1, Lv = 1,
                Ap_HP = 191, Ap_Speed = 153, Ap_Atk = 178, Ap_BAtk = 125, Ap_Def = 195, Ap_BDef = 181,
                Evaluate = PetEvaluate.F
            },
            new Pet
            {
                Race = 102008, Gender = 1, Phases = 1, Lv = 1,
                Ap_HP = 182, Ap_Speed = 178, Ap_Atk = 198, Ap_BAtk = 125, Ap_Def = 178, Ap_BDef = 175,
                Evaluate = PetEvaluate.F
            },
            new Pet
            {
                Race = 103005, Gender = 1, Phases = 1, Lv = 1,
                Ap_HP = 187, Ap_Speed = 181, Ap_Atk = 125, Ap_BAtk = 192, Ap_Def = 175, Ap_BDef = 180,
                Evaluate = PetEvaluate.F
            }
        };
    }
}
