#:project ../src/sendrate.csproj
#:property PublishAot=false
// The loader's and the game's part: loads the plugin, runs one physics tick.
using HarmonyLib;

var mod = new sendrate.Mod();
AccessTools.Method(typeof(sendrate.Mod), "Awake").Invoke(mod, null);
var character = new Character { m_health = float.Parse(args[2]) };
character.SetHealth(float.Parse(args[0]));
character.m_nview.GetZDO().Set("max_health", float.Parse(args[1]));
character.FixedUpdate();
System.Console.WriteLine($"health {character.GetHealth()} of {character.GetMaxHealth()}");
