namespace Varwin
{
    public partial class LogicOfScene137: SceneLogic
    {
        /// <summary>
        /// Coroutine run when something enters a zone; it acts only under both checks below, and
        /// each yield holds later steps until the started coroutine ends.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler27(Varwin.Wrapper zoneTarget, Varwin.Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("~6nJeY0[DdlI6;e{)Jh5");
            logger.Log("iX?sfF^qmrr2%mpghTE8");
            
            // Both must hold: Etap.Value equals 10 and the collection object 137 is the zone
            // target; otherwise the scope is opened and closed with nothing done.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 10)) && VCompare.NotEmpty(VCompare.Equals(Varwin.Collection.Get(137), zoneTarget))))
            {
                logger.Log("mD{Am:s0ODJP)c$;.bAO");
                ((dynamic)Varwin.Collection.Get(10)).Play();
                logger.Log("]8)ynoJwEy](C%a4pNjv");
                // The grab, obstacle and colour changes below wait for this connect animation to
                // finish.
                yield return this.StartCoroutine(((dynamic)Varwin.Collection.Get(160)).ConnectWithAnimation(Varwin.Collection.Get(73), 3));
                logger.Log("HvaPIK~P~DS)3)F_ED$C");
                // Once connected, object 159 can no longer be grabbed and becomes a physics
                // obstacle.
                Varwin.Collection.Get(159).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Grabbing.NotGrabbable;
                logger.Log("[)$pTg_?q]9iLO=lp;7l");
                Varwin.Collection.Get(159).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Obstacle;
                logger.Log("q=r37[:~2A#wL+%0{=~3");
                zona_balka_2.Value = 2;
                logger.Log("P8clc[M|E7;gL]luMGWi");
                Varwin.Collection.Get(159).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.39f, 0.39f, 0.39f, 1f));
                logger.Log("?/F%{3gV%T57~KCQ6Th}");
                // Red 0, green 25.5/255 (0.1), blue 1, full alpha.
                Varwin.Collection.Get(136).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0f/255f, 25.5f/255f, 255f/255f, 1f));
                logger.Log("/]SV(Gk,jDo`wq6?+L5/");
                // The move to object 99 at speed 5 is awaited, so ExitScope follows its end.
                yield return this.StartCoroutine(((dynamic)Varwin.Collection.Get(136).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>()).MoveToObjectAtSpeed(Varwin.Collection.Get(99), 5));
            }
            
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Coroutine that recolours object 136 to black and object 164 to green, then awaits 164
        /// moving to object 99.
        /// </summary>
        private System.Collections.IEnumerator OnConnectHandler1(Varwin.Wrapper point, Varwin.Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("0=yNi+M-`[BwH[/s+dam");
            logger.Log("!O?)_T}!FB(35_i~teMB");
            Varwin.Collection.Get(136).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0f/255f, 0f/255f, 0f/255f, 1f));
            logger.Log("|:-[#*;kdV)I~!fci5hQ");
            // Colour components 0, 1, 0.19 with full alpha.
            Varwin.Collection.Get(164).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0f, 1f, 0.19f, 1f));
            logger.Log("OYbpR@Pn*J)@C1JFso)]");
            yield return this.StartCoroutine(((dynamic)Varwin.Collection.Get(164).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>()).MoveToObjectAtSpeed(Varwin.Collection.Get(99), 5));
            BlocklyLogger.ExitScope(logger);
        }
    }
}
