// Stand-ins for Vintage Story and the Butchering, XLib and XSkills mods.
using System.Collections.Generic;
namespace Vintagestory.API.Server { public interface ICoreServerAPI; }
namespace Vintagestory.API.Common
{
    public record ModInfo(string ModID);
    public record Mod(ModInfo Info);
    public abstract class ModSystem { public Mod Mod; public virtual void StartServerSide(Server.ICoreServerAPI api) { } }
    public interface IPlayer { Entity Entity { get; } }
    public class Entity : List<object> { public T GetBehavior<T>() => (T)Find(b => b is T); }
}
namespace Butchering { public class BlockEntityButcherWorkstation { public void processItem(Vintagestory.API.Common.IPlayer byPlayer, int durabilitylossIn) { } } }
namespace XLib.XLeveling
{
    public class XLeveling : List<Skill>
    {
        static readonly XLeveling Shared = new();
        public static XLeveling Instance(Vintagestory.API.Server.ICoreServerAPI api) => Shared;
        public Skill GetSkill(string name, bool _) => Find(s => s.Name == name);
    }
    public record Skill(string Name) { static int count; public int Id = count++; }
    public class PlayerSkill { public float Experience; public void AddExperience(float amount, bool _) => Experience += amount; }
    public class PlayerSkillSet : Dictionary<int, PlayerSkill>;
}
namespace XSkills { public record Husbandry() : XLib.XLeveling.Skill("husbandry"); }
