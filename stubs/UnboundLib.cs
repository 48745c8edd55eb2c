// Small working replacement for the UnboundLib mod library: BuildCard really builds a card on its
// own GameObject, runs the card's SetupCard on its parts and fills its CardInfo from the card's face.
using System;
using UnityEngine;

namespace UnboundLib.Cards
{
    public abstract class CustomCard : MonoBehaviour
    {
        public virtual void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
        }

        protected abstract string GetTitle();
        protected abstract string GetDescription();
        protected abstract CardInfo.Rarity GetRarity();
        protected abstract CardThemeColor.CardThemeColorType GetTheme();
        protected abstract GameObject GetArt();
        protected abstract CardInfoStat[] GetStats();

        public static void BuildCard<T>(Action<CardInfo> callback) where T : CustomCard
        {
            var card = new GameObject();
            var cardInfo = card.AddComponent<CardInfo>();
            var gun = card.AddComponent<Gun>();
            var cardStats = card.AddComponent<ApplyCardStats>();
            var statModifiers = card.AddComponent<CharacterStatModifiers>();
            var block = card.AddComponent<Block>();
            var customCard = card.AddComponent<T>();
            customCard.SetupCard(cardInfo, gun, cardStats, statModifiers, block);
            cardInfo.cardName = customCard.GetTitle();
            cardInfo.cardDescription = customCard.GetDescription();
            cardInfo.rarity = customCard.GetRarity();
            cardInfo.colorTheme = customCard.GetTheme();
            cardInfo.cardArt = customCard.GetArt();
            cardInfo.cardStats = customCard.GetStats();
            callback(cardInfo);
        }
    }
}

namespace UnboundLib.GameModes
{
    // Placeholder: the cards name this namespace but use nothing from it.
    public static class Placeholder
    {
    }
}
