/*
 * Defines a rare card that only lowers health: Details gives the card's text, theme, art and one
 * -80% health line, and SetupCard writes the matching health value onto the stat modifiers through
 * a table of named setters.
 */
using ModsPlus;
using RarityLib.Utils;
using ModdingUtils.Utils;
using System.Collections.Generic;
using ModdingUtils.Extensions;
using System;
using UnityEngine;
using UnboundLib.GameModes;

public class Smoking : SimpleCard
{

    public override CardDetails Details => new CardDetails()
    {
        Title = "Smoking",
        Description = "So cool, you'll start smoking!",
        ModName = "VallaBex",
        Rarity = RarityUtils.GetRarity("Rare"),
        Theme = CardThemeColor.CardThemeColorType.DestructiveRed,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://p.turbosquid.com/ts-thumb/4s/a5xhW9/BGrVhp7c/_01/jpg/1335447577/1920x1080/turn_fit_q99/ed3fbe40eb35885eed3a3ccc9af2f9ae63ef4a9b/_01-1.jpg"),
        Stats = new CardInfoStat[] {
            new CardInfoStat()
            {
                 positive = false,
                 stat = "Health",
                 amount = "-80%",
                 simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Setters keyed by stat name; only health is called, and the other entries go unused for
        // this card. Looking up an unlisted name throws.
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
        // 0.2 matches the -80% line: 1 − 0.8 = 0.2.
        stat["health"](0.2f);
    }
}
