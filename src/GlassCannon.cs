/*
 * Defines an exotic card that trades health for damage: Details supplies the title, rarity, theme,
 * art and stat lines shown to players, and SetupCard writes the matching values onto the card's
 * gun and stat modifiers.
 */
using ModsPlus;
using RarityLib.Utils;
using ModdingUtils.Utils;
using System.Collections.Generic;
using ModdingUtils.Extensions;
using System;
using UnityEngine;
using UnboundLib.GameModes;

public class GlassCannon : SimpleCard
{

    public override CardDetails Details => new CardDetails()
    {
        Title = "Glass Cannon",
        Description = "Powerful but fragile",
        ModName = "VallaBex",
        Rarity = RarityUtils.GetRarity("Exotic"),
        Theme = CardThemeColor.CardThemeColorType.FirepowerYellow,
        Art = DeckSmithUtil.Instance.GetArtFromUrl("https://static.tvtropes.org/pmwiki/pub/images/glass_cannon_by_sampleartist-d604r4t_6338.png"),
        Stats = new CardInfoStat[] {
            new CardInfoStat()
            {
                 positive = true,
                 stat = "Damage",
                 amount = "+4900%",
                 simepleAmount = CardInfoStat.SimpleAmount.aHugeAmountOf
            },
            new CardInfoStat()
            {
                 positive = false,
                 stat = "Health",
                 amount = "-90%",
                 simepleAmount = CardInfoStat.SimpleAmount.aLotLower
            }
        }
    };

    public override void SetupCard(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Maps short stat names to setters on the gun or stat modifiers, and indexing a key not in
        // this table throws. Integer stats are truncated, and projectiles never drops below 1 (0.5
        // truncates to 0, then is raised to 1).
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
        // 50 lines up with the +4900% damage line (50 − 1 = 49), and 0.1 with the -90% health line
        // (1 − 0.9).
        stat["damage"](50f);
        stat["health"](0.1f);
    }
}
