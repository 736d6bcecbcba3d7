using Varwin;
using Xunit;

namespace Tests
{
    public class ScenePlayerTests
    {
        [Fact]
        public void ABadCommandOrUnknownIdGetsOneLineAndThePlayerGoesOn()
        {
            var player = Scenes.Start(Scenes.Scene137);
            Assert.Equal("unknown command: jump 3", player.Execute("jump 3"));
            Assert.Equal("cannot use 999: no Wrapper with id 999", player.Execute("use 999"));
            Assert.Equal("cannot enter 137 138: no ZoneWrapper with id 137", player.Execute("enter 137 138"));
            Assert.Equal("cannot call 162 Explode: it has no Explode", player.Execute("call 162 Explode"));
            Assert.Equal("cannot show 999: no object with id 999", player.Execute("show 999"));

            Assert.Equal("", player.Execute("call 162 SetEmissionRate 12"));
            Assert.Equal("EmissionRate = 12", player.Execute("call 162 EmissionRate"));
            Assert.Equal("", player.Execute("use 122"));
            Assert.False(((Wrapper) Collection.Get(122)).GetGameObject().activeSelf);
            Assert.StartsWith("122 box1 inactive (0.00, 1.00, -2.00)", player.Execute("show 122"));
        }
    }
}
