/*
 * Changes three vanilla behaviours for Sofanthiel story runs when MoreSlugcats is enabled, by
 * hooking three constructors: white lizard AI, oracle graphics in SS_AI, and the rain cycle in GW
 * and UW. Each hook runs the original constructor first, so its changes overwrite values that
 * constructor set.
 */
using BepInEx;
using UnityEngine;
using static MoreSlugcats.MoreSlugcatsEnums;
using RWCustom;

namespace InvOverhaul
{
    [BepInPlugin("inv.remastered", "Inv Overhaul", "1.0.0")]
    sealed class InvOverhaul : BaseUnityPlugin
    {
        void OnEnable()
        {
            On.LizardAI.ctor += (orig, self, abstractCreature, world) =>
            {
                orig.Invoke(self, abstractCreature, world);
                if (abstractCreature.creatureTemplate.type == CreatureTemplate.Type.WhiteLizard && ModManager.MSC && world.game.StoryCharacter == SlugcatStatsName.Sofanthiel && !world.game.IsArenaSession)
                {
                    // Replaces the prey tracker threshold set during construction, and arena
                    // sessions keep the default.
                    self.preyTracker.giveUpOnUnreachablePrey = 1800;
                }
            };
            On.OracleGraphics.ctor += (orig, self, ow) =>
            {
                orig.Invoke(self, ow);
                // Matches only the oracle whose abstract room is named SS_AI, and switches its ID
                // to ST once its graphics are built.
                if (ModManager.MSC && (ow as Oracle).abstractPhysicalObject.Room.name == "SS_AI" && (ow as Oracle).abstractPhysicalObject.Room.realizedRoom.game.StoryCharacter == SlugcatStatsName.Sofanthiel)
                {
                    (ow as Oracle).ID = OracleID.ST;
                }
            };

            On.RainCycle.ctor += (orig, self, world, minutes) =>
            {
                orig.Invoke(self, world, minutes);
                if (ModManager.MSC && world.game.StoryCharacter == SlugcatStatsName.Sofanthiel)
                {
                    if (world.region.name == "GW" || world.region.name == "UW")
                    {
                        // When safari rain is disabled, the original timer is left unchanged.
                        if (!world.game.rainWorld.safariRainDisable)
                        {
                            // Picks a pre-cycle length between 4800 and 12000, and the int cast
                            // truncates, so 7350.6 becomes 7350.
                            self.maxPreTimer = (int)UnityEngine.Random.Range(4800f, 12000f);
                            Custom.Log(new string[]
                            {
                                "SUCCESS precycle length is",
                                self.maxPreTimer.ToString()
                            });
                            // Starts the timer at its maximum, so the pre-cycle begins at its full
                            // length.
                            self.preTimer = self.maxPreTimer;
                            self.preCycleRainPulse_WaveA = 0f;
                            self.preCycleRainPulse_WaveB = 0f;
                            // Wave C starts a quarter period (π/2) ahead of waves A and B, which
                            // start at zero.
                            self.preCycleRainPulse_WaveC = 1.57079637f;
                            world.game.globalRain.preCycleRainPulse_Scale = 1f;
                        }
                    }
                }
            };
        }
    }
}
