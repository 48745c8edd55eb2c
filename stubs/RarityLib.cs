// Small working replacement for the RarityLib mod library: finds a rarity by name among the game's
// own and the ones this library adds, which take the values past the game's own.
using System;
using System.Linq;

namespace RarityLib.Utils
{
    public static class RarityUtils
    {
        private static readonly string[] addedRarities = { "Epic", "Exotic" };

        public static CardInfo.Rarity GetRarity(string name)
        {
            int index = Array.IndexOf(Enum.GetNames(typeof(CardInfo.Rarity)).Concat(addedRarities).ToArray(), name);
            if (index < 0)
            {
                throw new ArgumentException($"No rarity is named '{name}'.", nameof(name));
            }
            return (CardInfo.Rarity)index;
        }
    }
}
