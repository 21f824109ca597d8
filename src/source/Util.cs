using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using TaleWorlds.Library;

namespace AlternatingMainMenuModule
{
    // This class contains utility methods
    public class Util
    {
        /// <summary>
        /// Get random scene from subdirectories containing "main_menu_" in
        /// "SceneObj" directory.
        /// </summary>
        /// <returns></returns>
        public static string GetRandomScene()
        {
            List<string> subDirs = new List<string>();
            // Returned unchanged when SceneObj is missing or holds no matching subdirectory.
            string sceneToReturn = "main_menu_a";

            // Path of SceneObj in this module. If it is not exists, use default scene.
            string thisModuleSceneObj = BasePath.Name + "Modules/AlternatingMainMenuModule/SceneObj/";

            // Check if directory exists
            if(Directory.Exists(thisModuleSceneObj))
            {
                string[] dirs = Directory.GetDirectories(thisModuleSceneObj);
                // Get all sub directory names containing "main_menu_" into subDirs
                subDirs = dirs.Where(x => x.Contains("main_menu_")).ToList();
            }

            // If list is not empty, get random directory name.
            // Else, default scene will return.
            if(subDirs.Count > 0)
            {
                Random rnd = new Random();
                // The upper bound is exclusive, so i always indexes an existing entry.
                int i = rnd.Next(0, subDirs.Count);
                sceneToReturn = subDirs[i];
                // The path ends with '/', so the last segment is the bare directory name, e.g.
                // ".../SceneObj/main_menu_b" gives "main_menu_b".
                string[] tmp = sceneToReturn.Split(new char[]{'/'});
                sceneToReturn = tmp[tmp.Length - 1];
            }

            return sceneToReturn;
        }
    }
}
