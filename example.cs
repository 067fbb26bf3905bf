/*
 * Registers the husbandry skill, starts the butchering mod's server side, feeds each command-line
 * integer to the workstation as a durability loss, then prints the player's husbandry experience.
 */
#:project src
#:property PublishAot=false
using Vintagestory.API.Common;
using XLib.XLeveling;

var api = new Api();
var husbandry = new XSkills.Husbandry();
XLeveling.Instance(api).Add(husbandry);
new ButcheringXSkillsXP.ButcheringXSkillsXPModSystem { Mod = new(new("butcheringxskillsxp")) }.StartServerSide(api);
var skills = new PlayerSkillSet { [husbandry.Id] = new() };
var player = new Player(new() { skills });
// int.Parse throws on any non-integer argument.
foreach (var loss in args) new Butchering.BlockEntityButcherWorkstation().processItem(player, int.Parse(loss));
Console.WriteLine($"husbandry experience: {skills[husbandry.Id].Experience}");

class Api : Vintagestory.API.Server.ICoreServerAPI;
record Player(Entity Entity) : IPlayer;
