/*
 * BepInEx entry point: it loads only in Rounds.exe with its three hard dependencies present,
 * registers the four cards in Awake, then applies this assembly's Harmony patches in Start under
 * the mod's ID.
 */
using HarmonyLib;
using UnboundLib;
using BepInEx;
using UnboundLib.Cards;
using RarityLib.Utils;
using ModdingUtils.Utils;

[BepInDependency("com.willis.rounds.unbound", BepInDependency.DependencyFlags.HardDependency)]
[BepInDependency("com.willis.rounds.modsplus", BepInDependency.DependencyFlags.HardDependency)]
[BepInDependency("root.rarity.lib", BepInDependency.DependencyFlags.HardDependency)]
[BepInPlugin(ModId, ModName, ModVersion)]
[BepInProcess("Rounds.exe")]
public class VallaBexPlugin : BaseUnityPlugin
{
    const string ModId = "com.example.rounds.mod";
    const string ModName = "VallaBex";
    const string ModVersion = "0.0.1";
    const string CompatabilityModName = "VallaBex";

    void Awake()
    {
        CardRegistry.RegisterCard<Nothing>();
        CardRegistry.RegisterCard<Smoking>();
        CardRegistry.RegisterCard<GlassCannon>();
        CardRegistry.RegisterCard<Minigun>();
    }

    void Start()
    {
        // PatchAll applies every Harmony-annotated patch class in this assembly.
        new Harmony(ModId).PatchAll();
    }

}
