/*
 * Reacts when object 159 enters Zone_0 by making that object's physics kinematic, setting
 * Peremenoya10 to 1 and moving Etap to 10. Once Etap is 10, the stage-9 check in the other Zone_0
 * handler no longer passes.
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
        private IEnumerator Zone_0_ObjectEnteredHandler26(Wrapper zoneTarget, Wrapper sender)
        {
            var __loggerBlockScope = BlocklyLogger.EnterScope("dXH%Ip@f+HFuAcTkPCZW");
            __loggerBlockScope.Log("bCmQ7s){v|mRqY(qkE=O");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(159), zoneTarget)))
            {
                __loggerBlockScope.Log("6^(/D5v#VJdIV(F*?v-3");
                Collection.Get(159).GetBehaviour<PhysicsBehaviour>().KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
                __loggerBlockScope.Log("tjPp~Z$Hx%/$:{K:/m.g");
                Peremenoya10.Value = 1;
                __loggerBlockScope.Log("B!UY)]e`VjVt-qVd`ZXB");
                Etap.Value = 10;
            }
            BlocklyLogger.ExitScope(__loggerBlockScope);
            // The body never waits, so yield break only makes the method a valid coroutine that
            // ends at once.
            yield break;
        }
    }
}
