// Does Unity's part for the game-data library: makes the assets as the editor's Create menu and inspector would,
// then calls the library as the rest of the game does and prints what it answers.
using System;
using System.Linq;
using System.Reflection;
using BeastBreaker.Data;
using BeastBreaker.Data.Equipment;
using UnityEngine;

// Each call creates a new AbilityData, so no two pieces share an ability instance.
AbilityData Ability(string displayName)
{
    var ability = ScriptableObject.CreateInstance<AbilityData>();
    ability.displayName = displayName;
    return ability;
}

// The equipment tests expect a Sword part to answer Hilt with hiltBossAbility and Blade with
// bladePlateAbility, and a Shield part to answer Plate with bladePlateAbility and Boss with
// hiltBossAbility.
SwordShieldPart Part(string displayName, SwordShieldPart.PartType partType, string bladePlate, string hiltBoss)
{
    var part = ScriptableObject.CreateInstance<SwordShieldPart>();
    part.displayName = displayName;
    part.partType = partType;
    part.bladePlateAbility = Ability(bladePlate);
    part.hiltBossAbility = Ability(hiltBoss);
    return part;
}

SwordShieldComponent Component(string displayName, SwordComponentType compType, string ability)
{
    var component = ScriptableObject.CreateInstance<SwordShieldComponent>();
    component.displayName = displayName;
    component.compType = compType;
    component.ability = Ability(ability);
    return component;
}

var sword = Part("Iron Sword", SwordShieldPart.PartType.Sword, "Cleave", "Parry");
var shield = Part("Oak Shield", SwordShieldPart.PartType.Shield, "Bash", "Brace");
var blade = Component("Serrated Blade", SwordComponentType.Blade, "Rend");
var boss = Component("Spiked Boss", SwordComponentType.Boss, "Impale");
// The kit answers Hilt, Blade, Plate and Boss, so equipping it displaces every other sword piece.
var kit = ScriptableObject.CreateInstance<SwordShieldKit>();
kit.displayName = "Warden's Kit";
kit.hiltAbility = Ability("Riposte");
kit.bladeAbility = Ability("Sunder");
kit.plateAbility = Ability("Bulwark");
kit.bossAbility = Ability("Stagger");

var element = ScriptableObject.CreateInstance<BeastElement>();
element.displayName = "Forge";
var identity = ScriptableObject.CreateInstance<BeastIdentity>();
identity.displayName = "Cinder Wyrm";
identity.element = element;
var biome = ScriptableObject.CreateInstance<BiomeData>();
biome.name = "Ashen Steppe";
biome.locationNames = new[] { "Scorched Ford", "Basalt Ridge" };
biome.locationCount = 2;
biome.beasts = new[] { new BiomeBeastData { forgeIdentity = identity } };
biome.maxBeastLevel = 5;
var questType = ScriptableObject.CreateInstance<QuestTypeData>();
questType.displayName = "Hunt";
// With renownRequired 2 and cluesRequired 3, the hunt cannot depart until the avatar reaches
// renown level 2 and three clues are found.
var quest = ScriptableObject.CreateInstance<QuestData>();
quest.name = "The Cinder Wyrm";
quest.type = questType;
quest.description = "A wyrm of living embers has been seen at the ford.";
quest.renownRequired = 2;
quest.cluesRequired = 3;
quest.biome = biome;
quest.beastIdentity = identity;
quest.beastLevel = 4;
var companion = ScriptableObject.CreateInstance<CompanionData>();
companion.displayName = "Pip";
companion.abilityDescription = "Sniffs out clues.";
var consumable = ScriptableObject.CreateInstance<ConsumableData>();
consumable.displayName = "Smelling Salts";
consumable.effectDescription = "Wakes a stunned ally.";

// Unity's serializer fills the private [SerializeField] field from the asset.
var renownTable = ScriptableObject.CreateInstance<LinearTable>();
// Rows after the header map an exp threshold to a level, and GetValue answers from the last row at
// or below its input: 99 gives 1, 120 gives 2, 400 gives 3. A renamed field makes GetField return
// null, and SetValue then throws.
typeof(LinearTable).GetField("csvSource", BindingFlags.NonPublic | BindingFlags.Instance)
    .SetValue(renownTable, new TextAsset("exp,level\n0,1\n100,2\n250,3\n"));

