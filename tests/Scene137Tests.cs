/*
 * Exercises scene 137 by starting a ScenePlayer from its layout, feeding it text commands ("use",
 * "enter", "connect", "wait") and reading object state back through Collection.Get by id. The
 * stages table drives both the ten-stage test and the finale test, so changing a row changes both.
 * StartStages gets past the opening menu the same way the first test does, so later tests begin
 * with part 138 already placed at object 99. Collection and Scene.Loaded are global state, which
 * is why test parallelization is disabled for the assembly.
 */
using Example;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types.Fireworks_526ca583207d4f8e8d9c3a43e0fc4232;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3;
using Xunit;

namespace Tests
{
    public class Scene137Tests
    {
        // Each stage: the part, its zone, and the part that is brought next.
        private static readonly (int Part, int Zone, int Next)[] stages =
        {
            (138, 36, 140), (140, 49, 135), (135, 55, 143), (143, 28, 145), (145, 55, 147),
            (147, 44, 149), (149, 46, 153), (153, 46, 156), (156, 28, 159), (159, 44, 136),
        };

        /// <summary>
        /// The colour a finished part is painted; it is compared exactly, so these values must
        /// match what the scene logic sets.
        /// </summary>
        private static readonly Color grey = new Color(0.39f, 0.39f, 0.39f, 1f);

        /// <summary>
        /// Using 122 and then 124 is the menu path that opens the first stage; the 2-second wait
        /// lets delayed actions finish before the caller starts asserting.
        /// </summary>
        private static ScenePlayer StartStages()
        {
            var player = Scenes.Start(Scenes.Scene137);
            player.Execute("use 122");
            player.Execute("use 124");
            player.Wait(2);
            return player;
        }

        /// <summary>
        /// A command that returns anything but an empty string fails the test at that command, so
        /// the later commands never run.
        /// </summary>
        private static void Run(ScenePlayer player, params string[] commands)
        {
            foreach (var command in commands)
            {
                Assert.Equal("", player.Execute(command));
            }
        }

        private static bool Active(int id) => ((Wrapper) Collection.Get(id)).GetGameObject().activeSelf;

        private static Vector3 Position(int id) => ((Wrapper) Collection.Get(id)).GetGameObject().transform.position;

        private static PhysicsBehaviour Physics(int id) => ((Wrapper) Collection.Get(id)).GetBehaviour<PhysicsBehaviour>();

        [Fact]
        public void StartSetsThePlayerAndMusicAndTheMenuLeadsOn()
        {
            var player = Scenes.Start(Scenes.Scene137);
            PlayerWrapper user = Collection.Get(2);
            VarwinAudioWrapper music = Collection.Get(141);
            Assert.Equal(Player.Gravity.GravityOff, user.GravitySetter);
            Assert.Equal(Player.AllowedStates.Prohibited, user.IsTeleportationAllowed);
            Assert.Equal(Player.AllowedStates.Prohibited, user.IsWasdMovementAllowed);
            Assert.True(music.IsPlaying);
            Assert.Equal(VarwinAudio.SetLoopedOptions.Looped, music.SetLoopedOption);
            Assert.Equal(0.2f, music.Volume);
            // Every logic variable starts at 0, so the stage counter's first increment gives 1.
            Assert.All(player.Logic.Variables.Values, variable => Assert.Equal(0, variable.Value));

            // Using 122 hides it and shows the two follow-on options, 124 and 126.
            Run(player, "use 122");
            Assert.False(Active(122));
            Assert.True(Active(124) && Active(126));

            // Option 124 hides both options, activates the first stage zone 36, allows movement
            // and brings part 138 to object 99's position in the highlight colour.
            Run(player, "use 124", "wait 2");
            Assert.False(Active(124) || Active(126));
            Assert.True(Active(36));
            Assert.Equal(Player.AllowedStates.Allowed, user.IsTeleportationAllowed);
            Assert.Equal(Player.AllowedStates.Allowed, user.IsWasdMovementAllowed);
            Wrapper frame = Collection.Get(138);
            Assert.Equal(Position(99), Position(138));
            Assert.Equal(new Color(1f, 0.73f, 0f, 1f), frame.GetBehaviour<VisualizationBehaviour>().Color);

            // A fresh start is needed because 124 and 126 were both hidden above; option 126 loads
            // a different scene instead of starting the stages.
            player = Scenes.Start(Scenes.Scene137);
            Run(player, "use 122", "use 126");
            Assert.Equal("5088e440-df28-4acb-a551-87e86d36dd41", Scene.Loaded);
        }

