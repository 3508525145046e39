/*
 * Element asset made from the editor menu, holding an icon, a banner sprite and a display name
 * that defaults to "Element".
 */
using UnityEngine;

namespace BeastBreaker.Data
{
    [CreateAssetMenu(menuName = "Beast Breaker/Beast Element", order = -20)]
    public class BeastElement : ScriptableObject
    {
        public Sprite icon;
        public Sprite banner;
        [Header("Display")]
        public string displayName = "Element";
    }
}
