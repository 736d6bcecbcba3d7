/*
 * Exposes a fireworks scene object to Varwin scripting through one float property and four actions
 * that forward to the Fireworks component. The constructor resolves every component reference
 * once, and all later members use those fields. Each forwarded call runs through DebugUtils
 * try-catch helpers, with the object's GameObject passed as context. Members that take a value
 * first validate it and convert it to float; if that fails, they log an error and return without
 * touching the component.
 */
using System;
using System.Linq;
using UnityEngine;
using Varwin;
using Varwin.Models.Data;
using Varwin.Public;
using Varwin.Types.AbstractObject_Generic.TypeExtenders.DataExchangePlates;
using Varwin.VRInput.ControllerSchemes;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Varwin.WWWTypes;
using Object = UnityEngine.Object;
using Action = Varwin.Action;
using ParticlesSystemLibrary;
namespace Varwin.Types.Fireworks_526ca583207d4f8e8d9c3a43e0fc4232
{
	public class FireworksWrapper : Wrapper
	{
		/// <summary>
		/// The descriptor is needed: the constructor and every member dereference it, so
		/// construction throws at the next line if the GameObject has no descriptor.
		/// </summary>
		public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly Fireworks Fireworks_0;
		public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_0;
		public readonly Varwin.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride VFXPhysicsOverride_1;
		public readonly NetworkFireworks NetworkFireworks_0;
		public readonly Unity.Netcode.NetworkObject NetworkObject_0;

		public FireworksWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// The search includes inactive children because of the true argument. If the first
			// VarwinObject found is not a Fireworks, this hard cast throws and construction fails.
			Fireworks_0 = (Fireworks) VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
			// The other components are looked up by name in the descriptor's Components list. With
			// the ?. operator a missing entry gives null instead of throwing, while an entry of
			// the wrong type makes the cast throw.
			EmissionRateSetter_0 =  (ParticlesSystemLibrary.EmissionRateSetter) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EmissionRateSetter_0")?.Component;
			VFXPhysicsOverride_1 =  (Varwin.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VFXPhysicsOverride_1")?.Component;
			NetworkFireworks_0 =  (NetworkFireworks) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkFireworks_0")?.Component;
			NetworkObject_0 =  (Unity.Netcode.NetworkObject) VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
		}

		[Varwin.Variable("Emission rate", null, null, null, null, null, null, "發射頻率", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이미션 레이트(Emission rate)", null, null, null, null, null, null, "Количество частиц", null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.SourceTypeContainer(typeof(float))]
		public dynamic EmissionRate {
			get
			{
				// The getter reads the component's value inside the try-catch helper, typed as
				// float.
				return DebugUtils.ExecuteFunctionWithTryCatch<float>(() => Fireworks_0.EmissionRate, VarwinObjectDescriptor.gameObject);
			}
			set
			{
				 // Incoming values are dynamic, for example from scripting blocks. When conversion
				 // to float fails, the setter only logs, so the previous rate stays in place.
				 if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value)) 	 { Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "EmissionRate")); return;} 
				DebugUtils.ExecuteActionWithTryCatch(() => Fireworks_0.EmissionRate = __converted_value, VarwinObjectDescriptor.gameObject);
			}
		}

		[Varwin.Action("Set speed", null, null, null, null, null, null, "設定速度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "속도 설정", null, null, null, null, null, null, "Задать скорость частиц", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetSpeed([Varwin.SourceTypeContainer(typeof(float))] dynamic speed)
		{
			 if (!Validation.ValidateAndConvert(speed, typeof(float), out dynamic __converted_speed)) 	 { Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, speed, "SetSpeed", 0)); return;} 
			// The explicit cast is needed because the converted value is still typed dynamic,
			// while the method call is given a float.
			DebugUtils.ExecuteActionWithTryCatch(() => Fireworks_0.SetSpeed((float) __converted_speed), VarwinObjectDescriptor.gameObject);
		}

		[Varwin.Action("play", null, null, null, null, null, null, "播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생", null, null, null, null, null, null, "воспроизвести", null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.ActionGroup("playback")]
		public void Play()
		{
			// Play and Stop share the "playback" action group and only forward to the component.
			DebugUtils.ExecuteActionWithTryCatch(() => Fireworks_0.Play(), VarwinObjectDescriptor.gameObject);
		}

		[Varwin.Action("stop", null, null, null, null, null, null, "停止", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "중지", null, null, null, null, null, null, "остановить", null, null, null, null, null, null, null, null, null, null, null)]
		[Varwin.ActionGroup("playback")]
		public void Stop()
		{
			DebugUtils.ExecuteActionWithTryCatch(() => Fireworks_0.Stop(), VarwinObjectDescriptor.gameObject);
		}

		[Varwin.Action("Set emission rate", null, null, null, null, null, null, "設定發射頻率", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이미션 레이트(Emission rate)", null, null, null, null, null, null, "Задать количество частиц", null, null, null, null, null, null, null, null, null, null, null)]
		public void SetEmissionRate([Varwin.SourceTypeContainer(typeof(float))] dynamic value)
		{
			 if (!Validation.ValidateAndConvert(value, typeof(float), out dynamic __converted_value)) 	 { Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, value, "SetEmissionRate", 0)); return;} 
			// This action calls the component's SetEmissionRate method; it does not assign the
			// EmissionRate property the way the setter above does.
			DebugUtils.ExecuteActionWithTryCatch(() => Fireworks_0.SetEmissionRate((float) __converted_value), VarwinObjectDescriptor.gameObject);
		}
	}
}
