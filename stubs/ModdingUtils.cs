// Small working replacement for the ModdingUtils mod library: keeps the cards taken out of the
// normal draw.
using System.Collections.Generic;

namespace ModdingUtils.Utils
{
    public class Cards
    {
        public static readonly Cards instance = new Cards();

        public readonly List<CardInfo> hiddenCards = new List<CardInfo>();

        public void AddHiddenCard(CardInfo card)
        {
            hiddenCards.Add(card);
        }
    }
}

namespace ModdingUtils.Extensions
{
    // Placeholder: the cards name this namespace but use nothing from it.
    public static class Placeholder
    {
    }
}