// Level 1 is below the quest's renown need, so the first listing shows the hunt unable to depart.
var avatar = new AvatarData { renownLevel = renownTable.GetValue(0) };
avatar.currentBiomes.Add(biome);
avatar.unlockedCompanions.Add(companion);
avatar.selectedCompanions.Add(companion);
Console.WriteLine($"Biome: {avatar.currentBiomes[0].name}; companion: {companion.displayName}, {companion.abilityDescription}");
Console.WriteLine($"Consumable: {consumable.displayName}, {consumable.effectDescription} Uses {consumable.uses}, craft cost {consumable.craftCost}");

var loadout = avatar.equipment;
loadout.unlockedWeapons.Add(WeaponType.Sword);
foreach (var item in new SwordEquipment[] { sword, shield, blade, boss, kit })
    loadout.AddToInventory(item);
Console.WriteLine($"Inventory: {string.Join(", ", loadout.GetInventory(WeaponType.Sword).Select(e => e.displayName))}");
// The pieces displace each other by shared slots: the blade displaces the sword, the boss the
// shield, the kit both remaining pieces, and the final sword the kit.
foreach (var item in new SwordEquipment[] { sword, shield, blade, boss, kit, sword })
{
    loadout.Equip(item);
    var equipped = loadout.GetEquipped(WeaponType.Sword).Cast<SwordEquipment>().ToList();
    // Each slot shows the ability of the first equipped piece that answers it, or - if none does;
    // with sword and shield equipped that is Parry, Cleave, Bash and Brace for Hilt, Blade, Plate
    // and Boss.
    var slots = ((SwordComponentType[])Enum.GetValues(typeof(SwordComponentType))).Select(slot =>
        $"{slot}: {equipped.Select(e => e.GetAbilityForSlot(slot)).FirstOrDefault(a => a != null)?.displayName ?? "-"}");
    Console.WriteLine($"Equip {item.displayName} -> {string.Join(", ", equipped.Select(e => e.displayName))}");
    Console.WriteLine($"  {string.Join(", ", slots)}");
}

loadout.unlockedWeapons.Add(WeaponType.Bow);
loadout.selectedWeapon = WeaponType.Bow;
// The loadout tests expect later changes to the original not to reach this copy.
var copy = new AvatarEquipmentData(loadout);
Console.WriteLine($"Copy of the loadout: {copy.selectedWeapon} selected, {string.Join(", ", copy.unlockedWeapons)} unlocked");

var hunt = new ExpeditionData
{
    quest = quest,
    biome = quest.biome,
    beast = new BeastData(quest.beastIdentity, quest.beastLevel),
    locationName = biome.locationNames[0],
    renownReward = 50,
};
// With no quest, the roam can always depart and keeps its own description, while the hunt's
// description reads from its quest.
var roam = new ExpeditionData { biome = biome, locationName = biome.locationNames[1], description = "Roam the ridge." };
avatar.availableExpeditions.Add(hunt);
avatar.availableExpeditions.Add(roam);
// Because it reads avatar and hunt at call time, each listing shows their current renown and
// clues.
void PrintExpeditions(string when)
{
    Console.WriteLine($"Expeditions at renown {avatar.renownLevel} with {hunt.cluesFound} clues ({when}):");
    foreach (var expedition in avatar.availableExpeditions)
        Console.WriteLine($"  {expedition.locationName}: {expedition.description} Can depart: {expedition.CanDepartOnExpedition(avatar)}");
}
PrintExpeditions("new avatar");
// 120 exp falls between the 100 and 250 rows, so level 2 meets the renown need, but the hunt still
// lacks clues.
avatar.renownExp = 120;
avatar.renownLevel = renownTable.GetValue(avatar.renownExp);
PrintExpeditions($"{avatar.renownExp} renown exp");
hunt.cluesFound = 3;
PrintExpeditions("clues found");

foreach (var exp in new[] { 0, 99, 100, 400 })
    Console.WriteLine($"Renown level at {exp} exp: {renownTable.GetValue(exp)}");
// The beast's displayName comes from its identity, giving Cinder Wyrm.
Console.WriteLine($"Beast: {hunt.beast.displayName}, level {hunt.beast.level}, {hunt.beast.identity.element.displayName} element");
