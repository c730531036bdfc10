/*
 * Exercises the knapsack classes, Item conversions and item costs. Only the item bag merges
 * entries with the same ItemId, while equip and egg bags keep each one. DiscardItem reports
 * Update, Remove or Fail and hands back the touched item. ItemListJson lists stored Ids and is
 * refreshed by UpdateItemListToJson or Init.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Define;
using Module_Lib.Simple;
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class ItemTests
    {
        [Fact]
        public void OnlyItemsStackInABag()
        {
            var bag = new Knapsack_Item();
            Assert.Equal(StateCode.Add, bag.AddItem(new Item { Id = 1, ItemId = 100, Count = 2, Type = MainType.Item }, out var first));
            // Same ItemId in the item bag merges into the first entry: the same instance is
            // returned with Count 2+3=5, and Id 2 is not kept.
            Assert.Equal(StateCode.Update, bag.AddItem(new Item { Id = 2, ItemId = 100, Count = 3, Type = MainType.Item }, out var changed));
            Assert.Same(first, changed);
            Assert.Equal(5, changed.Count);
            bag.UpdateItemListToJson();
            // UpdateItemListToJson rewrites ItemListJson from the stored Ids; only Id 1 remains.
            Assert.Equal("[1]", bag.ItemListJson);
            Assert.Equal(1, bag.Count);

            var equips = new Knapsack_Equip();
            equips.AddItem(new Item { Id = 1, ItemId = 200, Count = 1, Type = MainType.Equip }, out _);
            // Equip and egg bags add a second entry with the same ItemId instead of merging.
            Assert.Equal(StateCode.Add, equips.AddItem(new Item { Id = 2, ItemId = 200, Count = 1, Type = MainType.Equip }, out _));
            var eggs = new Knapsack_Egg();
            eggs.Init(new List<Item> { new Item { Id = 4, ItemId = 300, Type = MainType.Egg } });
            Assert.Equal(StateCode.Add, eggs.AddItem(new Item { Id = 5, ItemId = 300, Type = MainType.Egg }, out _));
            equips.UpdateItemListToJson();
            eggs.UpdateItemListToJson();
            Assert.Equal("[1,2]", equips.ItemListJson);
            Assert.Equal("[4,5]", eggs.ItemListJson);
            // An egg bag starts with MaxCount 40.
            Assert.Equal(40, eggs.MaxCount);
        }

        [Fact]
        public void DiscardRefusesUpdatesAndRemoves()
        {
            var bag = new Knapsack_Item();
            var kept = new Item { Id = 1, ItemId = 100, Count = 5, Destroy = false };
            var loose = new Item { Id = 2, ItemId = 101, Count = 5, Destroy = true };
            bag.Init(new List<Item> { kept, loose });
            // Init already fills ItemListJson and Count without a separate JSON update.
            Assert.Equal("[1,2]", bag.ItemListJson);
            Assert.Equal(2, bag.Count);

            // An item with Destroy false cannot be discarded unless the third argument is true.
            // The failed call still returns the item, with its count unchanged.
            Assert.Equal(StateCode.Fail, bag.DiscardItem(1, 1, false, out var changed));
            Assert.Same(kept, changed);
            Assert.Equal(5, kept.Count);
            // An unknown Id fails with a null out value.
            Assert.Equal(StateCode.Fail, bag.DiscardItem(99, 1, true, out changed));
            Assert.Null(changed);

            // Discard subtracts: 5-2 leaves 3, reported as Update; taking the last 3 gives Remove.
            Assert.Equal(StateCode.Update, bag.DiscardItem(2, 2, false, out changed));
            Assert.Equal(3, loose.Count);
            Assert.Equal(StateCode.Remove, bag.DiscardItem(2, 3, false, out _));
            // With the override, 5-4 leaves 1 as Update, then 1-1 removes the item.
            Assert.Equal(StateCode.Update, bag.DiscardItem(1, 4, true, out _));
            Assert.Equal(StateCode.Remove, bag.DiscardItem(1, 1, true, out _));
            Assert.Null(bag.GetItemById(1));
            Assert.Null(bag.GetItemByItemId(101));
            Assert.Empty(bag.GetItemList());
        }

        [Fact]
        public void ItemListsAndPetEquipConvertBack()
        {
            var time = new DateTime(2026, 12, 31);
            var item = new Item { Id = 9, ItemId = 1220100, Count = 2, Bind = false, IsLock = true, Strengthen = 3, Durable = 40, TimeLimit = time, DynamicPar_1 = "a", DynamicPar_4 = "d", SubType = (int)EquipType.Ring };
            // The round trip through Simple_Item keeps the fields compared here but returns
            // SubType as 0.
            var back = Simple_Item.ToItemList(Item.ToSimpleList(new List<Item> { item }))[0];
            Assert.Equal((9L, 1220100, 2, false, true, (short)3, (short)40, time), (back.Id, back.ItemId, back.Count, back.Bind, back.IsLock, back.Strengthen, back.Durable, back.TimeLimit));
            Assert.Equal(("a", "d"), (back.DynamicPar_1, back.DynamicPar_4));
            Assert.Equal(0, back.SubType);

            // ConvertPetEquip keeps Id, SubType and Strengthen, and ConvertItem back keeps Id,
            // ItemId and Durable.
            var equip = item.ConvertPetEquip();
            Assert.Equal((9L, EquipType.Ring, (short)3), (equip.Id, (EquipType)equip.SubType, equip.Strengthen));
            var again = equip.ConvertItem();
            Assert.Equal((9L, 1220100, (short)40), (again.Id, again.ItemId, again.Durable));
            Assert.NotSame(item, item.Clone());
        }

        [Fact]
        public void ExpansionAndTransferCosts()
        {
            // Expanding an equip bag from 40 costs 50 gems, and an egg bag from 200 costs 3250.
            // The item bag cannot be expanded and gives -1.
            Assert.Equal(50, Whole_Knapsack.GetExpansionNeedGem(MainType.Equip, 40));
            Assert.Equal(3250, Whole_Knapsack.GetExpansionNeedGem(MainType.Egg, 200));
            Assert.Equal(-1, Whole_Knapsack.GetExpansionNeedGem(MainType.Item, 40));

            // Strengthen transfer cost by level: level 0 costs nothing, 1-2 cost 10, 3-5 cost 50,
            // 6-10 cost 100, 11-15 cost 200, 16-20 cost 350 and 21-25 cost 500. Level 26 falls
            // back to 0.
            var bands = new (short lv, int gem)[] { (0, 0), (1, 10), (2, 10), (3, 50), (5, 50), (6, 100), (10, 100), (11, 200), (15, 200), (16, 350), (20, 350), (21, 500), (25, 500), (26, 0) };
            foreach (var band in bands)
            {
                Assert.Equal(band.gem, Whole_Item.GetEquipStrengthenTransferNeedGem(band.lv));
            }
        }
    }
}
