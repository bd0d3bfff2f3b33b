// A plain stand-in for the game, its engine, BepInEx and the game's generated hooks: only what src/ uses.
using System;

namespace BepInEx
{
    /// <summary>
    /// Supplies bare types, fields and hook delegates so the plug-in and the example compile and
    /// run. The LizardAI, OracleGraphics and RainCycle constructors only invoke their matching On
    /// delegate if one is set, and set no fields themselves.
    /// </summary>
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin
    {
    }
}

namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static float Range(float min, float max)
        {
            return (float)(min + random.NextDouble() * (max - min));
        }
    }
}

namespace RWCustom
{
    public static class Custom
    {
        public static void Log(string[] values)
        {
            Console.WriteLine(string.Join(" ", values));
        }
    }
}

namespace MoreSlugcats
{
    public static class MoreSlugcatsEnums
    {
        public static class SlugcatStatsName
        {
            public const string Sofanthiel = "Sofanthiel";
        }

        public static class OracleID
        {
            public const string ST = "ST";
        }
    }
}

namespace On
{
    public static class LizardAI
    {
        public static Action<Action<global::LizardAI, AbstractCreature, World>, global::LizardAI, AbstractCreature, World> ctor;
    }

    public static class OracleGraphics
    {
        public static Action<Action<global::OracleGraphics, object>, global::OracleGraphics, object> ctor;
    }

    public static class RainCycle
    {
        public static Action<Action<global::RainCycle, World, float>, global::RainCycle, World, float> ctor;
    }
}

public static class ModManager
{
    public static bool MSC;
}

public class World
{
    public RainWorldGame game;
    public Region region;
}

public class Region
{
    public string name;
}

public class RainWorldGame
{
    public string StoryCharacter;
    public bool IsArenaSession;
    public RainWorld rainWorld = new RainWorld();
    public GlobalRain globalRain = new GlobalRain();
}

public class RainWorld
{
    public bool safariRainDisable;
}

public class GlobalRain
{
    public float preCycleRainPulse_Scale;
}

public class AbstractCreature
{
    public CreatureTemplate creatureTemplate;
}

public class CreatureTemplate
{
    public static class Type
    {
        public const string WhiteLizard = "WhiteLizard";
    }

    public string type;
}

public class LizardAI
{
    public PreyTracker preyTracker = new PreyTracker();

    public LizardAI(AbstractCreature creature, World world)
    {
        // The orig passed to the hook does nothing here, unlike the game's hooks, where calling
        // orig runs the real constructor.
        On.LizardAI.ctor?.Invoke((self, c, w) => { }, this, creature, world);
    }
}

public class PreyTracker
{
    public int giveUpOnUnreachablePrey;
}

public class Oracle
{
    public AbstractPhysicalObject abstractPhysicalObject;
    public string ID;
}

public class OracleGraphics
{
    public OracleGraphics(object owner)
    {
        On.OracleGraphics.ctor?.Invoke((self, o) => { }, this, owner);
    }
}

public class AbstractPhysicalObject
{
    public AbstractRoom Room;
}

public class AbstractRoom
{
    public string name;
    public Room realizedRoom;
}

public class Room
{
    public RainWorldGame game;
}

public class RainCycle
{
    public int maxPreTimer;
    public int preTimer;
    public float preCycleRainPulse_WaveA;
    public float preCycleRainPulse_WaveB;
    public float preCycleRainPulse_WaveC;

    public RainCycle(World world, float minutes)
    {
        On.RainCycle.ctor?.Invoke((self, w, m) => { }, this, world, minutes);
    }
}
