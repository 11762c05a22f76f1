// Stand-in for Mount & Blade II: Bannerlord and its Developer Console module.
using System;
using System.Collections.Generic;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade.ViewModelCollection;

namespace TaleWorlds.Localization { public record TextObject(string Value); }

namespace TaleWorlds.MountAndBlade.ViewModelCollection { public record EscapeMenuItemVM(TextObject Text, Action<object> OnExecute); }

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad() { }
        /// <summary>
        /// Exists only in this stub to fire OnSubModuleLoad; the game calls that hook itself while
        /// loading modules.
        /// </summary>
        public void Load() => OnSubModuleLoad();
    }
}

namespace SandBox.View.Map { public class MapScreen { public List<EscapeMenuItemVM> GetEscapeMenuItems() => new() { new(new("Return to the Game"), o => { }) }; } }

namespace TaleWorlds.MountAndBlade.GauntletUI { public class GauntletMissionSingleplayerEscapeMenu { public List<EscapeMenuItemVM> GetEscapeMenuItems() => new() { new(new("Return to the Game"), o => { }) }; } }

namespace DeveloperConsole { public class SubModule { public static void toggle_imgui_console_visibility(UIntPtr window) => Console.WriteLine("Developer console toggled"); } }
