/*
 * Builds custom cards and records each resulting CardInfo under its card class, so other code can
 * fetch a card by type; hidden cards are also passed to the hidden-card list.
 */
using System;
using System.Collections.Generic;
using UnboundLib.Cards;
using ModdingUtils.Utils;

public static class CardRegistry
{
    private static Dictionary<Type, CardInfo> storedCardInfo = new Dictionary<Type, CardInfo>();

    public static void RegisterCard<T>(bool hidden = false) where T : CustomCard
    {
        CustomCard.BuildCard<T>(c =>
            {
                StoreCard<T>(c);
                if (hidden)
                {
                    Cards.instance.AddHiddenCard(c);
                }
            });
    }

    private static void StoreCard<T>(CardInfo card) where T : CustomCard
    {
        // Add throws on a second registration of the same class.
        storedCardInfo.Add(typeof(T), card);
    }

    public static CardInfo GetCard<T>() where T : CustomCard
    {
        // Null until the build callback has stored this type.
        if (storedCardInfo.TryGetValue(typeof(T), out var c))
        {
            return c;
        }
        return null;
    }

    public static CardInfo GetCard(Type type)
    {
        if (storedCardInfo.TryGetValue(type, out var c))
        {
            return c;
        }
        return null;
    }
}
