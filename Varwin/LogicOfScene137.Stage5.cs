/*
 * Three coroutine handlers of scene 137's logic react to an object entering a zone, each opening a
 * logger scope first and closing it last. Handler12 acts only while Etap is 4 and the entering
 * object is object 137: it plays object 10, makes object 143 not grabbable, an obstacle and grey,
 * colours object 145 orange, then waits until 145 has moved onto object 99. Handler13 reacts to
 * object 145 by making it kinematic and setting Peremenoya5 to 1 and Etap to 5. Handler14 reacts
 * to object 145 by making it neither kinematic nor an obstacle.
 */
using System;
using System.Collections;

namespace Varwin
{
	public partial class LogicOfScene137 : SceneLogic
	{
		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler12(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("[GT`)d7F`guoV8FW+n/F");
			logger.Log("bB0JxXujr[[4qqaaABvv");
			// VCompare.Equals compares the stage number by value, and NotEmpty passes each boolean
			// through, so the block needs both checks to hold.
			if(VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 4)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
			{
				logger.Log("LOz+}]AxzXMcU1vsHiQM");
				(Collection.Get(10) as dynamic).Play();
				logger.Log("?;a=}RiNTN9Ox98whGcT");
				Collection.Get(143).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Grabbing.NotGrabbable;
				logger.Log("Zc,1UW:b5fx[zpF7S%T)");
				Collection.Get(143).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Obstacle;
				logger.Log("G7n;VLe3lAR%@UsRJ+lN");
				Collection.Get(143).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.39f, 0.39f, 0.39f, 1f));
				logger.Log("~ONwk]tN9ugk=*ZeE=SG");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(1f, 0.5f, 0f, 1f));
				logger.Log("6`1sh^e#QAq.q]0nv3Vt");
				// The handler stays suspended until object 145 reaches object 99, so ExitScope
				// runs only after the move ends.
				yield return StartCoroutine((Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>() as dynamic).MoveToObjectAtSpeed(Collection.Get(99), 5));
			}
			BlocklyLogger.ExitScope(logger);
		}
		#pragma warning restore 1998

		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler13(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("h1Ls6[v(6!O9JL8ZsoW*");
			logger.Log("w]#Rxl!I%,$UiT;{eNU-");
			if(VCompare.NotEmpty(VCompare.Equals(Collection.Get(145), zoneTarget)))
			{
				logger.Log("|J!HLR`w:b8,GP|J7K$_");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Kinematic.Kinematic;
				logger.Log("}TSJ_S0Sw5UQ(s)vzU9K");
				Peremenoya5.Value = 1;
				logger.Log("k|1v@:(|1M[,^Idzu;4[");
				// With Etap now 5, Handler12's stage check fails on later entries.
				Etap.Value = 5;
			}
			BlocklyLogger.ExitScope(logger);
			// Makes the method an iterator that ends on its first step; without any yield it would
			// have to return an IEnumerator itself.
			yield break;
		}
		#pragma warning restore 1998

		#pragma warning disable 1998
		private IEnumerator Zone_0_ObjectEnteredHandler14(Wrapper zoneTarget, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("`xC~x]f8CvgroOx9y,e1");
			logger.Log("Qm4%Ye]8pVz_L2c+HnT0");
			if(VCompare.NotEmpty(VCompare.Equals(Collection.Get(145), zoneTarget)))
			{
				logger.Log("r7^dW}K1s;Xo@9bEu.Jg");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Kinematic.NotKinematic;
				logger.Log("T5|kN(2aZ-w~8qDj,Fv!");
				Collection.Get(145).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Nonobstacle;
			}
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		#pragma warning restore 1998
	}
}
