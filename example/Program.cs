// Does the game's part for the plug-in: enables it as the loader does and plays one story world.
using System;
using System.Reflection;
using BepInEx;

// Loads the InvOverhaul assembly and calls the non-public OnEnable on a new instance of each type
// marked with BepInPlugin. It then builds one game, world, oracle, lizard and rain cycle from four
// command-line arguments, and prints the fields that the enabled hooks could have set.
foreach (Type type in Assembly.Load("InvOverhaul").GetTypes())
{
    if (type.GetCustomAttribute<BepInPlugin>() != null)
    {
        type.GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
    }
}

ModManager.MSC = true;
// args[0] to args[3] are the story character, region name, room name and creature type; with fewer
// than four arguments this throws IndexOutOfRangeException.
RainWorldGame game = new RainWorldGame { StoryCharacter = args[0] };
World world = new World { game = game, region = new Region { name = args[1] } };
Oracle oracle = new Oracle { abstractPhysicalObject = new AbstractPhysicalObject { Room = new AbstractRoom { name = args[2], realizedRoom = new Room { game = game } } } };
new OracleGraphics(oracle);
LizardAI lizard = new LizardAI(new AbstractCreature { creatureTemplate = new CreatureTemplate { type = args[3] } }, world);
RainCycle cycle = new RainCycle(world, 10f);

Console.WriteLine($"oracle: {oracle.ID}");
Console.WriteLine($"lizard gives up after: {lizard.preyTracker.giveUpOnUnreachablePrey}");
Console.WriteLine($"pre-cycle: {cycle.preTimer} of {cycle.maxPreTimer}, wave C {cycle.preCycleRainPulse_WaveC}, scale {game.globalRain.preCycleRainPulse_Scale}");
