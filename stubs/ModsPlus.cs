// Small working replacement for the ModsPlus mod library: a card described by one CardDetails.
// These machines have no network, so GetArtFromUrl downloads nothing and gives a blank placeholder.
using UnboundLib.Cards;
using UnityEngine;

namespace ModsPlus
{
    public class CardDetails
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ModName { get; set; }
        public CardInfo.Rarity Rarity { get; set; }
        public CardThemeColor.CardThemeColorType Theme { get; set; }
        public GameObject Art { get; set; }
        public CardInfoStat[] Stats { get; set; }
    }

    public abstract class SimpleCard : CustomCard
    {
        public abstract CardDetails Details { get; }

        protected override string GetTitle() => Details.Title;
        protected override string GetDescription() => Details.Description;
        protected override CardInfo.Rarity GetRarity() => Details.Rarity;
        protected override CardThemeColor.CardThemeColorType GetTheme() => Details.Theme;
        protected override GameObject GetArt() => Details.Art;
        protected override CardInfoStat[] GetStats() => Details.Stats;
    }

    public class DeckSmithUtil
    {
        public static DeckSmithUtil Instance { get; } = new DeckSmithUtil();

        public GameObject GetArtFromUrl(string url)
        {
            return new GameObject();
        }
    }
}
