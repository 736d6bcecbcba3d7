/*
 * Three coroutines react to an object entering a zone, each acting only when the entering object
 * is a specific collection entry. Handler3 also requires Etap to equal 1; Handler4 sets Etap to 2,
 * so later Handler3 calls skip their branch until Etap becomes 1 again. Handler4 and Handler5
 * toggle object 140's physics in opposite directions. Each handler opens a logger scope on entry
 * and closes it on exit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using UnityEngine;
using Varwin.Core;
using Varwin.BlocklyLib;

namespace Varwin
{
	
	public partial class LogicOfScene137 : SceneLogic
	{
		private IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger __logger = BlocklyLogger.EnterScope("1+0|^L5V8+W~x=VISgs7");
			__logger.Log("%O}`Ph;?r@V%$uhF$o59");
			// Both tests must hold: the stage is 1 and the entering object is entry 137.
			if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 1)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
			{
				__logger.Log("COB}@,vv!X9x|.UvwE]b");
				Collection.Get(10).Play();
				__logger.Log("/ZZjyiz@T59|y|qhx$VL");
				// Yielding the started coroutine makes the handler wait for the connection
				// animation to finish before object 36 is deactivated.
				yield return this.StartCoroutine(Collection.Get(38).ConnectWithAnimation(Collection.Get(40), 3));
				__logger.Log("k+*lS)ayMF9nIDw6MlHV");
				Collection.Get(36).Deactivate();
				__logger.Log("3YNNGl]F}F:@9*J_XFq|");
				Collection.Get(138).GetBehaviour<InteractionBehaviour>().GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
				__logger.Log("TSU2?Lx!_/U)~Fq)|~{y");
				Collection.Get(138).GetBehaviour<PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
				__logger.Log("wiC=mcG{rmt7D)E?P]}R");
				// Waits until object 140 reaches object 99 at speed 5 before activating 49 and
				// recolouring.
				yield return this.StartCoroutine(Collection.Get(140).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(99), 5));
				__logger.Log("j,$VD#.,oP+{CpH#eN7[");
				Collection.Get(49).Activate();
				__logger.Log("|*:/9636_[,$8Mb-Qf`f");
				// Opaque grey, with RGB each 0.39 and alpha 1.
				Collection.Get(138).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.39f, 0.39f, 0.39f, 1f));
				__logger.Log("dY*QB*8RyJojP2IXsxNG");
				Collection.Get(140).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(1f, 0f, 0.8f, 1f));
			}
			BlocklyLogger.ExitScope(__logger);
		}

		private IEnumerator Zone_0_ObjectEnteredHandler5(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger __logger = BlocklyLogger.EnterScope("v(+I)_@..N9sb1Po+[t.");
			__logger.Log("Ob/wCGmbtvE7F,@JT?:1");
			if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(140), zoneTarget)))
			{
				__logger.Log("/}C^92D^lx]L=miY~8[/");
				Collection.Get(140).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.NotKinematic;
				__logger.Log("P`f$#iTnt;2i*_GO!NBy");
				Collection.Get(140).GetBehaviour<PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.Nonobstacle;
			}
			BlocklyLogger.ExitScope(__logger);
			// No waits here; yield break ends the iterator once the physics settings are applied.
			yield break;
		}

		private IEnumerator Zone_0_ObjectEnteredHandler4(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger __logger = BlocklyLogger.EnterScope("HZJuOungw{z+66BXX}z7");
			__logger.Log("13H2tl3ppfx9%5|Q@u;P");
			if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(140), zoneTarget)))
			{
				__logger.Log("|.tvCl_PkXT]`R{+a[FH");
				Collection.Get(140).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
				__logger.Log("7@y49ef2NYua5v/Z`Nq$");
				Peremenoya2.Value = 1;
				__logger.Log("Z]bga(GsvAu567%I4=(o");
				// Moving the stage to 2 makes Handler3's Etap check fail from here on.
				Etap.Value = 2;
			}
			BlocklyLogger.ExitScope(__logger);
			yield break;
		}
	}
}
