/*
 * Covers Player stamina and vitality with their clamped maxima, family binding, talent and
 * job-transfer tables, and skin and battle-power helpers in Whole_Player. It also checks
 * PlayerTalentContainer lookups by Id, TalentId and department. Out-of-range inputs give sentinel
 * values: -1, null or zero.
 */
using System.Collections.Generic;
using Module_Lib.Define;
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void NewPlayerStaminaAndFamily()
        {
            // A new player starts at Phy 100 and Vitality 10, which are also their maxima.
            var player = new Player("小明", 1, 10000);
            Assert.Equal(100, player.Phy);
            Assert.Equal(10, player.Vitality);

            // SetFamily copies the family's Id and Name; ClearFamily resets them to 0 and the
            // fixed name asserted below.
            player.SetFamily(new Family { Id = 7, Name = "星辰" });
            Assert.Equal(7, player.Family);
            Assert.Equal("星辰", player.FamilyName);
            player.ClearFamily();
            Assert.Equal(0, player.Family);
            Assert.Equal("无", player.FamilyName);
        }

        [Fact]
        public void StaminaAndVitalityClamps()
        {
            var player = new Player("小明", 1, 10000);
            // AddPhy clamps to the range 0 to MaxPhy: 100-30 = 70, adding 500 stops at 100, and
            // subtracting 200 stops at 0. Vitality follows the same rule with 10 as its cap.
            player.AddPhy(-30);
            Assert.Equal(70, player.Phy);
            player.AddPhy(500);
            Assert.Equal(100, player.Phy);
            player.AddPhy(-200);
            Assert.Equal(0, player.Phy);
            player.AddVitality(-4);
            Assert.Equal(6, player.Vitality);
            player.AddVitality(50);
            Assert.Equal(10, player.Vitality);
            player.AddVitality(-50);
            Assert.Equal(0, player.Vitality);

            // Raising MaxPhy by 10 lifts the cap to 110.
            player.AddMaxPhy(10);
            player.AddPhy(500);
            Assert.Equal(110, player.Phy);
            // MaxPhy is itself clamped to the range 0 to 30000, and MaxVitality the same way.
            player.AddMaxPhy(30000);
            Assert.Equal(30000, player.MaxPhy);
            player.AddMaxPhy(-31000);
            Assert.Equal(0, player.MaxPhy);
            // MaxVitality 10+5 allows Vitality to fill to 15.
            player.AddMaxVitality(5);
            player.AddVitality(50);
            Assert.Equal(15, player.Vitality);
            player.AddMaxVitality(30000);
            Assert.Equal(30000, player.MaxVitality);
            player.AddMaxVitality(-31000);
            Assert.Equal(0, player.MaxVitality);
        }

        [Fact]
        public void TalentCosts()
        {
            // Talent level 0 costs 20 gold and 20 exp, and level 4 costs 50 of each.
            Assert.Equal(20, Whole_Player.GetUpTalentLvNeedGold(0));
            Assert.Equal(50, Whole_Player.GetUpTalentLvNeedGold(4));
            Assert.Equal(20, Whole_Player.GetUpTalentLvNeedExp(0));
            Assert.Equal(50, Whole_Player.GetUpTalentLvNeedExp(4));
        }

        [Fact]
        public void JobChainAndItsLevels()
        {
            // Walks the chain from None to Job5. Each step records the level needed to leave the
            // current job and the talent cap of the new job.
            var job = JobType.None;
            var levels = new List<short>();
            var maxLvs = new List<short>();
            for (int i = 0; i < 5; i++)
            {
                levels.Add(Whole_Player.GetJobTransferNeedLv(job));
                job = Whole_Player.GetNextJob(job);
                maxLvs.Add(Whole_Player.GetTalentMaxLv(job));
                Assert.Equal(0, Whole_Player.GetJobTransferNeedItem(job).value);
            }
            Assert.Equal(JobType.Job5, job);
            // Transfers need levels 10, 30, 60, 90 and 120, and the caps reached are 30 through
            // 150.
            Assert.Equal(new List<short> { 10, 30, 60, 90, 120 }, levels);
            Assert.Equal(new List<short> { 30, 60, 90, 120, 150 }, maxLvs);
            // Job5 is the end: its next job is None and its transfer level is -1. None has no
            // talent cap (-1) and no transfer item (null).
            Assert.Equal(JobType.None, Whole_Player.GetNextJob(JobType.Job5));
            Assert.Equal(-1, Whole_Player.GetJobTransferNeedLv(JobType.Job5));
            Assert.Equal(-1, Whole_Player.GetTalentMaxLv(JobType.None));
            Assert.Null(Whole_Player.GetJobTransferNeedItem(JobType.None));
        }

        [Fact]
        public void SkinSexByIndexAndBattlePower()
        {
            Whole_Player.GetSkinSexByIndex(0, out byte sex, out int skin);
            Assert.Equal((1, 10000), (sex, skin));
            Whole_Player.GetSkinSexByIndex(7, out sex, out skin);
            Assert.Equal((2, 20003), (sex, skin));
            Whole_Player.GetSkinSexByIndex(8, out sex, out skin);
            Assert.Equal((0, 0), (sex, skin));

            var pets = new List<Pet>();
            foreach (var power in new[] { 3, 6, 1, 5, 2, 4 })
            {
                pets.Add(new Pet { BattlePower = power });
            }
            // Only the five strongest pets count: of 3, 6, 1, 5, 2 and 4, the 1 is dropped, giving
            // 20. Null or an empty list gives 0.
            Assert.Equal(6 + 5 + 4 + 3 + 2, Whole_Player.GetBattlePower(pets));
            Assert.Equal(0, Whole_Player.GetBattlePower(null));
            Assert.Equal(0, Whole_Player.GetBattlePower(new List<Pet>()));
        }

        [Fact]
        public void TalentContainerLookups()
        {
            // The overloads choose the key by argument type: long finds by Id, int by TalentId,
            // and department returns matches in insertion order.
            var container = new PlayerTalentContainer();
            container.Init(new List<PlayerTalent>
            {
                new PlayerTalent { Id = 1, TalentId = 2001, Department = PetDepartment.Ocean },
                new PlayerTalent { Id = 2, TalentId = 2002, Department = PetDepartment.Ocean },
                new PlayerTalent { Id = 3, TalentId = 5001, Department = PetDepartment.Dark }
            });

            Assert.Equal(2002, container.GetPlayerTalent(2L).TalentId);
            Assert.Equal(3, container.GetPlayerTalent(5001).Id);
            Assert.Equal(new long[] { 1, 2 }, container.GetPlayerTalent(PetDepartment.Ocean).ConvertAll(x => x.Id));
            Assert.Null(container.GetPlayerTalent(9L));
            Assert.Null(container.GetPlayerTalent(9));
            // A department with no talents gives null, not an empty list.
            Assert.Null(container.GetPlayerTalent(PetDepartment.Land));
        }
    }
}
