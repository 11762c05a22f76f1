/*
 * Loads the module, then prints each escape menu's item labels and runs the item at the typed
 * index.
 */
#:project src
#:property PublishAot=false
using SandBox.View.Map;
using TaleWorlds.MountAndBlade.GauntletUI;

new DeveloperConsoleMenuButton.SubModule().Load();
foreach (var items in new[] { new MapScreen().GetEscapeMenuItems(), new GauntletMissionSingleplayerEscapeMenu().GetEscapeMenuItems() })
{
    items.ForEach(item => Console.WriteLine(item.Text.Value));
    // Non-numeric or out-of-range input throws.
    items[int.Parse(Console.ReadLine()!)].OnExecute(null!);
}
