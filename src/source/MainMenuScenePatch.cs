using HarmonyLib;
using TaleWorlds.Engine;

namespace AlternatingMainMenuModule
{
    // The main menu reads a random scene instead of "main_menu_a".
    [HarmonyPatch(typeof(Scene), nameof(Scene.Read))]
    public class MainMenuScenePatch
    {
        public static void Prefix(ref string sceneName)
        {
            // Only the default menu scene is swapped; other names, such as "town", pass unchanged.
            if(sceneName == "main_menu_a")
            {
                sceneName = Util.GetRandomScene();
            }
        }
    }
}
