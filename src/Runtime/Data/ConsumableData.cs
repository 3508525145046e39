/*
 * Consumable item asset: a name, an icon, effect text and an addressable battle prefab, plus a
 * craft cost of 2 and one battle use by default.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Consumable")]
    public class ConsumableData : ScriptableObject
    {
        public string displayName;
        public Sprite icon;
        [TextArea] public string effectDescription;
        public AssetReferenceGameObject battlePrefab;
        [Header("Tracking")]
        public int craftCost = 2;
        [Header("Battle")]
        public int uses = 1;
    }
}
