/*
 * Checks the sword-and-shield equipment. It covers which slots each kind of piece answers for, and
 * how equipping a piece displaces any equipped piece that covers one of the same slots. It also
 * checks that inventory is kept per weapon type and that a copied loadout is unaffected by later
 * changes to the original. The static helpers give every ability field a fresh AbilityData, so
 * each result can be matched to the field that gave it.
 */
using System.Linq;
using BeastBreaker.Data;
using BeastBreaker.Data.Equipment;
using UnityEngine;
using Xunit;
using static BeastBreaker.Data.Equipment.SwordComponentType;

namespace BeastBreaker.Tests
{
    public class EquipmentTests
    {
        /// <summary>
        /// Every call makes a separate AbilityData, so each slot's expected ability is a distinct
        /// instance and a wrong field fails the comparison.
        /// </summary>
        static AbilityData Ability() => ScriptableObject.CreateInstance<AbilityData>();

        static SwordShieldPart Part(SwordShieldPart.PartType partType)
        {
            var part = ScriptableObject.CreateInstance<SwordShieldPart>();
            part.partType = partType;
            part.bladePlateAbility = Ability();
            part.hiltBossAbility = Ability();
            return part;
        }

        static SwordShieldComponent Component(SwordComponentType compType)
        {
            var component = ScriptableObject.CreateInstance<SwordShieldComponent>();
            component.compType = compType;
            component.ability = Ability();
            return component;
        }

        static SwordShieldKit Kit()
        {
            var kit = ScriptableObject.CreateInstance<SwordShieldKit>();
            kit.hiltAbility = Ability();
            kit.bladeAbility = Ability();
            kit.plateAbility = Ability();
            kit.bossAbility = Ability();
            return kit;
        }

        /// <summary>
        /// Asks the piece for the slots in the fixed order Hilt, Blade, Plate, Boss; a slot it does
        /// not cover comes back null.
        /// </summary>
        static AbilityData[] Slots(SwordEquipment equipment) =>
            new[] { Hilt, Blade, Plate, Boss }.Select(equipment.GetAbilityForSlot).ToArray();

        [Fact]
        public void EachPieceAnswersForTheSlotsItCovers()
        {
            var sword = Part(SwordShieldPart.PartType.Sword);
            var shield = Part(SwordShieldPart.PartType.Shield);
            var kit = Kit();
            var boss = Component(Boss);

            // A sword's two abilities land on Hilt and Blade and a shield's on Plate and Boss,
            // with hiltBossAbility and bladePlateAbility swapping positions between the two part
            // types.
            Assert.Equal(new[] { sword.hiltBossAbility, sword.bladePlateAbility, null, null }, Slots(sword));
            Assert.Equal(new[] { null, null, shield.bladePlateAbility, shield.hiltBossAbility }, Slots(shield));
            Assert.Equal(new[] { kit.hiltAbility, kit.bladeAbility, kit.plateAbility, kit.bossAbility }, Slots(kit));
            Assert.Equal(new[] { null, null, null, boss.ability }, Slots(boss));

            // GetAllAbilities lists a part's bladePlate ability first, unlike the slot order.
            Assert.Equal(new[] { sword.bladePlateAbility, sword.hiltBossAbility }, sword.GetAllAbilities());
            Assert.Equal(new[] { kit.hiltAbility, kit.bladeAbility, kit.plateAbility, kit.bossAbility }, kit.GetAllAbilities());
            Assert.Equal(new[] { boss.ability }, boss.GetAllAbilities());
        }

        [Fact]
        public void EquippingDisplacesWhatCoversTheSameSlots()
        {
            var loadout = new AvatarData().equipment;
            var sword = Part(SwordShieldPart.PartType.Sword);
            var otherSword = Part(SwordShieldPart.PartType.Sword);
            var shield = Part(SwordShieldPart.PartType.Shield);
            var blade = Component(Blade);
            var hilt = Component(Hilt);
            var plate = Component(Plate);
            var kit = Kit();

            loadout.Equip(sword);
            loadout.Equip(shield);
            loadout.Equip(blade);
            loadout.Equip(hilt);
            // The blade displaces the sword, which covers Blade; shield and hilt overlap nothing
            // still equipped, so three pieces remain, in equip order.
            Assert.Equal(new SwordEquipment[] { shield, blade, hilt }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(plate);
            // The plate displaces the shield, which covers Plate; the new piece joins at the end.
            Assert.Equal(new SwordEquipment[] { blade, hilt, plate }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(sword);
            // The sword covers Hilt and Blade, so it removes both components but keeps the plate.
            Assert.Equal(new SwordEquipment[] { plate, sword }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(shield);
            loadout.Equip(otherSword);
            // The shield displaces the plate, and otherSword displaces sword though it is a
            // different instance, since displacement goes by slot.
            Assert.Equal(new SwordEquipment[] { shield, otherSword }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(kit);
            // Covering all four slots, the kit displaces every equipped piece.
            Assert.Equal(new[] { kit }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(blade);
            // The blade's single slot is enough to displace the whole kit.
            Assert.Equal(new[] { blade }, loadout.GetEquipped(WeaponType.Sword));
            var otherBlade = Component(Blade);
            loadout.Equip(otherBlade);
            Assert.Equal(new[] { otherBlade }, loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(blade);

            Assert.True(loadout.IsEquipped(blade));
            loadout.Unequip(blade);
            Assert.False(loadout.IsEquipped(blade));
            Assert.Empty(loadout.GetEquipped(WeaponType.Sword));
            loadout.Equip(kit);
            // Sword pieces are filed under WeaponType.Sword only, so the Bow list stays empty even
            // with the kit equipped.
            Assert.Empty(loadout.GetEquipped(WeaponType.Bow));
        }

        [Fact]
        public void InventoryIsKeptPerWeaponType()
        {
            var loadout = new AvatarEquipmentData();
            var sword = Part(SwordShieldPart.PartType.Sword);
            var kit = Kit();

            loadout.AddToInventory(sword);
            loadout.AddToInventory(kit);

            Assert.Equal(new SwordEquipment[] { sword, kit }, loadout.GetInventory(WeaponType.Sword));
            Assert.Empty(loadout.GetInventory(WeaponType.Bow));
        }

        [Fact]
        public void ACopyOfALoadoutKeepsItsOwnState()
        {
            var original = new AvatarEquipmentData();
            var sword = Part(SwordShieldPart.PartType.Sword);
            var kit = Kit();
            original.selectedWeapon = WeaponType.Bow;
            original.unlockedWeapons.Add(WeaponType.Sword);
            original.Equip(sword);
            original.AddToInventory(sword);

            // The copy is taken before the original gains Bow and the kit, and the asserts check
            // that none of those changes reached it.
            var copy = new AvatarEquipmentData(original);
            original.unlockedWeapons.Add(WeaponType.Bow);
            original.Equip(kit);
            original.AddToInventory(kit);

            Assert.Equal(WeaponType.Bow, copy.selectedWeapon);
            Assert.Equal(new[] { WeaponType.Sword }, copy.unlockedWeapons);
            Assert.Equal(new[] { sword }, copy.GetEquipped(WeaponType.Sword));
            Assert.Equal(new[] { sword }, copy.GetInventory(WeaponType.Sword));
        }
    }
}
