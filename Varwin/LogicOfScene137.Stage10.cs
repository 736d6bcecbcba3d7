/*
 * Reacts to an object entering Zone_0 during stage 9 of Etap. When the target is object 137, it
 * plays object 10 and animates a connection, then locks object 156 in place and recolors it, and
 * finally sends object 159 toward object 99. A log line comes before each step, all inside one
 * BlocklyLogger scope that is exited after the body.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.PUN;
using System;
using Varwin.UI;

namespace Varwin
{
    public partial class LogicOfScene137 : Varwin.SceneLogic
    {
        private IEnumerator Zone_0_ObjectEnteredHandler25(Wrapper zoneTarget, Wrapper sender)
        {
            var __loggerBlockScope = BlocklyLogger.EnterScope("~FdOU_TPtz_HAQ|^[h@W");
            __loggerBlockScope.Log("v$ryB;!lKC=DJ`MF]g0p");
            // Both checks must hold: Etap must be exactly 9 and the zone target must be object
            // 137. Otherwise only the scope exit runs.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 9)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
            {
                __loggerBlockScope.Log("|2`wugD}N#=+`7V@|Zxk");
                Collection.Get(10).Play();
                __loggerBlockScope.Log("D(OBS_xJ}c*6q0OzQDRH");
                // The yield makes the handler wait for the connection animation to finish before
                // it changes object 156.
                yield return StartCoroutine(Collection.Get(157).ConnectWithAnimation(Collection.Get(69), 3));
                __loggerBlockScope.Log("]i7$Uk}Y=!Vpx@%~oG2q");
                Collection.Get(156).GetBehaviour<InteractionBehaviour>().GrabbingSetter = InteractionBehaviour.Grabbing.NotGrabbable;
                __loggerBlockScope.Log("n0q8MJ0(Pcj/vB6|3?-{");
                Collection.Get(156).GetBehaviour<PhysicsBehaviour>().ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
                __loggerBlockScope.Log("j3DZ.T:r2J*/.raO;Ox[");
                Zona_balka1.Value = 2;
                __loggerBlockScope.Log("RE+J5a,vA![tF@svy+#i");
                Collection.Get(156).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(0.39f, 0.39f, 0.39f, 1.0f));
                __loggerBlockScope.Log("`tF[XmiFrRf6x3{MEHdF");
                Collection.Get(159).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(1f, 0f, 0f, 1.0f));
                __loggerBlockScope.Log("~aln/P-CN^4si7V{O,!y");
                // Waiting here keeps the scope open until object 159 reaches object 99.
                yield return StartCoroutine(Collection.Get(159).GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(99), 5));
            }
            BlocklyLogger.ExitScope(__loggerBlockScope);
        }
    }
}
