/*
 * Two xUnit tests start scene 137 with the Scenes helper and check the generated wrappers. The
 * first takes each listed id, casts its wrapper to the generated type, and checks that the
 * wrapper's component field and descriptor are the very components on the object. The second
 * drives object 162's Fireworks wrapper and checks the particle system after each call. It then
 * checks that non-numeric values are logged as refused and change nothing, and that commands the
 * wrapper can't take come back from the player as messages.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Types.box1_520f32b7da3d4eee88e00f3f55abcba7;
using Varwin.Types.Dew_0e933422facc4dbfbe644357a2b53e3d;
using Varwin.Types.Fireworks_526ca583207d4f8e8d9c3a43e0fc4232;
using Varwin.Types.frame_1e79017897da456682d363b9f4bb283c;
using Varwin.Types.holder1_37798df34ab642029bcaa980cac0d4fd;
using Varwin.Types.ImpactWrench1_780ce0d0566144008612d1245d2d2590;
using Varwin.Types.rim1_f5b321c9b9a044818d852d8e383254c4;
using Varwin.Types.suspresion1_89a8199c3cf7477b86d0e2ed8cfbf99a;
using Xunit;

namespace Tests
{
    public class ObjectTests
    {
        [Fact]
        public void EachObjectTypesWrapperHoldsItsComponentAndDescriptor()
        {
            Scenes.Start(Scenes.Scene137);
            // Each entry casts the wrapper to its generated type; a wrapper of another type throws
            // InvalidCastException and fails the test.
            var objects = new (int Id, Func<Wrapper, VarwinObject> Component, Func<Wrapper, VarwinObjectDescriptor> Descriptor)[]
            {
                (135, wrapper => (BoxBehaviour) ((box1Wrapper) wrapper).box1_0, wrapper => ((box1Wrapper) wrapper).VarwinObjectDescriptor),
                (147, wrapper => (Dew) ((DewWrapper) wrapper).Dew_0, wrapper => ((DewWrapper) wrapper).VarwinObjectDescriptor),
                (143, wrapper => (suspresion1) ((suspresion1Wrapper) wrapper).suspresion1_0, wrapper => ((suspresion1Wrapper) wrapper).VarwinObjectDescriptor),
                (138, wrapper => (frame) ((frameWrapper) wrapper).frame_0, wrapper => ((frameWrapper) wrapper).VarwinObjectDescriptor),
                (137, wrapper => (ImpactWrench1) ((ImpactWrench1Wrapper) wrapper).ImpactWrench1_0, wrapper => ((ImpactWrench1Wrapper) wrapper).VarwinObjectDescriptor),
                (140, wrapper => (holder1) ((holder1Wrapper) wrapper).holder1_0, wrapper => ((holder1Wrapper) wrapper).VarwinObjectDescriptor),
                (136, wrapper => (rim1) ((rim1Wrapper) wrapper).rim1_0, wrapper => ((rim1Wrapper) wrapper).VarwinObjectDescriptor),
            };
            foreach (var (id, component, descriptor) in objects)
            {
                Wrapper wrapper = Collection.Get(id);
                var gameObject = wrapper.GetGameObject();
                // Assert.Same checks identity, so the wrapper must hold the component itself, not
                // a different one of the same type.
                Assert.Same(gameObject.GetComponent<VarwinObject>(), component(wrapper));
                Assert.Same(gameObject.GetComponent<VarwinObjectDescriptor>(), descriptor(wrapper));
            }
        }

        [Fact]
        public void FireworksWrapperDrivesTheParticleSystemAndRefusesWhatIsNotANumber()
        {
            var player = Scenes.Start(Scenes.Scene137);
            FireworksWrapper fireworks = Collection.Get(162);
            var particles = fireworks.GetGameObject().GetComponent<ParticleSystem>();

            fireworks.Play();
            Assert.True(particles.isPlaying);
            fireworks.Stop();
            Assert.False(particles.isPlaying);
            fireworks.SetSpeed(3);
            Assert.Equal(3f, particles.main.startSpeed.constant);
            fireworks.SetEmissionRate(40);
            Assert.Equal(40f, particles.emission.rateOverTime.constant);
            // A double is accepted and read back as the float 25.5.
            fireworks.EmissionRate = 25.5;
            Assert.Equal(25.5f, (float) fireworks.EmissionRate);

            // The text that Scenes.Log returns is searched for one refusal per bad value.
            var log = Scenes.Log(() =>
            {
                fireworks.EmissionRate = "many";
                fireworks.SetEmissionRate("many");
                fireworks.SetSpeed("fast");
            });
            Assert.Contains("FireworksWrapper.EmissionRate cannot be set to \"many\"", log);
            Assert.Contains("FireworksWrapper.SetEmissionRate cannot take \"many\"", log);
            Assert.Contains("FireworksWrapper.SetSpeed cannot take \"fast\"", log);
            // The refused values leave the rate at 25.5 and the speed at 3.
            Assert.Equal(25.5f, particles.emission.rateOverTime.constant);
            Assert.Equal(3f, particles.main.startSpeed.constant);

            // A call that the wrapper can't take is refused, and the player goes on.
            Assert.StartsWith("cannot call 162 SetSpeed: ", player.Execute("call 162 SetSpeed"));
            Assert.StartsWith("cannot call 162 Play 1: ", player.Execute("call 162 Play 1"));
            // GetBehaviour is generic, and invoking it with no type argument throws
            // InvalidOperationException, which Execute also reports.
            Assert.StartsWith("cannot call 162 GetBehaviour: ", player.Execute("call 162 GetBehaviour"));
            // With no value, call reads the property.
            Assert.Equal("EmissionRate = 25.5", player.Execute("call 162 EmissionRate"));
        }
    }
}
