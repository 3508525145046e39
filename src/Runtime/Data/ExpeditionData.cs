/*
 * One offered expedition: its quest, biome, beast, reward, location and map pin state. With a
 * quest set, the description comes from the quest and departing needs enough renown and clues.
 * With no quest, the stored description is used and every check passes.
 */
using UnityEngine;

namespace BeastBreaker.Data
{
    public class ExpeditionData
    {
        public QuestData quest;
        public BiomeData biome;
        public BeastData beast;
        public int renownReward;
        public string locationName;

        public int pinIndex = -1;     //if -1 then it has not been placed on the map
        public Color pinColor = Color.white;

        public int cluesFound = 0;

        private string descriptionInternal;
        public string description
        {
            get
            {
                if (quest != null)
                    return quest.description;
                else
                    return descriptionInternal;
            }
            set => descriptionInternal = value;
        }

        /// <summary>
        /// The quest check comes first, so a null avatar throws only when a quest is set.
        /// </summary>
        public bool HasEnoughRenown(AvatarData avatar) => quest == null || avatar.renownLevel >= quest.renownRequired;
        public bool HasFoundEnoughClues() => quest == null || cluesFound >= quest.cluesRequired;
        public bool CanDepartOnExpedition(AvatarData avatar) => HasEnoughRenown(avatar) && HasFoundEnoughClues();
    }
}
