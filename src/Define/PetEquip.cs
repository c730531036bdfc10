namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物装备
    /// </summary>
    public class PetEquip : ItemBase
    {
        /// <summary>
        /// 转换道具
        /// </summary>
        /// <returns></returns>
        public virtual Item ConvertItem()
        {
            // Conversion through a JSON round trip; fields match by name.
            return Tools.ToObject<Item>(Tools.ToJson(this));
        }
    }
}
