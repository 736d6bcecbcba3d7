/*
 * Three zone-entry coroutines that drive stage 7 toward stage 8 through the shared Etap value.
 * Handler20 acts when Etap is 7 and the zone target is object 137. It plays object 10, waits for
 * object 150 to connect to 45, locks object 149 as a non-grabbable obstacle, sets Zona_balka22,
 * recolours 149 and 153, then waits while 153 moves to 99. Handler21 frees 149's physics when 149
 * is the target. Handler22 makes 153 kinematic, sets Peremenoya8 and moves Etap to 8 when 153 is
 * the target.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene137 : SceneLogic
    {
        private IEnumerator Zone_0_ObjectEnteredHandler20(Wrapper zoneTarget, Wrapper sender)
        {
            var __scope_logger = BlocklyLogger.EnterScope("H?qUsfC*IVy?wd@LQU?-");
__scope_logger.Log("^Jti9`rp8j)XMY[i1,:t");
            // Both clauses must hold: with Etap at 7 and zoneTarget equal to object 137 the block
            // runs, while Etap 8 or any other target skips straight to ExitScope.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 7)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
            {
            __scope_logger.Log("{ouKU8d1$g;6`IAUZN(!");
                Collection.Get(10).Play();
__scope_logger.Log("foO?}H*knk:y}2%]?2?y");
                // Yielding here holds the later steps until the animated connection finishes, so
                // 149 is locked only after 150 is joined to 45.
                yield return this.StartCoroutine(Collection.Get(150).ConnectWithAnimation(Collection.Get(45), 3));
__scope_logger.Log("LEDIi6Xzs)MS4V$%(`/5");
                Collection.Get(149).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
__scope_logger.Log("Kqcv!fu2*;J5d*oCLR#4");
                Collection.Get(149).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
__scope_logger.Log("~+N8Ao+gz^q~c$WGJ*Kr");
                Zona_balka22.Value = 1;
__scope_logger.Log("uR}!/!-wf6[ILhuNCleb");
                Collection.Get(149).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new Color(0.39f, 0.39f, 0.39f, 1f));
__scope_logger.Log("wOMe9XCa8{14-3fICVj(");
                Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new Color(0f, 1f, 0.95f, 1f));
__scope_logger.Log("ND4Wf@-@,Art3l/]Gx;b");
                // The coroutine waits for 153 to reach 99 at speed 5, so ExitScope runs only after
                // the move ends.
                yield return this.StartCoroutine(Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(99), 5));
            }
            // Reached whether or not the branch ran, so every EnterScope gets its matching exit.
            BlocklyLogger.ExitScope(__scope_logger);
        }
        private IEnumerator Zone_0_ObjectEnteredHandler21(Wrapper zoneTarget, Wrapper sender)
        {
            var __scope_logger = BlocklyLogger.EnterScope("t[Sbq@aJt)K:V]=Nueof");
__scope_logger.Log("%ZJ-]~lr}z+u/M:3T0;]");
            // No Etap check here, so this fires whenever 149 is the zone target, at any stage.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(149), zoneTarget)))
            {
            __scope_logger.Log("jRO/C*2g;VFY9:)qKwFb");
                Collection.Get(149).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.NotKinematic;
__scope_logger.Log("+[(-_8y?0!NKxcoxKu9v");
                Collection.Get(149).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.Nonobstacle;
            }
            BlocklyLogger.ExitScope(__scope_logger);
            // Ends the coroutine at once, since nothing in this handler is awaited.
            yield break;
        }
        private IEnumerator Zone_0_ObjectEnteredHandler22(Wrapper zoneTarget, Wrapper sender)
        {
            var __scope_logger = BlocklyLogger.EnterScope("*^_NLati|p}z=`^lLd)W");
__scope_logger.Log("m.MG)$LNpF@wDav4D^Dm");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(153), zoneTarget)))
            {
            __scope_logger.Log("qwdW,mdcLL)8GzYEMNlh");
                Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
__scope_logger.Log("P}tmF2}N}0X]6%HCUi*s");
                Peremenoya8.Value = 1;
__scope_logger.Log("tQn@An@/{s4YtB+uA{IC");
                // Once Etap is 8, Handler20's test for 7 fails, so its sequence cannot run again
                // through that check.
                Etap.Value = 8;
            }
            BlocklyLogger.ExitScope(__scope_logger);
            yield break;
        }
    }
}
