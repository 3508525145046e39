/*
 * Biome asset holding location names and count, a maximum beast level, a tracking skip flag and
 * its beast entries. Each entry has one identity per element, a minimum renown level, an overall
 * weight and four per-element weights, all defaulting to 1.
 */
using UnityEngine;

namespace BeastBreaker.Data
{
    [System.Serializable] public class BiomeBeastData
    {
        [Header("Identities")]
        public BeastIdentity shardIdentity;
        public BeastIdentity growthIdentity;
        public BeastIdentity forgeIdentity;
        public BeastIdentity arcaneIdentity;

        public int minRenownLevel = 1;
        public int weight = 1;

        [Header("Element Weights")]
        public int shardWeight = 1;
        public int growthWeight = 1;
        public int forgeWeight = 1;
        public int arcaneWeight = 1;
    }

    [CreateAssetMenu(menuName = "Beast Breaker/Biome")]
    public class BiomeData : ScriptableObject
    {
        /// <summary>
        /// 'new' hides the inherited Object.name with a separate serialized field, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public new string name;
        public string[] locationNames;
        public int locationCount;
        public BiomeBeastData[] beasts;
        public bool skipTracking = false;
        public int maxBeastLevel = 1;
    }
}
