/*
 * An item combines per-instance fields (id, count, binding, lock, strengthen, durability, time
 * limit and four DynamicPar strings) with template fields such as name, type, level limits, sell
 * price and the StaticPar strings. FullData and the Simple_Item constructor copy only the
 * per-instance set, so template fields must be filled separately. ToSimpleList turns items into
 * Simple_Item objects one for one. Clone and ConvertPetEquip each serialize this item with
 * Tools.ToJson and read the text back as a new object.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Simple;

namespace Module_Lib.Define
{
    public abstract class ItemBase
    {
        public virtual long Id { get; set; }
        public virtual int ItemId { get; set; }
        public virtual int Count { get; set; }
        /// <summary>
        /// New items start bound unless a copy or setter says otherwise.
        /// </summary>
        public virtual bool Bind { get; set; } = true;
        public virtual byte Quality { get; set; }
        public virtual bool IsLock { get; set; }
        public virtual short Strengthen { get; set; }
        public virtual short Durable { get; set; }
        public virtual DateTime TimeLimit { get; set; }
        public virtual string DynamicPar_1 { get; set; } = "";
        public virtual string DynamicPar_2 { get; set; } = "";
        public virtual string DynamicPar_3 { get; set; } = "";
        public virtual string DynamicPar_4 { get; set; } = "";

        /// <summary>
        /// From here on are template fields. Neither FullData nor the Simple_Item constructor
        /// touches them.
        /// </summary>
        public virtual string Name { get; set; } = "";
        public virtual int Icon { get; set; }
        public virtual MainType Type { get; set; }
        public virtual int SubType { get; set; }
        public virtual string TypeDesc { get; set; } = "";
        public virtual byte Gender { get; set; }
        public virtual string Job { get; set; } = "";
        public virtual short Lv { get; set; }
        public virtual short LimitLv_Lower { get; set; }
        public virtual short LimitLv_Up { get; set; }
        public virtual bool Destroy { get; set; }
        public virtual short MaxDurable { get; set; }
        public virtual short MaxStrengthen { get; set; }
        public virtual int Effective { get; set; }
        public virtual CurrencyType SellType { get; set; }
        public virtual long SellPrice { get; set; }
        public virtual string StaticPar_1 { get; set; } = "";
        public virtual string StaticPar_2 { get; set; } = "";
        public virtual string StaticPar_3 { get; set; } = "";
        public virtual string StaticPar_4 { get; set; } = "";
        public virtual string Info { get; set; } = "";

        /// <summary>
        /// For example, Id 7, ItemId 1001, Name "Sword" and Count 2 give
        /// "[Id=7,ItemId=1001,Name=Sword,Count=2]".
        /// </summary>
        public virtual string FormatInfo()
        {
            return string.Format("[Id={0},ItemId={1},Name={2},Count={3}]", Id, ItemId, Name, Count);
        }

        /// <summary>
        /// Copies the per-instance fields from dynamicData onto this object. Quality and all
        /// template fields keep their current values.
        /// </summary>
        public virtual void FullData(ItemBase dynamicData)
        {
            Id = dynamicData.Id;
            ItemId = dynamicData.ItemId;
            Count = dynamicData.Count;
            Bind = dynamicData.Bind;
            IsLock = dynamicData.IsLock;
            Strengthen = dynamicData.Strengthen;
            Durable = dynamicData.Durable;
            TimeLimit = dynamicData.TimeLimit;
            DynamicPar_1 = dynamicData.DynamicPar_1;
            DynamicPar_2 = dynamicData.DynamicPar_2;
            DynamicPar_3 = dynamicData.DynamicPar_3;
            DynamicPar_4 = dynamicData.DynamicPar_4;
        }
    }

    public class Item : ItemBase
    {
        public Item() { }

        /// <summary>
        /// Copies the same field set as FullData, so Quality and the template fields stay at their
        /// defaults.
        /// </summary>
        public Item(Simple_Item simple)
        {
            Id = simple.Id;
            ItemId = simple.ItemId;
            Count = simple.Count;
            Bind = simple.Bind;
            IsLock = simple.IsLock;
            Strengthen = simple.Strengthen;
            Durable = simple.Durable;
            TimeLimit = simple.TimeLimit;
            DynamicPar_1 = simple.DynamicPar_1;
            DynamicPar_2 = simple.DynamicPar_2;
            DynamicPar_3 = simple.DynamicPar_3;
            DynamicPar_4 = simple.DynamicPar_4;
        }

        /// <summary>
        /// Builds one Simple_Item per item, in the same order. An empty list gives an empty list,
        /// and a null list throws when Count is read.
        /// </summary>
        public static List<Simple_Item> ToSimpleList(List<Item> itemList)
        {
            List<Simple_Item> simpleList = new List<Simple_Item>();
            for (int i = 0; i < itemList.Count; i++)
            {
                Simple_Item simple = new Simple_Item(itemList[i]);
                simpleList.Add(simple);
            }
            return simpleList;
        }

        /// <summary>
        /// Builds a new Item by reading back this item's JSON text through Tools.
        /// </summary>
        public virtual Item Clone()
        {
            return Tools.ToObject<Item>(Tools.ToJson(this));
        }

        /// <summary>
        /// The PetEquip is read from this item's JSON text, so it receives whichever serialized
        /// properties it shares with Item.
        /// </summary>
        public virtual PetEquip ConvertPetEquip()
        {
            return Tools.ToObject<PetEquip>(Tools.ToJson(this));
        }
    }
}
