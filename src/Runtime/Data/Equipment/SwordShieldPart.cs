/*
 * One half of a sword and shield: a Sword part covers the blade and hilt slots, and a Shield part
 * covers the plate and boss slots. Two ability fields serve either half. GetAbilityForSlot maps
 * the first field to blade or plate and the second to hilt or boss, and returns null for slots the
 * part does not cover.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Part")]
    public class SwordShieldPart : SwordEquipment
    {
        public enum PartType { Sword, Shield }
        public PartType partType;
        public AbilityData bladePlateAbility, hiltBossAbility;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return bladePlateAbility;
            yield return hiltBossAbility;
        }

        /// <summary>
        /// Example: a Shield part asked for Blade breaks out and returns null, while asked for Boss
        /// it returns hiltBossAbility.
        /// </summary>
        public override AbilityData GetAbilityForSlot(SwordComponentType componentType)
        {
            switch (componentType)
            {
                case SwordComponentType.Blade:
                    if (partType == PartType.Sword) return bladePlateAbility;
                    break;
                case SwordComponentType.Hilt:
                    if (partType == PartType.Sword) return hiltBossAbility;
                    break;
                case SwordComponentType.Plate:
                    if (partType == PartType.Shield) return bladePlateAbility;
                    break;
                case SwordComponentType.Boss:
                    if (partType == PartType.Shield) return hiltBossAbility;
                    break;
            }
            return null;
        }
    }
}
