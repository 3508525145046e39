/*
 * A single-slot sword item whose one ability is returned only for its own slot and is null for any
 * other; it clashes with components in that slot and with parts covering it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Component")]
    public class SwordShieldComponent : SwordEquipment
    {
        public SwordComponentType compType;

        public AbilityData ability;

        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return ability;
        }

        public override AbilityData GetAbilityForSlot(SwordComponentType componentType)
        {
            if (componentType == compType) return ability;
            return null;
        }
    }
}
