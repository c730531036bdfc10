/*
 * Checks record types that keep their collections as text. Each test fills a record or sets its
 * text, then calls Init to rebuild the lookup from that text before querying. Other tests check
 * that ranking and arena records copy display fields from a Player through Update. The rest check
 * that the static online-reward and VIP tables give the expected values at and past their ends.
 * Each test builds its own objects, so no state is shared between tests.
 */
using System.Collections.Generic;
using Module_Lib.Define;
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class RecordTests
    {
        [Fact]
        public void GuideStepsStoredAndReadBack()
        {
            // Init runs before any Add so the step set exists first; adding SelectPet a second
            // time must not fail and must leave Contains working.
            var guide = new Guide();
            guide.Init();
            guide.Add(GuideType.SelectPet);
            guide.Add(GuideType.UseItem);
            guide.Add(GuideType.SelectPet);
            Assert.True(guide.Contains(GuideType.UseItem));
            Assert.False(guide.Contains(GuideType.MarketBuy));

            // Copying only StepArr and then calling Init mirrors loading from storage: the steps
            // have to come back from the text alone.
            var loaded = new Guide { StepArr = guide.StepArr };
            loaded.Init();
            Assert.True(loaded.Contains(GuideType.SelectPet));
            Assert.True(loaded.Contains(GuideType.UseItem));
            Assert.False(loaded.Contains(GuideType.PlayerUpLv));
        }

        [Fact]
        public void PetBookStoredAndReadBack()
        {
            var book = new PetBook();
            book.Init();
            // The repeated 101004 is dropped, so Count is 2 and the text lists each race once, in
            // the order added, as a bracketed comma list.
            book.Add(101004);
            book.Add(102008);
            book.Add(101004);
            Assert.Equal(2, book.Count);
            Assert.Equal("[101004,102008]", book.PetRaceArr);

            var loaded = new PetBook { PetRaceArr = book.PetRaceArr };
            // The lookup is not built from PetRaceArr until Init runs, so Contains is false here
            // even though the text holds 101004.
            Assert.False(loaded.Contains(101004));
            loaded.Init();
            Assert.True(loaded.Contains(102008));
            Assert.False(loaded.Contains(103005));
        }

        [Fact]
        public void WishPoolGivesOneOfItsItems()
        {
            // Entries are key=value=third-field triples, and the values 1, 2, 3 follow the key
            // order; this lets the loop check that each draw returns one whole entry and does not
            // mix fields from different entries.
            var pool = new WishPool { ItemListStr = "1200000=1=2000,1200001=2=3000,1200002=3=5000" };
            pool.Init();
            var keys = new List<long> { 1200000, 1200001, 1200002 };
            // Fifty draws only check that every reward is a listed entry paired with its own
            // value; they do not test how often each entry comes up.
            for (int i = 0; i < 50; i++)
            {
                var reward = pool.GetReward();
                Assert.Contains(reward.key, keys);
                Assert.Equal(keys.IndexOf(reward.key) + 1, reward.value);
            }

            // With a single entry, every draw has to return that entry.
            var single = new WishPool { ItemListStr = "1200001=2=10000" };
            single.Init();
            var only = single.GetReward();
            Assert.Equal((1200001L, 2L), (only.key, only.value));
        }

        [Fact]
        public void WishCountsPerType()
        {
            var wish = new Wish();
            // Counts add per type: Ordinary 3 then 1 gives 4, and Senior gives 10; the call with
            // (WishType)5 has to leave both totals unchanged.
            wish.UpdateData(WishType.Ordinary, 3);
            wish.UpdateData(WishType.Senior, 10);
            wish.UpdateData(WishType.Ordinary, 1);
            wish.UpdateData((WishType)5, 7);
            Assert.Equal((4, 10), (wish.OrdinaryTotalCount, wish.SeniorTotalCount));
        }

        [Fact]
        public void ExploreIdleRewardsKeptInText()
        {
            var explore = new ExploreInfo { WR_Item = "1=5,2=10" };
            // WRItemToKeyValue parses the text into a list. GetWRItemList hands back that same
            // list, so adding to it and calling WRItemToStr appends 3=1 to the text.
            explore.WRItemToKeyValue();
            var list = explore.GetWRItemList();
            Assert.Equal(2, list.Count);
            list.Add(new KeyValue(3, 1));
            explore.WRItemToStr();
            Assert.Equal("1=5,2=10,3=1", explore.WR_Item);

            // Clearing the list leaves WR_Item unchanged until WRItemToStr writes it back; an
            // empty list then writes an empty string.
            explore.ClearWRItemList();
            Assert.Empty(explore.GetWRItemList());
            Assert.Equal("1=5,2=10,3=1", explore.WR_Item);
            explore.WRItemToStr();
            Assert.Equal("", explore.WR_Item);
        }

        [Fact]
        public void RankingsTakeTheirValues()
        {
            // One player feeds every ranking, so each record can be checked against the field it
            // takes as Value.
            var player = new Player("小明", 1, 10001) { Lv = 12, Exp = 340, Gold = 9000, BattlePower = 345, FamilyName = "星辰" };
            var lv = new Ranking_PlayerLv();
            // The level ranking stores Lv as Value and also keeps Exp; the gold and battle power
            // rankings store those fields as Value.
            lv.Update(player);
            Assert.Equal(("小明", 12L, 340L, "星辰"), (lv.Name, lv.Value, lv.Exp, lv.FamilyName));
            var gold = new Ranking_Gold();
            gold.Update(player);
            Assert.Equal(("小明", 9000L, "星辰"), (gold.Name, gold.Value, gold.FamilyName));
            var power = new Ranking_PlayerBattlePower();
            power.Update(player);
            Assert.Equal(("小明", 345L, "星辰"), (power.Name, power.Value, power.FamilyName));
            var family = new Ranking_FamilyLv();
            // The family ranking takes its name and Value from a Family rather than a Player.
            family.Update(new Family { Name = "星辰", Lv = 4 });
            Assert.Equal(("星辰", 4L), (family.Name, family.Value));
            var boss = new Ranking_WorldBoss();
            // The world boss ranking takes Value from the second argument and Lv from the player.
            boss.Update(player, 123456);
            Assert.Equal(("小明", (short)12, 123456L), (boss.Name, boss.Lv, boss.Value));
        }

        [Fact]
        public void ArenaTeamShowsPlayerAndPetSkins()
        {
            // Ranking and BattlePower are set before Update and must still hold afterwards. Update
            // copies name, level, skin and family name from the player; the skin checked equals
            // the player's third constructor argument.
            var team = new ArenaTeam { Ranking = 3, BattlePower = 999 };
            team.PetSkinDict.Add(7, new PetSkin(101004, 2, PetEvaluate.C));
            team.Update(new Player("小明", 1, 10001) { Lv = 12, FamilyName = "星辰" });
            Assert.Equal(("小明", (short)12, 10001, "星辰", 3, 999), (team.Name, team.Lv, team.Skin, team.FamilyName, team.Ranking, team.BattlePower));
            Assert.Equal(101004, team.GetPetSkin(7).Race);
            // A pet skin key that was never added gives null.
            Assert.Null(team.GetPetSkin(8));
        }

        [Fact]
        public void WorldBossMonstersFromText()
        {
            var boss = new WorldBossProperty { MonsterArr = "[4001,4002]" };
            // MonsterList stays null until Init parses MonsterArr.
            Assert.Null(boss.MonsterList);
            boss.Init();
            Assert.Equal(new List<int> { 4001, 4002 }, boss.MonsterList);
        }

        [Fact]
        public void OnlineRewardsUntilTheirEnd()
        {
            // Indices 0 to 9 must each give an item and a strictly increasing interval. Because
            // lastInterval starts at 0, the first interval must be positive.
            var lastInterval = 0;
            for (short count = 0; count < 10; count++)
            {
                Assert.NotNull(Whole_Activity.GetOnlineRewardItem(count));
                var interval = Whole_Activity.GetOnlineRewardInterval(count);
                Assert.True(interval > lastInterval);
                lastInterval = interval;
            }
            Assert.Equal((1001010L, 5L), (Whole_Activity.GetOnlineRewardItem(0).key, Whole_Activity.GetOnlineRewardItem(0).value));
            Assert.Equal((1200000L, 5L), (Whole_Activity.GetOnlineRewardItem(9).key, Whole_Activity.GetOnlineRewardItem(9).value));
            // The first interval is 60 and the last is 28 × 3600 = 100800. Index 10 is past the
            // table, where the item is null and the interval is -1.
            Assert.Equal(60, Whole_Activity.GetOnlineRewardInterval(0));
            Assert.Equal(28 * 3600, Whole_Activity.GetOnlineRewardInterval(9));
            Assert.Null(Whole_Activity.GetOnlineRewardItem(10));
            Assert.Equal(-1, Whole_Activity.GetOnlineRewardInterval(10));
        }

        [Fact]
        public void VipSkyTowerCount()
        {
            // VIP levels 0, 1, 8, 14 and 15 give 0, 2, 5, 8 and 10; level 16 is outside the range
            // and gives 0.
            Assert.Equal(0, Whole_Vip.GetPrivilege_SkyTowerMaxCount(0));
            Assert.Equal(2, Whole_Vip.GetPrivilege_SkyTowerMaxCount(1));
            Assert.Equal(5, Whole_Vip.GetPrivilege_SkyTowerMaxCount(8));
            Assert.Equal(8, Whole_Vip.GetPrivilege_SkyTowerMaxCount(14));
            Assert.Equal(10, Whole_Vip.GetPrivilege_SkyTowerMaxCount(15));
            Assert.Equal(0, Whole_Vip.GetPrivilege_SkyTowerMaxCount(16));
        }
    }
}
