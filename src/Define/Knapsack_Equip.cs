/*
 * An item container whose MaxCount comes from Whole_Knapsack.InitSize_Equip.
 */
namespace Module_Lib.Define
{
    public class Knapsack_Equip : ItemContainerBase
    {
        public Knapsack_Equip() : base(Whole.Whole_Knapsack.InitSize_Equip) { }
    }
}
