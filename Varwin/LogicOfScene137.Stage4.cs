using System.Collections;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.PublicSDK;
using Varwin.Public;
using Varwin.WWW;
using Varwin.Core.Behaviours;
using UnityEngine;
using Varwin.Types;

namespace Varwin
{
	public partial class LogicOfScene137 : SceneLogic
	{
		/// <summary>
		/// Stage 3 step. It needs Etap 3 from Zone_0_ObjectEnteredHandler7. It sets zona_balka_2 to
		/// 1; Zone_0_ObjectEnteredHandler15 and Zone_0_ObjectEnteredHandler27 later set it to 2.
		/// </summary>
		private IEnumerator Zone_0_ObjectEnteredHandler9 (
			Wrapper zoneTarget,
			Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("B(b+7$):5eT4L{8B`m}2");
			logger.Log("CLUFO}h:(~(:Z.Zll4Mi");

			// Если [Etap] равно 3 и объект в зоне совпадает с целью
			if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(this.Etap.Value, 3)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
			{
				logger.Log("}LLKxmnenh[;1n[3-3u0");

				// Воспроизвести [audio_source_1]
				((dynamic)Collection.Get(10)).Play();
				logger.Log(".dVzSMf3mU64f}^MDI^g");

				// Подключить через анимацию цепь [chain_2] к роботу [робот_1], скорость 3
				yield return StartCoroutine(((dynamic)Collection.Get(6)).ConnectWithAnimation(Collection.Get(5), 3));
				logger.Log("88WuLZHA9M;UBSKw9ZCz");

				// Установить хватание на [58 box], значение Включен
				((dynamic)Collection.Get(135).GetBehaviour<InteractionBehaviour>()).GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
				logger.Log("Bg@eN`M@QA4gsZR{Yj1q");

				// [zona_balka_2] := 1
				this.zona_balka_2.Value = 1;
				logger.Log("sNZfo4o~Cu4i0c4knl[P");

				// Установить препятствие на [58 box], значение Включен
				((dynamic)Collection.Get(135).GetBehaviour<PhysicsBehaviour>()).ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
				logger.Log("B!9@a?XQ=DgEF7E)_tW,");

				// Двигать [Zone_1] до точки со скоростью 5
				yield return StartCoroutine(((dynamic)Collection.Get(143).GetBehaviour<MotionBehaviour>()).MoveToObjectAtSpeed(Collection.Get(99), 5));
				logger.Log("32bIS_9DGB-pzc4)_4{K");

				// Включить [Plane_4]
				Collection.Get(28).Activate();
				logger.Log("oc%+X**^0ywixg/:o*.S");

				// Установить на объекте [58 box] RGB подсветку #636363
				((dynamic)Collection.Get(135).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new Color(0.39f, 0.39f, 0.39f, 255 / 255f));
				logger.Log("!a:3.NXC!#;~C.T^)rDK");

				// Установить на объекте [Zone_1] RGB подсветку #2aff00
				((dynamic)Collection.Get(143).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new Color(0.17f, 1f, 0f, 255 / 255f));
			}
			BlocklyLogger.ExitScope(logger);
		}
		/// <summary>
		/// Any entry of 143 locks it and sets Etap to 4, which opens Zone_0_ObjectEnteredHandler12.
		/// </summary>
		private IEnumerator Zone_0_ObjectEnteredHandler10 (
			Wrapper zoneTarget,
			Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("zUC):~zy_S{B]Es{3=S)");
			logger.Log("2sBxH@`-2M0%N`](Qe4@");

			// Если [Zone_1] равно цели зоны
			if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(143), zoneTarget)))
			{
				logger.Log("uT(!mksI*3:^A-Y_4T,~");

				// Установить кинематику на [Zone_1], значение Выключен
				((dynamic)Collection.Get(143).GetBehaviour<PhysicsBehaviour>()).KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
				logger.Log("}t2ODOne_z3Vz]5pPt^G");

				// [Peremenoya4] := 1
				this.Peremenoya4.Value = 1;
				logger.Log("l}Bl7~/D9D/}v.iI4_du");

				// [Etap] := 4
				this.Etap.Value = 4;
			}
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		/// <summary>
		/// Undoes the lock on 143 whenever it enters this zone, with no stage check.
		/// </summary>
		private IEnumerator Zone_0_ObjectEnteredHandler11 (
			Wrapper zoneTarget,
			Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("psYsIjDx^F3n:vLQ;3[U");
			logger.Log("Y)t%ty+MyMVqE_q!4aeX");

			// Если [Zone_1] равно цели зоны
			if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(143), zoneTarget)))
			{
				logger.Log("sBgi1H*._N@WRId^888$");

				// Установить кинематику на [Zone_1], значение Включен
				((dynamic)Collection.Get(143).GetBehaviour<PhysicsBehaviour>()).KinematicSetter = PhysicsBehaviour.Kinematic.NotKinematic;
				logger.Log("pq~k/}iEGGW}:y/]Ao`o");

				// Установить препятствие на [Zone_1], значение Выключен
				((dynamic)Collection.Get(143).GetBehaviour<PhysicsBehaviour>()).ObstacleSetter = PhysicsBehaviour.Obstacle.Nonobstacle;
			}
			BlocklyLogger.ExitScope(logger);
			yield break;
		}

	}
}
