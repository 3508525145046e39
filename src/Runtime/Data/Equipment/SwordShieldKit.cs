/*
 * A complete sword and shield that supplies an ability for all four slots. It conflicts with every
 * other sword item, so equipping it clears the rest of the Sword list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeastBreaker.Data.Equipment
{
    [CreateAssetMenu(menuName = "Beast Breaker/Equipment/Sword and Shield/Kit")]
    public class SwordShieldKit : SwordEquipment
    {
        public AbilityData hiltAbility, bladeAbility;
        public AbilityData plateAbility, bossAbility;

        /// <summary>
        /// Yields in hilt, blade, plate, boss order, including fields that are null.
        /// </summary>
        public override IEnumerable<AbilityData> GetAllAbilities()
        {
            yield return hiltAbility;
            yield return bladeAbility;
            yield return plateAbility;
            yield return bossAbility;
        }

        public override AbilityData GetAbilityForSlot(SwordComponentType componentType)
        {
            switch (componentType)
            {
                case SwordComponentType.Blade: return bladeAbility;
                case SwordComponentType.Hilt: return hiltAbility;
                case SwordComponentType.Plate: return plateAbility;
                case SwordComponentType.Boss: return bossAbility;
            }
            // Reached only for a value outside the four named members, such as a cast integer.
            return null;
        }
    }
}
