/*
 * Ability content authored as an asset from the editor menu: a name, general and battle
 * descriptions, an icon, an addressable battle prefab and a background colour that defaults to
 * blue.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Ability")]
    public class AbilityData : ScriptableObject
    {
        public string displayName;
        [TextArea] public string generalDescription;
        [Header("Battle")]
        [TextArea] public string effectDescription;
        [TextArea] public string impactDescription;
        public Sprite icon;
        public AssetReferenceGameObject battlePrefab;
        public Color bgColor = Color.blue;
    }
}
