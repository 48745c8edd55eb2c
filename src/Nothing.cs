/*
 * Defines a common card that changes nothing in play: its single stat line shows +0% health, and
 * SetupCard writes a health value of 1, which lines up with that zero change.
 */
using ModsPlus;
using RarityLib.Utils;
using ModdingUtils.Utils;
using System.Collections.Generic;
using ModdingUtils.Extensions;
using System;
using UnityEngine;
using UnboundLib.GameModes;

public class Nothing : SimpleCard
{

    public override CardDetails Details => new CardDetails()
    {
        Title = "Nothing",
        Description = "Literally nothing",
        ModName = "VallaBex",
        Rarity = RarityUtils.GetRarity("Common"),
        Theme = CardThemeColor.CardThemeColorType.TechWhite,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://d1nhio0ox7pgb.cloudfront.net/_img/o_collection_png/green_dark_grey/512x512/plain/symbol_questionmark.png"),
        Stats = new CardInfoStat[] {
            new CardInfoStat()
            {
                 positive = false,
                 stat = "Health",
                 amount = "+0%",
                 simepleAmount = CardInfoStat.SimpleAmount.notAssigned
            }
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Only the health entry is used here; indexing a name not listed in this table throws a
        // KeyNotFoundException.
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
        // 1 corresponds to +0%, the same way 0.1 corresponds to -90% on the other cards (1 − 0.9).
        stat["health"](1f);
    }
}
