// Stand-in for the Unity engine (UnityEngine): the particle system, with its modules as views on its state; what it shows is a log line.
namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        private MinMaxCurve startSpeed;
        private MinMaxCurve rateOverTime;

        public bool isPlaying { get; private set; }

        public MainModule main => new MainModule(this);

        public EmissionModule emission => new EmissionModule(this);

        public void Play()
        {
            isPlaying = true;
            Debug.Log($"{gameObject.name}: particles play");
        }

        public void Stop()
        {
            isPlaying = false;
            Debug.Log($"{gameObject.name}: particles stop");
        }

        public struct MainModule
        {
            private readonly ParticleSystem system;

            internal MainModule(ParticleSystem system)
            {
                this.system = system;
            }

            public MinMaxCurve startSpeed
            {
                get => system.startSpeed;
                set => system.startSpeed = value;
            }
        }

        public struct EmissionModule
        {
            private readonly ParticleSystem system;

            internal EmissionModule(ParticleSystem system)
            {
                this.system = system;
            }

            public MinMaxCurve rateOverTime
            {
                get => system.rateOverTime;
                set => system.rateOverTime = value;
            }
        }

        /// <summary>
        /// Only a constant is held here; Unity's curve also has a mode, a second constant and
        /// curves, which this stub leaves out.
        /// </summary>
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant)
            {
                this.constant = constant;
            }

            public float constant { get; set; }

            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }
    }
}
