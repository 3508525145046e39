/*
 * Sword-and-shield equipment: fixes the weapon type to Sword and decides conflicts among kits,
 * parts and components, which AvatarEquipmentData.Equip uses to drop clashing items. A kit
 * conflicts with every sword item. A part clashes with a part of the same type or with a component
 * for a slot it covers. Two components clash when their slots match.
 */
namespace BeastBreaker.Data.Equipment
{
    public abstract class SwordEquipment : Equipment
    {
        /// <summary>
        /// Sealed so no subclass can change the type, which keeps every sword item in the Sword
        /// lists.
        /// </summary>
        public sealed override WeaponType weaponType => WeaponType.Sword;

        public override bool ConflictsWith(Equipment equipment)
        {
            if (this is SwordShieldKit || equipment is SwordShieldKit) return true;
            // IsConflict handles only a part or a component as its first argument, so it is tried
            // both ways. Example: a Blade component against a Sword part is false the first way
            // and true the second.
            return IsConflict(this, equipment) || IsConflict(equipment, this);
        }

        internal static bool IsConflict(Equipment a, Equipment b)
        {
            if (a is SwordShieldPart apart)
            {
                switch (b)
                {
                    case SwordShieldPart bpart: return apart.partType == bpart.partType;
                    case SwordShieldComponent bcomp:
                        switch (apart.partType)
                        {
                            case SwordShieldPart.PartType.Sword:
                                if (bcomp.compType is SwordComponentType.Blade or SwordComponentType.Hilt) return true; break;
                            case SwordShieldPart.PartType.Shield:
                                if (bcomp.compType is SwordComponentType.Plate or SwordComponentType.Boss) return true; break;
                        }
                        break;
                }
            }
            else if (a is SwordShieldComponent acomp && b is SwordShieldComponent bcomp)
                return acomp.compType == bcomp.compType;
            return false;
        }

        public abstract AbilityData GetAbilityForSlot(SwordComponentType componentType);
    }

    public enum SwordComponentType
    {
        Hilt,
        Blade,
        Plate,
        Boss,
    }
}