        [Fact]
        public void TheTenStagesFixEachPartAndBringTheNext()
        {
            var player = StartStages();
            var stage = 0;
            foreach (var (part, zone, next) in stages)
            {
                // Entering zone 98 frees a part, but only the first seven stages are checked here;
                // 138 becomes an obstacle and the others do not.
                Run(player, $"enter 98 {part}");
                if (stage < 7)
                {
                    // Zone 98 frees the first seven parts; the logic has no such handler for the last three.
                    Assert.Equal(PhysicsBehaviour.Kinematic.NotKinematic, Physics(part).KinematicSetter);
                    Assert.Equal(part == 138 ? PhysicsBehaviour.Obstacle.Obstacle : PhysicsBehaviour.Obstacle.Nonobstacle, Physics(part).ObstacleSetter);
                }
                Run(player, $"enter {zone} {part}");
                Assert.Equal(PhysicsBehaviour.Kinematic.Kinematic, Physics(part).KinematicSetter);
                // The counter tracks the stage number, e.g. the first row (138 in zone 36) leaves
                // Etap at 1.
                Assert.Equal(++stage, (int) player.Logic.Variables["Etap"].Value);
                // Object 137 entering the same zone completes the stage; the wait lets the delayed
                // steps finish before the part is checked as grey, locked and solid, and the next
                // part is checked at 99.
                Run(player, $"enter {zone} 137", "wait 2");

                Wrapper fixedPart = Collection.Get(part);
                Wrapper nextPart = Collection.Get(next);
                Assert.Equal(grey, fixedPart.GetBehaviour<VisualizationBehaviour>().Color);
                Assert.Equal(InteractionBehaviour.Grabbing.NotGrabbable, fixedPart.GetBehaviour<InteractionBehaviour>().GrabbingSetter);
                Assert.Equal(PhysicsBehaviour.Obstacle.Obstacle, Physics(part).ObstacleSetter);
                Assert.Equal(Position(99), Position(next));
                // A non-default colour shows the next part was given a colour when it was brought
                // in.
                Assert.NotEqual(default, nextPart.GetBehaviour<VisualizationBehaviour>().Color);
            }
            Assert.Equal(10, (int) player.Logic.Variables["Etap"].Value);
        }

        [Fact]
        public void TheWrenchAtTheWrongStageOrAWrongObjectInAZoneChangesNothing()
        {
            var player = StartStages();
            VarwinAudioWrapper sound = Collection.Get(10);
            var before = player.Execute("show");

            // None of these pairs is valid at stage zero (137 before any part, a part in another
            // part's zone), so the scene dump and sound 10 must be unchanged.
            Run(player, "enter 36 137", "enter 36 140", "enter 98 137", "enter 49 140", "wait 2");
            Assert.Equal(before, player.Execute("show"));
            Assert.False(sound.IsPlaying);

            // Part 138 in zone 36 registers stage one, but 140 in zone 36 and 137 in the later
            // zone 55 are ignored, so 138 stays grabbable because 137 never reached zone 36.
            Run(player, "enter 98 138", "enter 36 138", "enter 36 140", "enter 55 137", "wait 2");
            Assert.Equal(1, (int) player.Logic.Variables["Etap"].Value);
            Assert.False(sound.IsPlaying);
            Assert.Equal(InteractionBehaviour.Grabbing.Grabbable, ((Wrapper) Collection.Get(138)).GetBehaviour<InteractionBehaviour>().GrabbingSetter);
        }

        [Fact]
        public void TheFourRimsPassTheHighlightOnAndTheFinaleLoadsTheNextScene()
        {
            var player = StartStages();
            foreach (var (part, zone, _) in stages)
            {
                Run(player, $"enter 98 {part}", $"enter {zone} {part}", $"enter {zone} 137", "wait 2");
            }
            var black = new Color(0f, 0f, 0f, 1f);
            // Each tuple is socket, rim and the rim brought next; connecting turns the rim black
            // and moves the next rim to 99.
            foreach (var (socket, rim, next) in new[] { (77, 136, 164), (165, 164, 167), (168, 167, 170) })
            {
                Run(player, $"connect {socket} {rim}", "wait 2");
                Assert.Equal(black, ((Wrapper) Collection.Get(rim)).GetBehaviour<VisualizationBehaviour>().Color);
                Assert.Equal(Position(99), Position(next));
            }

            // The last connection ends the scene: the fireworks start and all six stage zones are
            // hidden.
            Run(player, "connect 171 170");
            FireworksWrapper fireworks = Collection.Get(162);
            Assert.True(Active(162));
            Assert.True(fireworks.GetGameObject().GetComponent<ParticleSystem>().isPlaying);
            Assert.All(new[] { 28, 55, 46, 44, 36, 49 }, zone => Assert.False(Active(zone)));
            // The reload is checked on both sides of its delay: nothing has loaded at 4.9 s, and
            // the next scene is loaded by 5.1 s.
            player.Wait(4.9f);
            Assert.Null(Scene.Loaded);
            player.Wait(0.2f);
            Assert.Equal("41598f02-85e2-4613-95b7-668226cd3c6b", Scene.Loaded);
        }
    }
}
