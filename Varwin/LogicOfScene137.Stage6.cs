/*
 * Three zone-entry coroutines of this scene logic, each running its body only when the entering
 * object matches a check. Handler15 needs Etap to be 5 and the entering object to be
 * Collection.Get(137). It then plays, waits through two chained coroutines, and changes grabbing,
 * obstacle, colour and zona_balka_2 settings. Handler16 and Handler17 react to Collection.Get(147)
 * entering: one makes it kinematic and sets Etap to 6, the other makes it non-kinematic and a
 * non-obstacle. Each handler opens a logger scope at the start and closes it at the end.
 */
using System;
using System.Collections;

namespace Varwin
{
	public partial class LogicOfScene137 : SceneLogic
	{
		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler15(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("$9z9I7@QAU8e0BwII3WD");
			logger.Log("MOx4bME{QeB;?*SM}p~t");
			// Both conditions must hold: with Etap at 5 but a different zoneTarget, the whole
			// block is skipped and only the scope exit runs.
			if(VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 5)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
			{
				logger.Log("1`)%|KeEYhRg@X|BpAcm");
				(Collection.Get(10) as dynamic).Play();
				logger.Log("l!AicCJVcZ2[;?wB`i%4");
				// StartCoroutine is yielded here, so the handler pauses until the connection
				// animation finishes; the grabbing, obstacle and zona_balka_2 changes happen only
				// after that.
				yield return StartCoroutine((Collection.Get(56) as dynamic).ConnectWithAnimation(Collection.Get(67), 3));
				logger.Log("owAw0*/WpM.-_-;sbm=%");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Grabbing.NotGrabbable;
				logger.Log("8*]weP#Zj/5|0:f}$[~f");
				zona_balka_2.Value = 2;
				logger.Log("-ehz:Z1!!LK(j3c+wY_s");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Obstacle;
				logger.Log("Mgas-y=UN@yO~C,bzz/X");
				// This also waits until the motion completes, so Collection.Get(44) is activated
				// and the colours change only after Collection.Get(147) has moved.
				yield return StartCoroutine((Collection.Get(147).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>() as dynamic).MoveToObjectAtSpeed(Collection.Get(99), 5));
				logger.Log("S:[]K_W=.6mB+uH^_LlY");
				Collection.Get(44).Activate();
				logger.Log("P20j:^88[*DS97Y=/:z?");
				Collection.Get(147).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(1f, 0f, 0f, 1f));
				logger.Log("umcb9sJVYJQ.s`*:jx~9");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.39f, 0.39f, 0.39f, 1f));
			}
			// Both paths reach this line, so the scope opened at the start is closed whether or
			// not the condition matched.
			BlocklyLogger.ExitScope(logger);
		}
		#pragma warning restore 1998

		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler16(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("njuRP/%M;naj^M/b}C}~");
			logger.Log("R)M^.*BCfl;.HpYP/K}}");
			if(VCompare.NotEmpty(VCompare.Equals(Collection.Get(147), zoneTarget)))
			{
				logger.Log("5Phd6@pz5`-a@.mS8ljS");
				Collection.Get(147).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Kinematic.Kinematic;
				logger.Log("^]u*ht7`_H_JiT%TbYjm");
				Peremenonya6.Value = 1;
				logger.Log("W[l6?l$t+Ex578l;Hu+}");
				// Moving Etap from 5 to 6 means that, while Etap stays 6, Handler15 skips its
				// block.
				Etap.Value = 6;
			}
			BlocklyLogger.ExitScope(logger);
			// Nothing is waited on here, so the coroutine ends at once after closing the scope.
			yield break;
		}
		#pragma warning restore 1998

		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler17(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("$-jr2J@=qMZdEOhF~32A");
			logger.Log("7ul?a/lU/3/dT}sKM[2j");
			if(VCompare.NotEmpty(VCompare.Equals(Collection.Get(147), zoneTarget)))
			{
				logger.Log("j(wK5F7kfzpZOMs[qN%T");
				// Undoes the kinematic setting that Handler16 applies to the same object.
				Collection.Get(147).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Kinematic.NotKinematic;
				logger.Log("rKe*+}:NWFw#^zy+;px=");
				Collection.Get(147).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Nonobstacle;
			}
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		#pragma warning restore 1998
	}
}
