/*
 * Quest asset: its type, its description, the renown and clue requirements, text for while clues
 * are missing, and the biome, beast identity and level it targets.
 */
using UnityEngine;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Quest")]
    public class QuestData : ScriptableObject
    {
        public new string name;
        public QuestTypeData type;
        [TextArea(3, 10)] public string description;
        [Header("Requirements")]
        public int renownRequired;
        public int cluesRequired;
        public string[] descriptionWhileMissingClues;
        [Header("Location")]
        public BiomeData biome;
        [Header("Beast")]
        public BeastIdentity beastIdentity;
        public int beastLevel;
    }
}
