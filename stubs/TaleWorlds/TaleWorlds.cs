// Stand-in for the game: only the TaleWorlds members the module calls.
using System;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot() { }
    }
}

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public string Information;
        public InformationMessage(string information) => Information = information;
    }

    public static class InformationManager
    {
        /// <summary>
        /// Prints the text to the console, where the game shows it in its message log.
        /// </summary>
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message.Information);
    }
}

namespace TaleWorlds.Library
{
    public static class BasePath
    {
        public static string Name = "";
    }
}

namespace TaleWorlds.Engine
{
    public class Scene
    {
        public void Read(string sceneName) => Console.WriteLine(sceneName);
    }
}
