/*
 * Equipment slots: Arms to Shoes (1 to 4) match Player's four gear fields, and Ring to Alchemy are
 * numbered 10 to 15.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 装备类型
    /// </summary>
    public enum EquipType
    {
        None = 0,

        Arms = 1,

        Armour = 2,

        Glove = 3,

        Shoes = 4,

        Ring = 10,

        Necklace = 11,

        Talisman = 12,

        Earrings = 13,

        MagicBead = 14,

        Alchemy = 15
    }

}
