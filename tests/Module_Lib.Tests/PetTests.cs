/*
 * Checks Pet derived values and containers. GetBaseProperty turns aptitude, level and phase into
 * combat stats, and ComputeBattlePower and ComputeEvaluate grade them. Skills and equipment are
 * found by id or type. The arena, simple and skin forms rebuild pets with the field sets they
 * carry, and PetContainer keeps PetIdList in step with adds and removes.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Define;
using Module_Lib.Simple;
using Module_Lib.Whole;
using Xunit;

namespace Module_Lib.Tests
{
    public class PetTests
    {
        /// <summary>
        /// A level-10 Forest pet whose aptitudes run from 0 to the 255 maximum, so each stat shows
        /// its full, partial or base-only value.
        /// </summary>
        private static Pet NewPet()
        {
            return new Pet
            {
                Id = 7, Race = 101004, Department = PetDepartment.Forest, Gender = 1, Phases = 1, Lv = 10,
                Ap_HP = 255, Ap_Speed = 255, Ap_Atk = 102, Ap_BAtk = 51, Ap_Def = 255, Ap_BDef = 0
            };
        }

        [Fact]
        public void BasePropertyFromApLevelAndPhase()
        {
            var pet = NewPet();
            var baseProperty = pet.GetBaseProperty();
            Assert.Equal(7, baseProperty.Id);
            // Each stat is a scale times Ap/255 plus a base. Atk gives 100*0.5*102/255+10 = 30,
            // and BDef with Ap 0 leaves only its base of 5.
            Assert.Equal(100 * 1.25 + 50, baseProperty.At_MaxHP);
            Assert.Equal(100 * 0.2 + 5, baseProperty.At_Speed);
            Assert.Equal(100 * 0.5 * 102 / 255 + 10, baseProperty.At_Atk);
            Assert.Equal(100 * 0.5 * 51 / 255 + 10, baseProperty.At_BAtk);
            Assert.Equal(100 * 0.5 + 5, baseProperty.At_Def);
            Assert.Equal(5, baseProperty.At_BDef);
            Assert.Equal(0.95f, baseProperty.At_Hit);

            pet.Phases = 2;
            // Phase 2 multiplies the HP term by 1.2: 100*1.25*1.2+50 = 200.
            Assert.Equal(100 * 1.25 * 1.2 + 50, pet.GetBaseProperty().At_MaxHP);
        }

        [Fact]
        public void EvaluateAndBattlePowerThresholds()
        {
            // At_MaxHP 1000 counts as 300 and the other five stats add one for one, for a total of
            // 315.
            Assert.Equal(300 + 1 + 2 + 3 + 4 + 5, Whole_Pet.ComputeBattlePower(new Pet { At_MaxHP = 1000, At_Speed = 1, At_Atk = 2, At_BAtk = 3, At_Def = 4, At_BDef = 5 }));
            // The evaluate input uses the same weighting: MaxHP 10 counts as 3, so Speed total-3
            // makes the sum exactly total.
            var cases = new (byte phases, int total, PetEvaluate evaluate)[]
            {
                (1, 1700, PetEvaluate.D), (1, 1699, PetEvaluate.E), (1, 700, PetEvaluate.E), (1, 699, PetEvaluate.F),
                (2, 12500, PetEvaluate.B), (2, 12499, PetEvaluate.C), (2, 6500, PetEvaluate.C), (2, 6499, PetEvaluate.D),
                (3, 55000, PetEvaluate.S), (3, 54999, PetEvaluate.A), (3, 30000, PetEvaluate.A), (3, 29999, PetEvaluate.B),
                (0, 99999, PetEvaluate.None)
            };
            foreach (var c in cases)
            {
                Assert.Equal(c.evaluate, Whole_Pet.ComputeEvaluate(new Pet { Phases = c.phases, At_MaxHP = 10, At_Speed = c.total - 3 }));
            }
        }

        [Fact]
        public void SoulItemByLevel()
        {
            // Level 0 and level 150 give no item. Levels 1-29 give the first soul item, and the id
            // rises by one at the steps checked below.
            Assert.Equal(0, Whole_Pet.GetPetUpLvSoulItemID(0));
            Assert.Equal(1100000, Whole_Pet.GetPetUpLvSoulItemID(1));
            Assert.Equal(1100000, Whole_Pet.GetPetUpLvSoulItemID(29));
            Assert.Equal(1100001, Whole_Pet.GetPetUpLvSoulItemID(30));
            Assert.Equal(1100002, Whole_Pet.GetPetUpLvSoulItemID(60));
            Assert.Equal(1100003, Whole_Pet.GetPetUpLvSoulItemID(119));
            Assert.Equal(1100004, Whole_Pet.GetPetUpLvSoulItemID(149));
            Assert.Equal(0, Whole_Pet.GetPetUpLvSoulItemID(150));
        }

        [Fact]
        public void DepartmentHurtAndResist()
        {
            var pet = new Pet
            {
                OceanHurt = 1, LandHurt = 2, ForestHurt = 3, LightHurt = 4, DarkHurt = 5,
                OceanResist = 10, LandResist = 20, ForestResist = 30, LightResist = 40, DarkResist = 50
            };
            for (int i = 1; i <= 5; i++)
            {
                // Department 1 to 5 maps to Ocean, Land, Forest, Light and Dark fields in that
                // order, and None yields 0.
                Assert.Equal(i, pet.GetDepartmentHurt((PetDepartment)i));
                Assert.Equal(i * 10, pet.GetDepartmentResist((PetDepartment)i));
            }
            Assert.Equal(0, pet.GetDepartmentHurt(PetDepartment.None));
            Assert.Equal(0, pet.GetDepartmentResist(PetDepartment.None));
        }

        [Fact]
        public void SkillsFoundAndUpdatedById()
        {
            var pet = new Pet
            {
                Skill_1 = new PetActiveSkill { Id = 11 },
                Skill_2 = new PetActiveSkill { Id = 12 },
                Skill_3 = new PetPassiveSkill { Id = 13 },
                Skill_4 = new PetPassiveSkill { Id = 14 }
            };
            // GetSkill searches the four slots by Id and returns the slot object, or null if none
            // matches.
            Assert.Same(pet.Skill_2, pet.GetSkill(12));
            Assert.Same(pet.Skill_4, pet.GetSkill(14));
            Assert.Null(pet.GetSkill(99));

            var upgraded = new PetPassiveSkill { Id = 13, Lv = 5 };
            // UpdateSkill replaces the slot holding the same Id. An unmatched Id leaves all slots
            // untouched.
            pet.UpdateSkill(upgraded);
            Assert.Same(upgraded, pet.Skill_3);
            pet.UpdateSkill(new PetActiveSkill { Id = 99 });
            Assert.Equal(11, pet.Skill_1.Id);
            // Slot 1 holds an active skill, so a passive skill with its Id throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => pet.UpdateSkill(new PetPassiveSkill { Id = 11 }));
        }

        [Fact]
        public void EquipSlotsByType()
        {
            var pet = new Pet();
            // Every EquipType from Ring to Alchemy has its own slot; HaveEquip is true while any
            // slot is filled.
            for (int type = (int)EquipType.Ring; type <= (int)EquipType.Alchemy; type++)
            {
                var equip = new PetEquip { Id = type * 100, SubType = type };
                pet.Equip(equip);
                Assert.Same(equip, pet.GetEquip((EquipType)type));
                Assert.True(pet.HaveEquip());
                pet.UnEquip((EquipType)type);
                Assert.Null(pet.GetEquip((EquipType)type));
                Assert.False(pet.HaveEquip());
            }
            pet.Equip(new PetEquip { Id = 1, SubType = (int)EquipType.Necklace });
            // Necklace_Id follows the equipped necklace and returns to 0 after UnEquip.
            Assert.Equal(1, pet.Necklace_Id);
            pet.UnEquip(EquipType.Necklace);
            Assert.Equal(0, pet.Necklace_Id);
            // Arms lies outside the slot range, so equipping it is silently ignored.
            pet.Equip(new PetEquip { Id = 2, SubType = (int)EquipType.Arms });
            Assert.False(pet.HaveEquip());
            Assert.Null(pet.GetEquip(EquipType.Arms));
        }

        [Fact]
        public void CloneIsDeepCopy()
        {
            var pet = NewPet();
            pet.Skill_1 = new PetActiveSkill { Id = 11, Name = "火球" };
            pet.Ring = new PetEquip { Id = 5, SubType = (int)EquipType.Ring };
            var clone = pet.Clone();
            Assert.NotSame(pet, clone);
            Assert.Equal(pet.Ap_Atk, clone.Ap_Atk);
            Assert.Equal("火球", clone.Skill_1.Name);
            // Changing the clone's ring leaves the original at 5, so nested equipment is copied
            // too.
            clone.Ring.Id = 6;
            Assert.Equal(5, pet.Ring.Id);
        }

        [Fact]
        public void ArenaAndSimpleSnapshotsRebuildPets()
        {
            var pet = NewPet().GetBaseProperty();
            pet.Evaluate = PetEvaluate.C;
            pet.BattlePower = 321;
            pet.DarkResist = 0.3f;
            pet.At_HP = 90;

            // ArenaPet carries combat stats, resists and BattlePower back into a Pet; PetSkin
            // keeps race, phase and evaluate.
            var arenaPet = new ArenaPet(pet);
            var fromArena = new Pet(arenaPet);
            Assert.Equal(pet.Id, fromArena.Id);
            Assert.Equal(pet.At_Atk, fromArena.At_Atk);
            Assert.Equal(pet.At_CritPow, fromArena.At_CritPow);
            Assert.Equal(0.3f, fromArena.DarkResist);
            Assert.Equal(321, fromArena.BattlePower);
            var skin = new PetSkin(arenaPet);
            Assert.Equal((pet.Race, pet.Phases, PetEvaluate.C), (skin.Race, skin.Phases, skin.Evaluate));

            // Simple_Pet keeps identity, level, department and HP but not attack, which comes back
            // as 0.
            var fromSimple = new Pet(new Simple_Pet(pet));
            Assert.Equal((pet.Id, pet.Race, pet.Gender, pet.Lv, pet.At_HP, pet.At_MaxHP), (fromSimple.Id, fromSimple.Race, fromSimple.Gender, fromSimple.Lv, fromSimple.At_HP, fromSimple.At_MaxHP));
            Assert.Equal(PetDepartment.Forest, fromSimple.Department);
            Assert.Equal(0, fromSimple.At_Atk);
        }

        [Fact]
        public void GuideStarterPetsAreLevelOneAndRatedF()
        {
            Assert.Equal(3, Whole_Guide.SelectPetList.Count);
            foreach (var pet in Whole_Guide.SelectPetList)
            {
                Assert.Equal((1, 1, PetEvaluate.F), (pet.Lv, pet.Phases, pet.Evaluate));
                // Each starter pet's stored evaluate must equal what ComputeEvaluate gives for its
                // base stats.
                Assert.Equal(pet.Evaluate, Whole_Pet.ComputeEvaluate(pet.GetBaseProperty()));
            }
        }

        [Fact]
        public void PetContainerAddRemoveAndIdList()
        {
            // Count and PetIdList are preset to match the pets given to Init.
            var container = new PetContainer { Count = 2, PetIdList = "[1,2]" };
            container.Init(new List<Pet> { new Pet { Id = 1 }, new Pet { Id = 2 } });
            Assert.Equal(2, container.GetPet(2).Id);

            // AddPet and RemovePet update Count and PetIdList together. Removing an unknown id
            // changes nothing.
            container.AddPet(new Pet { Id = 3 });
            Assert.Equal(3, container.Count);
            Assert.Equal("[1,2,3]", container.PetIdList);
            container.RemovePet(1);
            Assert.Equal(2, container.Count);
            Assert.Equal("[2,3]", container.PetIdList);
            Assert.Null(container.GetPet(1));
            container.RemovePet(99);
            Assert.Equal(2, container.Count);
            Assert.Equal(2, container.GetPetList().Count);
        }
    }
}
