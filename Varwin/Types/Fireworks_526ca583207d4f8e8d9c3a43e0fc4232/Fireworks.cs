/*
 * Wraps the object's particle system: play and stop, start speed, and a constant emission rate;
 * each setter edits a module struct whose copy writes through to the system.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.Fireworks_526ca583207d4f8e8d9c3a43e0fc4232
{
	[RequireComponent(typeof(ParticleSystem))]
	public class Fireworks : VarwinObject
	{
		private ParticleSystem Particles => GetComponent<ParticleSystem>();

		public float EmissionRate
		{
			get => Particles.emission.rateOverTime.constant;
			set
			{
				var emission = Particles.emission;
				emission.rateOverTime = value;
			}
		}

		public void SetSpeed(float speed)
		{
			var main = Particles.main;
			main.startSpeed = speed;
		}

		public void Play()
		{
			Particles.Play();
		}

		public void Stop()
		{
			Particles.Stop();
		}

		public void SetEmissionRate(float value)
		{
			EmissionRate = value;
		}
	}
}
