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
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Pet_Boar));
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Npc_Explorer));
            Assert.True(Whole_Farm.FarmObjectIsMove(FarmObjectType.Build_Food));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Build_Wood));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Impurity_Iron));
            Assert.False(Whole_Farm.FarmObjectIsMove(FarmObjectType.Event_Food));

            Assert.True(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Event_Mine));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Pet_Tiger));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Build_Shipment));
            Assert.False(Whole_Farm.FarmObjectIsCollect(FarmObjectType.Impurity_Food));

            Assert.Equal(20, Whole_Farm.GetMaxFarmObjectCount(FarmMapType.Farm, FarmObjectType.Build_Food, 12));
        }
    }
}
