using System;
using System.Reflection;
using BepInEx;

/// <summary>
/// Does the loader's part: creates the plug-in, reports it, calls Awake and Start by name as the
/// engine does, then prints each card as it was built.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var plugin = new VallaBexPlugin();
        var info = typeof(VallaBexPlugin).GetCustomAttribute<BepInPlugin>();
        Console.WriteLine($"Loading {info.Name} {info.Version}");
        foreach (var step in new[] { "Awake", "Start" })
        {
            typeof(VallaBexPlugin).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        }

        foreach (var type in new[] { typeof(Nothing), typeof(Smoking), typeof(GlassCannon), typeof(Minigun) })
        {
            var card = CardRegistry.GetCard(type);
            Console.WriteLine();
            Console.WriteLine($"{card.cardName}: {card.cardDescription}");
            Console.WriteLine($"  rarity {card.rarity}, theme {card.colorTheme}");
            foreach (var line in card.cardStats)
            {
                Console.WriteLine($"  {(line.positive ? "+" : "-")} {line.stat} {line.amount} ({line.simepleAmount})");
            }
            var gun = card.GetComponent<Gun>();
            var health = card.GetComponent<CharacterStatModifiers>().health;
            Console.WriteLine($"  set: damage {gun.damage}, health {health}, ammo {gun.ammo}, bursts {gun.bursts}, timeBetweenBullets {gun.timeBetweenBullets}, projectileSpeed {gun.projectileSpeed}");
        }
    }
}
