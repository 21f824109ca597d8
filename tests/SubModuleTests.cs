/*
 * Runs the module through the console-printing stubs and checks the output: a load line, then the
 * expected set of menu scenes, then "town" unchanged.
 */
using TaleWorlds.Engine;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;
using Xunit;

namespace AlternatingMainMenuModule;

public class SubModuleTests
{
    // The game loads the SubModule, opens the main menu 40 times, reads "town".
    [Theory]
    [InlineData("../../../game/", "main_menu_b main_menu_c")]
    [InlineData("../../../town/", "main_menu_a")]
    [InlineData("", "main_menu_a")]
    public void MainMenuReadsRandomModuleScene(string game, string scenes)
    {
        BasePath.Name = game;
        var output = new StringWriter();
        Console.SetOut(output);
        MBSubModuleBase subModule = new SubModule();
        subModule.OnSubModuleLoad();
        subModule.OnBeforeInitialModuleScreenSetAsRoot();
        Array.ForEach([.. Enumerable.Repeat("main_menu_a", 40), "town"], new Scene().Read);
        // Trim removes the final newline so the last entry is "town"; lines[1..^1] are the 40 menu
        // reads.
        var lines = output.ToString().Trim().Split('\n');
        Assert.Equal("Alternating Main Menu Module loaded.", lines[0]);
        // Distinct and Order make the check ignore the random order and counts of draws.
        Assert.Equal(scenes, string.Join(" ", lines[1..^1].Distinct().Order()));
        Assert.Equal("town", lines[^1]);
    }
}
