/*
 * Flattened snapshots of items, pets and players that carry a subset of the source fields. Each
 * has a constructor that copies from the full Item, Pet or Player and a parameterless one for
 * filling fields individually, and Simple_Item also converts back to Item lists in bulk.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Define;

namespace Module_Lib.Simple
{
    public class Simple_Item
    {

        public virtual long Id { get; set; }

        public virtual int ItemId { get; set; }

        public virtual int Count { get; set; }

        public virtual bool Bind { get; set; }

        public virtual bool IsLock { get; set; }

        public virtual short Strengthen { get; set; }

        public virtual short Durable { get; set; }

        public virtual DateTime TimeLimit { get; set; }

        public virtual string DynamicPar_1 { get; set; }

        public virtual string DynamicPar_2 { get; set; }

        public virtual string DynamicPar_3 { get; set; }

        public virtual string DynamicPar_4 { get; set; }

        /// <summary>
        /// Leaves every field at its default for the setters to fill.
        /// </summary>
        public Simple_Item()
        {
        }

        /// <summary>
        /// Copies every field Simple_Item declares, so the snapshot does not follow later changes
        /// to the item's value fields.
        /// </summary>
        public Simple_Item(Item item)
        {
            Id = item.Id;
            ItemId = item.ItemId;
            Count = item.Count;
            Bind = item.Bind;
            IsLock = item.IsLock;
            Strengthen = item.Strengthen;
            Durable = item.Durable;
            TimeLimit = item.TimeLimit;
            DynamicPar_1 = item.DynamicPar_1;
            DynamicPar_2 = item.DynamicPar_2;
            DynamicPar_3 = item.DynamicPar_3;
            DynamicPar_4 = item.DynamicPar_4;
        }

        /// <summary>
        /// Builds a new list of the same length and order by passing each entry to Item's
        /// constructor that takes a Simple_Item. An empty input gives an empty list, and a null
        /// input throws NullReferenceException at simpleList.Count.
        /// </summary>
        public static List<Item> ToItemList(List<Simple_Item> simpleList)
        {
            List<Item> result = new List<Item>();
            for (int i = 0; i < simpleList.Count; i++)
            {
                Item item = new Item(simpleList[i]);
                result.Add(item);
            }
            return result;
        }
    }

    public class Simple_Pet
    {
        
        public virtual long Id { get; set; }

        public virtual int Race { get; set; }

        public virtual PetDepartment Department { get; set; }

        public virtual byte Gender { get; set; }

        public virtual byte Phases { get; set; }

        public virtual PetEvaluate Evaluate { get; set; }

        public virtual short Lv { get; set; }

        public virtual short AP { get; set; }

        public virtual short MaxAP { get; set; }

        public virtual long At_HP { get; set; }

        public virtual long At_MaxHP { get; set; }

        public Simple_Pet()
        {

        }

        /// <summary>
        /// Keeps identity, gender, phase, level, AP and HP, but none of the attack, defence, rate
        /// or resistance stats and no skills.
        /// </summary>
        public Simple_Pet(Pet pet)
        {
            Id = pet.Id;
            Race = pet.Race;
            Department = pet.Department;
            Gender = pet.Gender;
            Phases = pet.Phases;
            Evaluate = pet.Evaluate;
            Lv = pet.Lv;
            AP = pet.AP;
            MaxAP = pet.MaxAP;
            At_HP = pet.At_HP;
            At_MaxHP = pet.At_MaxHP;
        }
    }

    public class Simple_Player
    {

        public virtual long Id { get; set; }

        public virtual string Name { get; set; } = "";

        public virtual int Skin { get; set; }

        public virtual short Lv { get; set; }

        public virtual int BattlePower { get; set; }

        public virtual long Family { get; set; }

        public virtual string FamilyName { get; set; } = "";

        public Simple_Player()
        {
        }

        /// <summary>
        /// Copies display fields plus the family id and name, so a renamed player or family needs a
        /// new snapshot.
        /// </summary>
        public Simple_Player(Player player)
        {
            Id = player.Id;
            Name = player.Name;
            Skin = player.Skin;
            Lv = player.Lv;
            BattlePower = player.BattlePower;
            Family = player.Family;
            FamilyName = player.FamilyName;
        }
    }
}
