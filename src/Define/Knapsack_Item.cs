/*
 * An item container that passes -1 to the base constructor as its MaxCount.
 */
namespace Module_Lib.Define
{
    public class Knapsack_Item : ItemContainerBase
    {
        public Knapsack_Item() : base(-1) { }
    }
}
