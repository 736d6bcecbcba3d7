/*
 * Runs a timed scene in which fourteen socket connections must be made before a countdown reaches
 * zero. Setup subscribes the variable listeners and starts four coroutines, and Events binds the
 * use and connect handlers. The variable uu holds the seconds left and Itog the connections made.
 * Countdown lowers and shows uu, the connect handler raises Itog, and WaitForWinOrLoss checks both
 * every frame, shows the result and then loads another scene.
 */
#region

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.Core.Logic;
using Varwin.Data.ServerData;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using System;
using System.Linq;
using Varwin;
using Varwin.UI;
using Varwin.Public;


#endregion

namespace Varwin
{
	public class LogicOfScene139 : SceneLogic
	{
		/// <summary>
		/// Seconds left: set to 120 by SetTimeLimit, lowered by Countdown, and compared with zero
		/// by WaitForWinOrLoss.
		/// </summary>
		private SceneLogic.LogicVariable uu;
		/// <summary>
		/// Connections made: raised by OnConnectHandler1, and a value of 14 both ends Countdown and
		/// selects the win branch.
		/// </summary>
		private SceneLogic.LogicVariable Itog;

		/// <summary>
		/// Subscribed in Setup but only yields, so a change to uu has no effect through this
		/// listener.
		/// </summary>
		private IEnumerator OnValueChanged__uu(object oldValue, object newValue)
		{
			yield return true;
		}

		private IEnumerator OnValueChanged__Itog(object oldValue, object newValue)
		{
			yield return true;
		}

		#region Event Handlers

		private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("jl#-HyJJ1^+a|?AqjUtq");
			blocklyLogger.Log("Oq]9cF$qP$}/!/:y2nXZ");
			// Object 122 is the same object whose use event is bound in Events, so using it
			// deactivates the object that raised the event.
			Collection.Get(122).Deactivate();
			BlocklyLogger.ExitScope(blocklyLogger);
			yield break;
		}

