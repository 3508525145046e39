/*
 * Checks an expedition's departure rule and text: with a quest it needs the avatar's renown level
 * and the clues found to reach the quest's figures and shows the quest's description, and without
 * a quest it can always depart and keeps its own description; a beast takes its name from its
 * identity.
 */
using BeastBreaker.Data;
using UnityEngine;
using Xunit;

namespace BeastBreaker.Tests
{
    public class ExpeditionTests
    {
        [Fact]
        public void DepartingTakesTheQuestsRenownAndClues()
        {
            var quest = ScriptableObject.CreateInstance<QuestData>();
            quest.description = "Track the drake";
            quest.renownRequired = 2;
            quest.cluesRequired = 3;
            var expedition = new ExpeditionData { quest = quest, cluesFound = 3, description = "Own words" };
            var avatar = new AvatarData { renownLevel = 1 };

            // Renown level 1 is below the required 2; at exactly 2 with 3 of 3 clues the check
            // passes, so reaching the figure is enough.
            Assert.False(expedition.CanDepartOnExpedition(avatar));
            avatar.renownLevel = 2;
            Assert.True(expedition.CanDepartOnExpedition(avatar));
            expedition.cluesFound = 2;
            Assert.False(expedition.CanDepartOnExpedition(avatar));
            Assert.Equal("Track the drake", expedition.description);
        }

        [Fact]
        public void AnExpeditionWithNoQuestAlwaysDeparts()
        {
            var expedition = new ExpeditionData { description = "Wander the marsh" };

            Assert.True(expedition.CanDepartOnExpedition(new AvatarData()));
            Assert.Equal("Wander the marsh", expedition.description);
        }

        [Fact]
        public void ABeastIsNamedByItsIdentity()
        {
            var identity = ScriptableObject.CreateInstance<BeastIdentity>();
            identity.displayName = "Ember Drake";

            Assert.Equal("Ember Drake", new BeastData(identity, 3).displayName);
        }
    }
}
