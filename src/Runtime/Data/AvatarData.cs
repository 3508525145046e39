/*
 * Holds the player's progression and loadout as plain classes: renown, biomes, expeditions,
 * companions and equipment kept per weapon. The equipment data has an equipped dictionary and an
 * inventory dictionary, both keyed by weapon type and seeded with all five types. Every equipment
 * method looks up the list for the item's weaponType and silently does nothing when no list is
 * found. Equip first drops the equipped items the new one conflicts with, then adds it.
 */
using BeastBreaker.Data.Equipment;
using System.Collections.Generic;

namespace BeastBreaker.Data
{
    public class AvatarData
    {
        public int renownLevel;
        public int renownExp;
        public List<BiomeData> currentBiomes = new();
        public List<BiomeData> pastBiomes = new();
        public List<ExpeditionData> availableExpeditions = new();
        public int companionSlots = 1;
        public List<CompanionData> selectedCompanions = new();
        public List<CompanionData> unlockedCompanions = new();
        public AvatarEquipmentData equipment = new();
    }

    public class AvatarEquipmentData
    {
        private readonly Dictionary<WeaponType, List<Equipment.Equipment>> equipped, inventory;

        public WeaponType selectedWeapon { get; set; }
        /// <summary>
        /// Readonly only fixes the field; the set's contents can still change.
        /// </summary>
        public readonly HashSet<WeaponType> unlockedWeapons = new();

        public AvatarEquipmentData()
        {
            // Each of the five WeaponType values gets its own empty list, so later lookups find
            // one.
            equipped = new()
            {
                [WeaponType.Sword] = new(),
                [WeaponType.Bow] = new(),
                [WeaponType.Hammer] = new(),
                [WeaponType.Dagger] = new(),
                [WeaponType.Spellbook] = new(),
            };
            inventory = new()
            {
                [WeaponType.Sword] = new(),
                [WeaponType.Bow] = new(),
                [WeaponType.Hammer] = new(),
                [WeaponType.Dagger] = new(),
                [WeaponType.Spellbook] = new(),
            };
        }

        /// <summary>
        /// Copies the set and each per-type list into new containers, so changes to the copy's
        /// lists leave the source untouched; the Equipment assets inside are shared, not cloned.
        /// </summary>
        public AvatarEquipmentData(AvatarEquipmentData equipmentData)
        {
            selectedWeapon = equipmentData.selectedWeapon;
            unlockedWeapons = new(equipmentData.unlockedWeapons);
            equipped = new();
            foreach (var kv in equipmentData.equipped)
                equipped.Add(kv.Key, new(kv.Value));
            inventory = new();
            foreach (var kv in equipmentData.inventory)
                inventory.Add(kv.Key, new(kv.Value));
        }

        /// <summary>
        /// Scans backwards so RemoveAt does not shift items that are not yet checked. Example: with
        /// a Sword part and a Blade component equipped, equipping a kit removes both, then adds the
        /// kit.
        /// </summary>
        public void Equip(Equipment.Equipment equipment)
        {
            if (equipped.TryGetValue(equipment.weaponType, out var inUse))
            {
                // In case of conflicting part, could check only one tho...
                for (int index = inUse.Count - 1; 0 <= index; index--)
                {
                    var other = inUse[index];
                    if (equipment.ConflictsWith(other))
                        inUse.RemoveAt(index);
                }

                // Re-equipping a sword item does not duplicate it: every sword item conflicts with
                // itself, so the earlier copy was just removed.
                inUse.Add(equipment);
            }
        }

        /// <summary>
        /// List.Remove drops only the first matching reference; an item that is not equipped leaves
        /// the list unchanged.
        /// </summary>
        public void Unequip(Equipment.Equipment equipment)
        {
            if (equipped.TryGetValue(equipment.weaponType, out var inUse))
                inUse.Remove(equipment);
        }

        public bool IsEquipped(Equipment.Equipment equipment)
        {
            if (equipped.TryGetValue(equipment.weaponType, out var inUse))
                return inUse.Contains(equipment);
            return false;
        }

        /// <summary>
        /// Yields from the live list, so equipping or unequipping while it is being enumerated
        /// makes the enumerator throw.
        /// </summary>
        public IEnumerable<Equipment.Equipment> GetEquipped(WeaponType weaponType)
        {
            if (equipped.TryGetValue(weaponType, out var inUse))
            {
                foreach (var item in inUse)
                    yield return item;
            }
        }

        /// <summary>
        /// The inventory and equipped lists are independent: adding here has no duplicate check and
        /// does not equip the item.
        /// </summary>
        public void AddToInventory(Equipment.Equipment equipment)
        {
            if (inventory.TryGetValue(equipment.weaponType, out var stored))
                stored.Add(equipment);
        }

        public IEnumerable<Equipment.Equipment> GetInventory(WeaponType weaponType)
        {
            if (inventory.TryGetValue(weaponType, out var stored))
            {
                foreach (var item in stored)
                    yield return item;
            }
        }
    }
}
