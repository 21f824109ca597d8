// Does the game's part.
#:project src/AlternatingMainMenuModule.csproj
#:property PublishAot=false
#:property NoWarn=NU1702
using TaleWorlds.Engine;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;

// The first command-line argument, if any, becomes the base path; without one it is empty.
BasePath.Name = args.FirstOrDefault() ?? "";
MBSubModuleBase subModule = new AlternatingMainMenuModule.SubModule();
subModule.OnSubModuleLoad();
subModule.OnBeforeInitialModuleScreenSetAsRoot();
// Reading "main_menu_a" prints whichever scene name actually reaches Read.
new Scene().Read("main_menu_a");
