/*
 * Gives farm rules keyed by FarmObjectType: how many of each building a farm of a given level may
 * hold, which objects move, which can be collected, and which resource each production building
 * yields. The movement and collection tests compare enum values by range, so they depend on the
 * numeric order of the FarmObjectType members.
 */
using Module_Lib.Define;

namespace Module_Lib.Whole
{
    public static class Whole_Farm
    {
        /// <summary>
        /// Unlock level constant, set to -1.
        /// </summary>
        public const short FarmUnlockLv = -1;
        /// <summary>
        /// Example for a level 12 farm: food 20, wood 3, stone 2, iron 1, gold 2 and gem 1, plus
        /// one each of forging, machining and smelting.
        /// </summary>
        public static int GetMaxFarmObjectCount(FarmMapType mapType, FarmObjectType objectType, short farmLv)
        {
            // Only the Farm map has counts; every other map type falls through to -1 at the end.
            if (mapType == FarmMapType.Farm)
            {
                switch (objectType)
                {
                    // Food steps up by 5 every 5 levels: level 4 allows 10, level 5 allows 15, and
                    // level 20 and above allow 30. Thresholds are checked from the top down, so
                    // the first one reached wins and negative levels get the lowest tier.
                    case FarmObjectType.Build_Food:
                        if (farmLv >= 20)
                        {
                            return 30;
                        }
                        else if (farmLv >= 15)
                        {
                            return 25;
                        }
                        else if (farmLv >= 10)
                        {
                            return 20;
                        }
                        else if (farmLv >= 5)
                        {
                            return 15;
                        }
                        return 10;
                    // Wood allows 1 below level 5 and one more for every 5 levels, up to 5 at
                    // level 20.
                    case FarmObjectType.Build_Wood:
                        if (farmLv >= 20)
                        {
                            return 5;
                        }
                        else if (farmLv >= 15)
                        {
                            return 4;
                        }
                        else if (farmLv >= 10)
                        {
                            return 3;
                        }
                        else if (farmLv >= 5)
                        {
                            return 2;
                        }
                        return 1;
                    // Stone follows the same 5-level steps as wood but starts at 0, reaching 4 at
                    // level 20.
                    case FarmObjectType.Build_Stone:
                        if (farmLv >= 20)
                        {
                            return 4;
                        }
                        else if (farmLv >= 15)
                        {
                            return 3;
                        }
                        else if (farmLv >= 10)
                        {
                            return 2;
                        }
                        else if (farmLv >= 5)
                        {
                            return 1;
                        }
                        return 0;
                    // Iron uses thresholds of 10, 16 and 24 rather than 5-level steps.
                    case FarmObjectType.Build_Iron:
                        if (farmLv >= 24)
                        {
                            return 3;
                        }
                        else if (farmLv >= 16)
                        {
                            return 2;
                        }
                        else if (farmLv >= 10)
                        {
                            return 1;
                        }
                        return 0;
                    // Gold unlocks earliest, at level 2, with more allowed at levels 6 and 14.
                    case FarmObjectType.Build_Gold:
                        if (farmLv >= 14)
                        {
                            return 3;
                        }
                        else if (farmLv >= 6)
                        {
                            return 2;
                        }
                        else if (farmLv >= 2)
                        {
                            return 1;
                        }
                        return 0;
                    // Gem uses 10-level steps and reaches 3 at level 30.
                    case FarmObjectType.Build_Gem:
                        if (farmLv >= 30)
                        {
                            return 3;
                        }
                        else if (farmLv >= 20)
                        {
                            return 2;
                        }
                        else if (farmLv >= 10)
                        {
                            return 1;
                        }
                        return 0;
                    // Forging, machining and smelting are single buildings, unlocked at levels 5,
                    // 3 and 8.
                    case FarmObjectType.Build_Forging:
                        if (farmLv >= 5)
                        {
                            return 1;
                        }
                        return 0;
                    case FarmObjectType.Build_Machining:
                        if (farmLv >= 3)
                        {
                            return 1;
                        }
                        return 0;
                    case FarmObjectType.Build_Smelt:
                        if (farmLv >= 8)
                        {
                            return 1;
                        }
                        return 0;
                    // Shop and shipment are allowed once at any farm level.
                    case FarmObjectType.Build_Shop:
                        return 1;
                    case FarmObjectType.Build_Shipment:
                        return 1;
                    // Object types without a case here, such as pets or events, get 0 on the farm.
                    default:
                        return 0;
                }
            }
            // -1 marks a map type other than Farm and keeps it apart from a count of 0.
            return -1;
        }

        public static bool FarmObjectIsMove(FarmObjectType objectType)
        {
            if (objectType == FarmObjectType.Build_Food) return true;
            // Food buildings, the pets from Pet_Boar to Pet_Tiger and the NPCs from Npc_FarmKeeper
            // to Npc_Explorer count as moving. The bounds are inclusive, so a member added between
            // them is included too.
            if (objectType >= FarmObjectType.Pet_Boar && objectType <= FarmObjectType.Pet_Tiger) return true;
            if (objectType >= FarmObjectType.Npc_FarmKeeper && objectType <= FarmObjectType.Npc_Explorer) return true;
            return false;
        }

        public static bool FarmObjectIsCollect(FarmObjectType objectType)
        {
            // Collectable objects are the inclusive range from Event_Food to Event_Mine.
            if (objectType >= FarmObjectType.Event_Food && objectType <= FarmObjectType.Event_Mine) return true;
            return false;
        }

        public static FarmResourceType GetBuildProduceResourceType(FarmObjectType objectType)
        {
            // Only the food, wood, stone and iron buildings map to a resource; gold, gem and every
            // other type give FarmResourceType.None.
            switch (objectType)
            {
                case FarmObjectType.Build_Food:
                    return FarmResourceType.Food;
                case FarmObjectType.Build_Wood:
                    return FarmResourceType.Wood;
                case FarmObjectType.Build_Stone:
                    return FarmResourceType.Stone;
                case FarmObjectType.Build_Iron:
                    return FarmResourceType.Iron;
                default:
                    return FarmResourceType.None;
            }
        }
    }
}
