/*
 * Two zone-entry coroutines that drive a staged scene through the shared Etap value. The first
 * acts only at stage 6 when zoneTarget is object 137: it plays object 10, waits for the connect
 * animation and the move of object 149, then sets grabbing, obstacle and colour states, sets
 * Zona_palka32 to 1 and activates object 46. The second acts when zoneTarget is object 149: it
 * makes that object kinematic, sets Peremennoya7 to 1 and advances Etap to 7. Each step is logged
 * inside a Blockly logger scope that is exited at the end.
 */
namespace Varwin
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Dynamic;
    using UnityEngine;
    using UnityEngine.Events;
    using Varwin.Core.Behaviours.ConstructorLib;
    using Varwin.Core.Logic;
    using Color = UnityEngine.Color;
    using Object = UnityEngine.Object;

    public partial class LogicOfScene137 : SceneLogic
    {
        private IEnumerator Zone_0_ObjectEnteredHandler18(Wrapper zoneTarget, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(",w^^At;Pha(?sP2N2H^l");
            logger.Log("=epP9OwT!Lq%T_k;bH`[");
            // Both tests must hold, so Etap 6 with zoneTarget equal to object 137 runs the block,
            // while Etap 7 skips it.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 6)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
            {
                logger.Log("jpmO{)?W06QQa`RMFd]/");
                ((dynamic) Collection.Get(10)).Play();
                logger.Log("P[tmq2J|2LHg@?7#=2P;");
                // Yielding the started coroutine holds the rest of this handler until the connect
                // animation finishes.
                yield return StartCoroutine(((dynamic) Collection.Get(84)).ConnectWithAnimation(Collection.Get(43), 3));
                logger.Log("f?;jX$-RzZ8s~F*PHb@E");
                ((dynamic) Collection.Get(147).GetBehaviour<InteractionBehaviour>()).GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
                logger.Log("vs8YrJtA7@B~h%0cL=f,");
                // This waits until object 149 has moved to object 99 at speed 5, so the later
                // settings apply after it arrives.
                yield return StartCoroutine(((dynamic) Collection.Get(149).GetBehaviour<MotionBehaviour>()).MoveToObjectAtSpeed(Collection.Get(99), 5));
                logger.Log("CG4#Bjc8GPZf!cYD;=pI");
                ((dynamic) Collection.Get(147).GetBehaviour<PhysicsBehaviour>()).ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
                logger.Log("Fl[P%b}#p3SHm1uAuis}");
                Zona_palka32.Value = 1;
                logger.Log("|{kr}Nc(oa@q(uG}98_!");
                ((dynamic) Collection.Get(147).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new Color(0.39f, 0.39f, 0.39f, 1f));
                logger.Log(",syAdZT*-H]3Xs++h7cZ");
                ((dynamic) Collection.Get(149).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new Color(0f, 1f, 0.95f, 1f));
                logger.Log("9T@eff6+$=-.Dbx4nvra");
                Collection.Get(46).Activate();
            }

            // The scope is exited whether or not the condition matched.
            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator Zone_0_ObjectEnteredHandler19(Wrapper zoneTarget, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("PD[A,jpiN[__^9EqF#~x");
            logger.Log("n#bM}3_y!zzd#NpvatSt");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(149), zoneTarget)))
            {
                logger.Log("Qj)yxT8CC$mdl2b!=sdl");
                ((dynamic) Collection.Get(149).GetBehaviour<PhysicsBehaviour>()).KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
                logger.Log("|!MgGBc.ulJFeEyH#`|t");
                Peremennoya7.Value = 1;
                logger.Log("jlIiQqDKyFFvX((m0RVq");
                // This moves the stage past 6, so the stage-6 handler no longer acts.
                Etap.Value = 7;
            }

            BlocklyLogger.ExitScope(logger);
            // Without any yield statement this method would not be an iterator and could not
            // return IEnumerator.
            yield break;
        }
    }
}
