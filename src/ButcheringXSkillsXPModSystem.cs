/*
 * On the server side, patches the butcher workstation's processItem with a postfix that converts
 * the durability loss passed to that call into husbandry experience for the acting player.
 */
using System;
using Butchering;
using HarmonyLib;
using Vintagestory.API.Common;
using Vintagestory.API.Server;
using XLib.XLeveling;
using XSkills;

namespace ButcheringXSkillsXP;

public class ButcheringXSkillsXPModSystem: ModSystem
{
    /// <summary>
    /// Kept in a static field because the static postfix has no other way to reach the server API.
    /// </summary>
    static ICoreServerAPI _serverApi;

    public override void StartServerSide(ICoreServerAPI api)
    {
        _serverApi = api;

        var harmony = new Harmony(Mod.Info.ModID);

        var original = AccessTools.Method(
            typeof(BlockEntityButcherWorkstation),
            nameof(BlockEntityButcherWorkstation.processItem)
        );

        var patch = AccessTools.Method(
            typeof(ButcheringXSkillsXPModSystem),
            nameof(Patch)
        );

        // Harmony fills the postfix's parameters by name from the patched method's arguments.
        harmony.Patch(original, postfix: new HarmonyMethod(patch));
    }

    [HarmonyPostfix]
    [HarmonyPatch(typeof(BlockEntityButcherWorkstation), nameof(BlockEntityButcherWorkstation.processItem))]
    public static void Patch(IPlayer byPlayer, int durabilitylossIn)
    {
        var skillSet = byPlayer?.Entity?.GetBehavior<PlayerSkillSet>();
        if (skillSet == null) return;
        
        // For example, a durability loss of 20 yields 1.0 experience.
        var amount = durabilitylossIn * 0.05f;
        var skill = XLeveling.Instance(_serverApi)?.GetSkill("husbandry", false) as Husbandry;
        if (skill == null) return;
        Console.WriteLine(amount);
        skillSet[skill.Id]?.AddExperience(amount, true);
    }
}
