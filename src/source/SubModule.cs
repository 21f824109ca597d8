using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using HarmonyLib;


namespace AlternatingMainMenuModule
{
    /// <summary>
    /// Main class on module loading. We start all Harmony patches here.
    /// </summary>
    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            // The Harmony ID labels the patches this module applies; PatchAll applies every
            // Harmony patch class in this assembly.
            var harmony = new Harmony("mod.harmony.alternatingmainmenumodule");
            harmony.PatchAll();
        }

        /// <summary>
        /// Before we start, show message about patch code existance.
        /// </summary>
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            // This shows in-game once the module has loaded.
            InformationManager.DisplayMessage(new InformationMessage("Alternating Main Menu Module loaded."));
        }
    }
}
