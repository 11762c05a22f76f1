/*
 * Adds a Developer Console item to the campaign map and singleplayer mission escape menus,
 * registering both Harmony postfixes when the module loads; choosing the item toggles the console.
 */
using HarmonyLib;
using SandBox.View.Map;
using System;
using System.Collections.Generic;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade;
using TaleWorlds.MountAndBlade.GauntletUI;
using TaleWorlds.MountAndBlade.ViewModelCollection;

namespace DeveloperConsoleMenuButton
{
    [HarmonyPatch(typeof(MapScreen), "GetEscapeMenuItems")]
    class MapScreenPatch
    {
        public static void Postfix(ref List<EscapeMenuItemVM> __result)
        {
            // Index 1 puts the item second; the list needs at least one item or Insert throws.
            __result.Insert(1, new EscapeMenuItemVM(new TextObject("Developer Console"), o => DeveloperConsole.SubModule.toggle_imgui_console_visibility(UIntPtr.Zero)));
        }
    }

    [HarmonyPatch(typeof(GauntletMissionSingleplayerEscapeMenu), "GetEscapeMenuItems")]
    class MissionMenuPatch
    {
        /// <summary>
        /// Delegates so both menus get the same item.
        /// </summary>
        static void Postfix(ref List<EscapeMenuItemVM> __result) => MapScreenPatch.Postfix(ref __result);
    }

    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            // PatchAll applies both patch classes in this assembly.
            new Harmony("mod.bannerlord.developerconsolemenubutton").PatchAll();
        }
    }
}
