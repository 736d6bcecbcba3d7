/*
 * Checks both endings of scene 139: the countdown in text object 228 running out, and fourteen
 * connections counted in Itog. Each test reads the displayed text and the uu variable, and checks
 * that the next scene is loaded.
 */
using System.Text.RegularExpressions;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.TextObject;
using Xunit;

namespace Tests
{
    public class Scene139Tests
    {
        private const string NextScene = "41598f02-85e2-4613-95b7-668226cd3c6b";

        [Fact]
        public void TheCountdownReachingZeroLosesAndLoadsTheSceneOnce()
        {
            var player = Scenes.Start(Scenes.Scene139);
            TextWrapper text = Collection.Get(228);
            Assert.Equal(Player.Gravity.GravityOff, ((PlayerWrapper) Collection.Get(2)).GravitySetter);
            Assert.Equal("", player.Execute("use 122"));
            Assert.False(((Wrapper) Collection.Get(122)).GetGameObject().activeSelf);

            // After 3 s the text shows 118 while uu holds 117, so the text is one step behind the
            // variable.
            player.Wait(3);
            Assert.Equal("118\nсекунд осталось", text.DisplayedText);
            Assert.Equal(117, (int) player.Logic.Variables["uu"].Value);

            // The captured log must contain exactly one scene-load line, so the load does not
            // repeat after the counter hits 0.
            var log = Scenes.Log(() => player.Wait(127));
            Assert.Equal("0\nТы проиграл", text.DisplayedText);
            Assert.Equal(NextScene, Scene.Loaded);
            Assert.Single(Regex.Matches(log, "Scene .* loads"));
            Assert.Equal(0, (int) player.Logic.Variables["uu"].Value);
        }

        [Fact]
        public void FourteenConnectionsWinAndLoadTheScene()
        {
            var player = Scenes.Start(Scenes.Scene139);
            TextWrapper text = Collection.Get(228);
            // Socket 200+i is paired with part 300+i, e.g. 201 with 301; each connected part stays
            // grabbable and becomes an obstacle.
            for (var i = 1; i <= 14; i++)
            {
                Assert.Equal("", player.Execute($"connect {200 + i} {300 + i}"));
                Wrapper part = Collection.Get(300 + i);
                Assert.Equal(InteractionBehaviour.Grabbing.Grabbable, part.GetBehaviour<InteractionBehaviour>().GrabbingSetter);
                Assert.Equal(PhysicsBehaviour.Obstacle.Obstacle, part.GetBehaviour<PhysicsBehaviour>().ObstacleSetter);
            }
            Assert.Equal(14, (int) player.Logic.Variables["Itog"].Value);
            var countdown = (int) player.Logic.Variables["uu"].Value;

            // The win text appears between 0.9 and 1.1 s; the load comes between 5.9 and 6.1 s in
            // total.
            player.Wait(0.9f);
            Assert.NotEqual("Ты победил", text.DisplayedText);
            player.Wait(0.2f);
            Assert.Equal("Ты победил", text.DisplayedText);
            player.Wait(4.8f);
            Assert.Null(Scene.Loaded);
            player.Wait(0.2f);
            Assert.Equal(NextScene, Scene.Loaded);
            // The countdown stops once the game is won, so uu keeps the value it had when the
            // fourteenth part was connected.
            Assert.Equal(countdown, (int) player.Logic.Variables["uu"].Value);
        }
    }
}