		private IEnumerator OnConnectHandler1(Wrapper point, Wrapper sender)
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("#h+Y4s~rVp)lFka|-vc#");
		    blocklyLogger.Log("#g/N{1A}t|tu:aC9gy,W");
		    // The connected point becomes grabbable and, on the next line, an obstacle.
		    point.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Grabbing.Grabbable;
		    blocklyLogger.Log("Qhl.6X)Vl7H)=BvbtgpT");
		    point.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Obstacle;
		    blocklyLogger.Log("8{-HXNyrP)I1vZ5M$8s6");
		    // Adds one per connect event, so the fourteenth connection brings Itog to 14.
		    Itog.Value = VMath.Sum(Itog.Value, 1);
		    BlocklyLogger.ExitScope(blocklyLogger);
		    yield break;
		}

		#endregion

		protected override IEnumerator PrepareScene()
		{
			var runningCoroutinesCounter = 0;
			// The counter starts at zero and nothing changes it, so this loop is skipped and
			// preparation ends at the first yield.
			while (runningCoroutinesCounter > 0)
			{
				yield return null;
			}
			yield return true;
		}

		protected override void OnPlatformModeChangedToVr()
		{
		}

		protected override void OnPlatformModeChangedToDesktop()
		{
		}

		protected override void Setup()
		{
		    uu.ValueChanged += OnValueChanged__uu;
		    Itog.ValueChanged += OnValueChanged__Itog;
			// Unity runs each started coroutine up to its first yield in call order. Countdown
			// therefore decrements uu once before SetTimeLimit sets it to 120, which overwrites
			// that first decrement.
			StartCoroutine(GameStartHandler1());
			StartCoroutine(Countdown());
			StartCoroutine(SetTimeLimit());
			StartCoroutine(WaitForWinOrLoss());
		}

		protected override void Events()
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("Ew%NBXS^?gh]3Ymt2(^P");
			blocklyLogger.Log("3vh9%NqA._1/Ju`J{0sT");
			// Handlers are named by string here, so each string must match the handler method's
			// name.
			LogicUtils.AddEventHandler(this, Collection.Get(122).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
			blocklyLogger.Log("4Xnw2^XH2Lc)H,L3a+eK");
			LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.SocketPoint_fb0919fb53f9494fbd35deb998deacdc.SocketPointWrapper"), "OnConnect", "OnConnectHandler1");
			BlocklyLogger.ExitScope(blocklyLogger);
		}

		#region Variable and Method Utils

		#region Additional Properties

		#endregion


		#region Awakes
		#region Game start
		private IEnumerator GameStartHandler1()
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("8@_7`oiTB.#)Mrmng~T`");
			blocklyLogger.Log("zby.5!:8nM8!fDN}o`V-");
			Collection.Get(2).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
			BlocklyLogger.ExitScope(blocklyLogger);
			yield return null;
		}

		#endregion

		#endregion

		#region Forces
		private IEnumerator Countdown()
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("(--DJ)h7M-g}pS^XA_W4");
		    blocklyLogger.Log("Q6}$*T3W!y-=Lt2pb-kH");
			while (true)
			{
			    blocklyLogger.Log("3kl!md|Ca_yu~3##E6Be");
			    uu.Value = VMath.Sum(uu.Value, -1);
			    blocklyLogger.Log("IPT3^Zq-3$9lH/5YjGjJ");
			    // Trace: the first pass waits here while SetTimeLimit stores 120, then displays
			    // 120. The next pass lowers uu to 119, waits, and displays 119. Each pass takes
			    // about one second plus a frame.
			    yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
			    blocklyLogger.Log("d{=~_WWp/kK8dme37aFo");
			    Collection.Get(228).SetTextBlockly(VString.Concat(uu.Value, Environment.NewLine, "секунд осталось"));
			    blocklyLogger.Log("g/[1sn=c3`q!tR75cyxG");
				// Only a win stops the countdown. At zero, uu keeps falling until WaitForWinOrLoss
				// loads another scene.
				if (VCompare.NotEmpty(VCompare.Equals(Itog.Value, 14)))
				{
				    blocklyLogger.Log("4qip}9!jxT9`1e@|;(-y");
				    BlocklyLogger.ExitScope(blocklyLogger);
				    yield break;
				}
				yield return null;
			}
		}

		#endregion

		#region Forces
		private IEnumerator WaitForWinOrLoss()
		{
		    var blocklyLogger = BlocklyLogger.EnterScope("@Tjw[o-FJ4kY!)xkx,^p");
			blocklyLogger.Log("^McHYepy1-rV$P5A=@KR");
			while (true)
			{
				blocklyLogger.Log("[=~oZV[S`PSRSH-!l[xt");
				// Polled every frame, so the loss text appears on the frame in which uu equals 0.
				if (VCompare.NotEmpty(VCompare.Equals(uu.Value, 0)))
				{
				    blocklyLogger.Log("}_1$TWi-8~14lN{!^lLV");
				    Collection.Get(228).SetTextBlockly(VString.Concat(uu.Value, Environment.NewLine, "Ты проиграл"));
				    blocklyLogger.Log("Jf,Ohw1FJ:`(~yOzJAV?");
					// Waits one frame so the loss text can show before the scene load.
					yield return null;
					Scene.Load("41598f02-85e2-4613-95b7-668226cd3c6b");
				}
				blocklyLogger.Log("H[56*^mZ::k8ufKiac9@");
				if (VCompare.NotEmpty(VCompare.Equals(Itog.Value, 14)))
				{
				    blocklyLogger.Log("[7{h88,s;Q2L+F~=#`|F");
					// Waits one second before the win text, and then five more seconds before
					// loading the same scene as the loss branch.
					yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
				    blocklyLogger.Log(".wWQQ~(`H?u.GKU|K]fk");
				    Collection.Get(228).SetTextBlockly("Ты победил");
				    blocklyLogger.Log("gi#*bo6oqW}WH(xo;|kr");
					yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
				    blocklyLogger.Log("cjvp.xh9NDLv-NH9iXro");
					yield return null;
					Scene.Load("41598f02-85e2-4613-95b7-668226cd3c6b");
				}
				yield return null;
			}
		}

		#endregion

		#region Blocks default Values

		#endregion

		#region Variables

		private IEnumerator SetTimeLimit()
		{
		    var blocklyLogger = BlocklyLogger.EnterScope(")08eXWCyU1gXP0iJf]Iz");
			blocklyLogger.Log("|}wg~nNA?:R-piVtD4I(");
			blocklyLogger.Log("d-9o;pHsV,ls+zNLMF1b");
			uu.Value = 120;
			BlocklyLogger.ExitScope(blocklyLogger);
			yield return null;
		}

		#endregion

		#endregion
	}
}
