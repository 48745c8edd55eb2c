/*
 * Defines an epic card that swaps damage for volume of fire: Details describes five stat lines for
 * players, and SetupCard writes the values behind them onto the card's gun through a table of
 * named setters.
 */
using ModsPlus;
using RarityLib.Utils;
using ModdingUtils.Utils;
using System.Collections.Generic;
using ModdingUtils.Extensions;
using System;
using UnityEngine;
using UnboundLib.GameModes;

public class Minigun : SimpleCard
{

    public override CardDetails Details => new CardDetails()
    {
        Title = "Minigun",
        Description = "...but the bullets are really fucking weak",
        ModName = "VallaBex",
        Rarity = RarityUtils.GetRarity("Epic"),
        Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://upload.wikimedia.org/wikipedia/commons/9/97/XM214_Minigun.jpg"),
        Stats = new CardInfoStat[] {
            new CardInfoStat()
            {
                 positive = false,
                 stat = "Damage",
                 amount = "-90%",
                 simepleAmount = CardInfoStat.SimpleAmount.aLotLower
            },
            new CardInfoStat()
            {
                 positive = true,
                 stat = "Bullet Speed",
                 amount = "+50%",
                 simepleAmount = CardInfoStat.SimpleAmount.aLittleBitOf
            },
            new CardInfoStat()
            {
                 positive = true,
                 stat = "Ammunition",
                 amount = "+100",
                 simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            new CardInfoStat()
            {
                 positive = true,
                 stat = "Time Between Bullets",
                 amount = "-1 seconds",
                 simepleAmount = CardInfoStat.SimpleAmount.aLotLower
            },
            new CardInfoStat()
            {
                 positive = false,
                 stat = "Bursts",
                 amount = "+1",
                 simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            },
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Each entry writes one field; ammo, bursts, bounces and projectiles cast to int, which
        // truncates, and projectiles is held at 1 or more, so 0.7 becomes 1. Indexing a name
        // missing from this table throws.
        var stat = new Dictionary<string, Action<float>>
        {
            {"damage", val => gun.damage = val},
            {"health", val => statModifiers.health = val},
            {"reload", val => gun.reloadTime = val},
            {"ammo", val => gun.ammo = (int)val},
            {"projectiles", val => gun.numberOfProjectiles = Mathf.Max(1, (int)val)},
            {"bursts", val => gun.bursts = (int)val},
            {"timeBetweenBullets", val => gun.timeBetweenBullets = val},
            {"attackSpeed", val => gun.attackSpeed = val},
            {"bounces", val => gun.reflects = (int)val},
            {"bulletSpeed", val => gun.projectileSpeed = val}
        };
        // 0.1 matches the -90% damage line, and 1.5 matches the +50% bullet speed line.
        stat["damage"](0.1f);
        stat["bulletSpeed"](1.5f);
        // Passed as a float and cast back to int, giving exactly 100 to match the +100 ammunition
        // line.
        stat["ammo"](100);
        // This value and the bursts value of 1 below are written as given, matching the -1 seconds
        // and +1 lines on the card.
        stat["timeBetweenBullets"](-1f);
        stat["bursts"](1);
    }
}
