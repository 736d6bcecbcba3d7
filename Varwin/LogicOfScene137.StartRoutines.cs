/*
 * Coroutines that put the scene into its starting state. One starts looped audio at low volume,
 * blocks teleport and WASD movement on the object fetched as 2, and zeroes each scene counter. The
 * other two switch that object's gravity off. Each does all its work between entering and exiting
 * a logger scope, before its single yield, so the effects happen on the first advance of the
 * enumerator.
 */
using System.Collections;
using UnityEngine;
using Varwin;
using static Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour;
using static Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour;
using Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3;
using Varwin.Public;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
namespace Varwin
{
	public partial class LogicOfScene137 : SceneLogic
	{
		/// <summary>
		/// Looping and volume are set before Play is called, so playback starts with both already
		/// applied.
		/// </summary>
		IEnumerator ResetSceneState()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("Iy8cwcmaao+3r}apzyw2");
			logger.Log("Dz$$Zx5vS9d/MOykfEe}");
			logger.Log("HfGfE;/~*__u~Yb,6W;:");
			((dynamic)Collection.Get(141)).SetLoopedOption = DynamicValueDictionary.Get("Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3.VarwinAudio.SetLoopedOptions.Looped");
			logger.Log("t!Hr`N9H}/VT6BOC-O/q");
			((dynamic)Collection.Get(141)).Volume = 0.2f;
			logger.Log("?[:npC/^(|Se-:bZoS(B");
			((dynamic)Collection.Get(141)).Play();
			logger.Log("7EWGbB)--MRBrDSk}1Yf");
			((dynamic)Collection.Get(2)).IsTeleportationAllowed = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited");
			logger.Log("Nu_sMC,UUQzfs$BJXo/`");
			((dynamic)Collection.Get(2)).IsWasdMovementAllowed = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited");
			logger.Log("bw`sSRXAY,3{:mAYvG.u");
			// Sets each counter back to 0 one at a time, with a log entry before each assignment.
			Etap.Value = 0;
			logger.Log("*6Vm$Ykd4ywhW@O5!1=i");
			Peremenoya3.Value = 0;
			logger.Log("rKS)^e!7_uTq}rH~?R0l");
			Peremenoya5.Value = 0;
			logger.Log("lCpW)8^9H8isirKn0AUw");
			Peremenoya2.Value = 0;
			logger.Log("*fL~Su2)zoP=YUiaTJj5");
			Peremenoya4.Value = 0;
			logger.Log("Cgvh.}~uob$0_1T_3v1=");
			zona_balka_2.Value = 0;
			logger.Log("+V@RoY%:}`Vu94O0}HWa");
			Peremenonya6.Value = 0;
			logger.Log("[BqQ$ei?SmzRz$Z*f1vx");
			Peremennoya7.Value = 0;
			logger.Log("H:[7eT/TY!IWQ8}T%h3G");
			Zona_palka32.Value = 0;
			logger.Log("whOc3=mz/LD7oz)v#N`*");
			Zona_balka22.Value = 0;
			logger.Log("m_5`}-l,3qYmnj}za?kf");
			Zona_balka1.Value = 0;
			logger.Log("baLvo~2^)=OceL:6vq]p");
			Peremenoya8.Value = 0;
			logger.Log("CVmx$aMUJ{]~p^IUu/`U");
			Peremenoya9.Value = 0;
			logger.Log("k.K5myGWNk3:pbt)b^52");
			Peremenoya10.Value = 0;
			// Closes the scope opened at the start. The single yield then ends the coroutine,
			// after one frame when Unity runs it.
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}

		IEnumerator TurnOffGravity()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("/X;uYnVfwd=!DV.k#9{G");
			logger.Log("{X;1/(k3;t8X^b[HZHNQ");
			((dynamic)Collection.Get(2)).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}

		/// <summary>
		/// Same body as TurnOffGravity: it assigns the same GravityOff value to the object fetched
		/// as 2.
		/// </summary>
		IEnumerator TurnOffPlayerGravity()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope(",BmUOKm:fS^?Q6n^^psk");
			logger.Log("$|:=AUd(*q=Rn*Dx8z9n");
			((dynamic)Collection.Get(2)).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
			BlocklyLogger.ExitScope(logger);
			yield return null;
		}
	}
}
