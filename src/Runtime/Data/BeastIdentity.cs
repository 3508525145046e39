/*
 * Beast species asset: display name, addressable battle prefab and element, plus an integer base
 * and a fractional per-level field for each stat. Strength and defence default to 0.25 per level,
 * and aggression to -0.1.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(fileName = "NewBeastIdentity", menuName = "Beast Breaker/Beast Identity", order = -20)]
    public class BeastIdentity : ScriptableObject
    {
        public string displayName;
        public AssetReferenceGameObject battlePrefab;
        public BeastElement element;

        [Header("Stats")]
        public int baseStr = 3;
        public float strPerLevel = 0.25f;
        public int baseDef = 10;
        public float defPerLevel = 0.25f;
        public int baseAgg = 5;
        public float aggPerLevel = -0.1f;
    }
}
