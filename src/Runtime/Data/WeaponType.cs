/*
 * The five weapon categories; the avatar's equipment keeps one list for each.
 */
namespace BeastBreaker.Data
{
    public  enum WeaponType
    {
        Sword,
        Bow,
        Hammer,
        Dagger,
        Spellbook,
    }
}
