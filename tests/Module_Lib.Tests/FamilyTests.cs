/*
 * Covers Family member storage keyed by PlayerId, the recent-event log kept as compressed JSON in
 * LatelyStr, and FamilyTechnology levels with the buffs they add. Member updates change the stored
 * object in place. The log must be loaded with InitLately before it is read.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Define;
using Xunit;

namespace Module_Lib.Tests
{
    public class FamilyTests
    {
        [Fact]
        public void MembersAddedUpdatedAndRemoved()
        {
            var family = new Family();
            family.InitFamilyMember(new List<FamilyMember> { new FamilyMember { PlayerId = 1, Name = "甲" } });
            family.AddFamilyMember(new FamilyMember { PlayerId = 2, Name = "乙" });
            Assert.Equal(2, family.MemberCount);
            // A second member with the same PlayerId throws, and the count stays 2.
            Assert.Throws<ArgumentException>(() => family.AddFamilyMember(new FamilyMember { PlayerId = 2 }));
            Assert.Equal(2, family.GetFamilyMemberList().Count);

            // Update is matched by PlayerId; Name, Position and Contribution are copied, but Id
            // stays 0 on the stored member.
            family.UpdateFamilyMember(new FamilyMember { Id = 99, PlayerId = 2, Name = "丙", Position = FamilyPosition.Manager, Contribution = 30 });
            var member = family.GetFamilyMember(2);
            Assert.Equal(("丙", FamilyPosition.Manager, 30L, 0L), (member.Name, member.Position, member.Contribution, member.Id));

            family.RemoveFamilyMember(1);
            // Removing an unknown PlayerId is a no-op, not an error.
            family.RemoveFamilyMember(42);
            Assert.Equal(1, family.MemberCount);
            Assert.Null(family.GetFamilyMember(1));
            // Same reference: the update changed the existing object rather than replacing it.
            Assert.Same(member, family.GetFamilyMemberList()[0]);
        }

        [Fact]
        public void LatelyLogIsStoredCompressedAndReadBack()
        {
            var family = new Family();
            var time = new DateTime(2026, 12, 13, 10, 0, 0);
            family.AddLately(new FamilyLately { type = FamilyLatelyType.Create, operate = "甲", time = time });
            family.AddLately(new FamilyLately { type = FamilyLatelyType.Join, operate = "甲", target = "乙" });
            // LatelyStr holds compressed JSON whose keys are the lowercase field names.
            Assert.Contains("\"target\":\"乙\"", Tools.Decompress(family.LatelyStr));

            var loaded = new Family { LatelyStr = family.LatelyStr };
            // InitLately parses LatelyStr into the list; without it, the list would not be filled
            // from the string.
            loaded.InitLately();
            var list = loaded.GetLatelyList();
            Assert.Equal(2, list.Count);
            Assert.Equal((FamilyLatelyType.Create, "甲", time), (list[0].type, list[0].operate, list[0].time));
            Assert.Equal("乙", list[1].target);

            var empty = new Family();
            empty.InitLately();
            // A family whose LatelyStr was never set gives an empty list after InitLately.
            Assert.Empty(empty.GetLatelyList());
        }

        [Fact]
        public void LatelyLogDropsTheOldestAtFifty()
        {
            var family = new Family();
            for (int i = 0; i < 60; i++)
            {
                family.AddLately(new FamilyLately { operate = i.ToString() });
            }
            var list = family.GetLatelyList();
            // After 60 adds, 49 entries remain, from "11" to "59", oldest first. The eleven oldest
            // were dropped, and the list never reaches 50.
            Assert.Equal(49, list.Count);
            Assert.Equal("11", list[0].operate);
            Assert.Equal("59", list[48].operate);
        }

        [Fact]
        public void TechnologyLevelsByDepartmentAndIndex()
        {
            var technology = new FamilyTechnology();
            // Five departments, numbered 1 to 5, each with nine indexes; each level encodes its
            // slot as department*10+index.
            for (int department = 1; department <= 5; department++)
            {
                for (int index = 0; index < 9; index++)
                {
                    technology.SetTechnologyLv((PetDepartment)department, index, (short)(department * 10 + index));
                }
            }
            for (int department = 1; department <= 5; department++)
            {
                for (int index = 0; index < 9; index++)
                {
                    Assert.Equal(department * 10 + index, technology.GetTechnologyLv((PetDepartment)department, index));
                }
            }
            // Named properties map to slots: 10 is Ocean index 0, 25 Land index 5, 34 Forest index
            // 4, 46 Light index 6, and 58 Dark index 8.
            Assert.Equal((10, 25, 34, 46, 58), (technology.Ocean_HP, technology.Land_Speed, technology.Forest_BDef, technology.Light_Hit, technology.Dark_Crit));
            // A set outside the department or index range is ignored, and a get there returns -1.
            technology.SetTechnologyLv(PetDepartment.None, 0, 7);
            technology.SetTechnologyLv(PetDepartment.Ocean, 9, 7);
            Assert.Equal(-1, technology.GetTechnologyLv(PetDepartment.None, 0));
            Assert.Equal(-1, technology.GetTechnologyLv(PetDepartment.Ocean, 9));
        }

        [Fact]
        public void TechnologyBuffsStack()
        {
            var technology = new FamilyTechnology { Light_HP = 5, Light_Hit = 2, Light_Crit = 3, Dark_Atk = 9 };
            var dict = new Dictionary<Buff, float> { { Buff.Rate_At_MaxHP, 0.5f } };
            // GetBuff adds into the dictionary. Light_HP 5 across two calls turns 0.5 into 0.6, so
            // each level adds 0.01 per call; Light_Crit 3 gives 0.06 the same way.
            technology.GetBuff(PetDepartment.Light, dict);
            technology.GetBuff(PetDepartment.Light, dict);
            // PetDepartment.None changes nothing.
            technology.GetBuff(PetDepartment.None, dict);
            Assert.Equal(0.6f, dict[Buff.Rate_At_MaxHP], 4);
            Assert.Equal(0.04f, dict[Buff.Rate_At_Hit], 4);
            Assert.Equal(0.04f, dict[Buff.Rate_At_BHit], 4);
            Assert.Equal(0.06f, dict[Buff.Rate_At_BCrit], 4);
            // Dark_Atk is not read for Light, yet the key is present at 0. Calls add keys even
            // when their value is zero, ending with 11 keys.
            Assert.Equal(0f, dict[Buff.Rate_At_Atk]);
            Assert.Equal(11, dict.Count);
        }
    }
}
