/*
 * An item container whose MaxCount comes from Whole_Knapsack.InitSize_Egg.
 */
namespace Module_Lib.Define
{
    public class Knapsack_Egg : ItemContainerBase
    {
        public Knapsack_Egg() : base(Whole.Whole_Knapsack.InitSize_Egg) { }
    }
}
