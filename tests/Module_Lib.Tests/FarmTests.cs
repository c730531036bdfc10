/*
 * Fixes the farm rules in Whole_Farm: which object types move or can be collected, how many of a
 * building a level allows, and what resource each building yields. It also checks that the three
 * farm map classes clamp their impurity count at zero and that forging items are keyed by id.
 */
using Module_Lib.Define;
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class FarmTests
    {
        [Fact]
        public void FarmObjectsMoveAndCollectByGroup()
        {
            // Pets, NPCs and the food building move; wood buildings, impurities and events do not.
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Pet_Boar));
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Npc_Explorer));
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Build_Food));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Build_Wood));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Impurity_Iron));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Event_Food));

            // Collecting is allowed for Event_Mine but not for pets, the shipment building or food
            // impurities.
            Assert.True(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Event_Mine));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Pet_Tiger));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Build_Shipment));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Impurity_Food));

            // A food building at level 12 allows 20 objects.
            Assert.Equal(20, Whole_Farm.GetMaxFarmObjectCount(FarmMapType.Farm, FarmObjectType.Build_Food, 12));
        }

        [Fact]
        public void MaxCountThresholdsPerBuilding()
        {
            // Each tuple gives a level and the allowed count there, so consecutive rows mark
            // steps. For example, wood gives 1 at level 4, then 2 at 5, 3 at 10, 4 at 15 and 5 at
            // 20, while iron and gem give 0 until level 10.
            var thresholds = new (FarmObjectType type, short lv, int count)[]
            {
                (FarmObjectType.Build_Food, 4, 10), (FarmObjectType.Build_Food, 5, 15), (FarmObjectType.Build_Food, 15, 25), (FarmObjectType.Build_Food, 20, 30),
                (FarmObjectType.Build_Wood, 4, 1), (FarmObjectType.Build_Wood, 5, 2), (FarmObjectType.Build_Wood, 10, 3), (FarmObjectType.Build_Wood, 15, 4), (FarmObjectType.Build_Wood, 20, 5),
                (FarmObjectType.Build_Stone, 4, 0), (FarmObjectType.Build_Stone, 5, 1), (FarmObjectType.Build_Stone, 10, 2), (FarmObjectType.Build_Stone, 15, 3), (FarmObjectType.Build_Stone, 20, 4),
                (FarmObjectType.Build_Iron, 9, 0), (FarmObjectType.Build_Iron, 10, 1), (FarmObjectType.Build_Iron, 16, 2), (FarmObjectType.Build_Iron, 24, 3),
                (FarmObjectType.Build_Gold, 1, 0), (FarmObjectType.Build_Gold, 2, 1), (FarmObjectType.Build_Gold, 6, 2), (FarmObjectType.Build_Gold, 14, 3),
                (FarmObjectType.Build_Gem, 9, 0), (FarmObjectType.Build_Gem, 10, 1), (FarmObjectType.Build_Gem, 20, 2), (FarmObjectType.Build_Gem, 30, 3),
                (FarmObjectType.Build_Forging, 4, 0), (FarmObjectType.Build_Forging, 5, 1),
                (FarmObjectType.Build_Machining, 2, 0), (FarmObjectType.Build_Machining, 3, 1),
                (FarmObjectType.Build_Smelt, 7, 0), (FarmObjectType.Build_Smelt, 8, 1),
                (FarmObjectType.Build_Shop, 1, 1), (FarmObjectType.Build_Shipment, 1, 1), (FarmObjectType.Pet_Boar, 30, 0)
            };
            foreach (var t in thresholds)
            {
                Assert.Equal(t.count, Whole_Farm.GetMaxFarmObjectCount(FarmMapType.Farm, t.type, t.lv));
            }
            // Cave and BackHill maps answer -1 for a food building, unlike the 0 given for an
            // unlisted type on the farm map.
            Assert.Equal(-1, Whole_Farm.GetMaxFarmObjectCount(FarmMapType.Cave, FarmObjectType.Build_Food, 20));
            Assert.Equal(-1, Whole_Farm.GetMaxFarmObjectCount(FarmMapType.BackHill, FarmObjectType.Build_Food, 20));
        }

        [Fact]
        public void ProducedResourcePerBuilding()
        {
            Assert.Equal(FarmResourceType.Food, Whole_Farm.GetBuildProduceResourceType(FarmObjectType.Build_Food));
            Assert.Equal(FarmResourceType.Wood, Whole_Farm.GetBuildProduceResourceType(FarmObjectType.Build_Wood));
            Assert.Equal(FarmResourceType.Stone, Whole_Farm.GetBuildProduceResourceType(FarmObjectType.Build_Stone));
            Assert.Equal(FarmResourceType.Iron, Whole_Farm.GetBuildProduceResourceType(FarmObjectType.Build_Iron));
            // Gold buildings produce no FarmResourceType, so they give None.
            Assert.Equal(FarmResourceType.None, Whole_Farm.GetBuildProduceResourceType(FarmObjectType.Build_Gold));
        }

        [Fact]
        public void ImpurityCountsClampAtZero()
        {
            var farm = new Farm();
            var backHill = new FarmBackHill();
            var cave = new FarmCave();
            farm.AddImpurityCount(5);
            backHill.AddImpurityCount(5);
            cave.AddImpurityCount(5);
            farm.ReduceImpurityCount(2);
            backHill.ReduceImpurityCount(2);
            cave.ReduceImpurityCount(2);
            Assert.Equal((3, 3, 3), (farm.ImpurityCount, backHill.ImpurityCount, cave.ImpurityCount));
            // Removing 9 from 3 leaves 0 on all three map types, never a negative count.
            farm.ReduceImpurityCount(9);
            backHill.ReduceImpurityCount(9);
            cave.ReduceImpurityCount(9);
            Assert.Equal((0, 0, 0), (farm.ImpurityCount, backHill.ImpurityCount, cave.ImpurityCount));
        }

        [Fact]
        public void ForgingItemsById()
        {
            var forging = new FarmForgingProperty();
            var item = new FarmForgingItemProperty { id = 3001, needTime = 60 };
            forging.AddForgingItem(item);
            // Lookup returns the same instance that was added. An unknown id gives null, and a
            // duplicate id throws ArgumentException.
            Assert.Same(item, forging.GetForgingItem(3001));
            Assert.Null(forging.GetForgingItem(3002));
            Assert.Throws<System.ArgumentException>(() => forging.AddForgingItem(new FarmForgingItemProperty { id = 3001 }));
        }
    }
}
