/*
 * Two coroutine handlers for zone-sensor entries share the stage variable Etap. The first runs
 * only at stage 8 when item 137 enters: it plays item 10, waits for item 154 to connect to item
 * 71, makes item 153 ungrabbable and an obstacle, sets Zona_balka22 to 1, turns 153 grey and 156
 * green, then waits while 156 moves to item 99. The second reacts whenever item 156 enters: it
 * makes 156 kinematic, sets Peremenoya9 to 1 and moves the stage to 9.
 */
namespace Varwin
{
    public partial class LogicOfScene137 : SceneLogic
    {
        /// <summary>
        /// <span style="color:#a52a2a">Event when sensor detects an object</span>
        /// </summary>
        /// <param name="zoneTarget">Type: Wrapper<br/>Description: Object</param>
        /// <param name="sender">Type: Wrapper</param>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler23(Wrapper zoneTarget, Wrapper sender)
        {
            // The scope opened here closes after the if block, so it wraps both the taken and the
            // skipped branch.
            var logger = BlocklyLogger.EnterScope("BV0R[?$#vSYQMJ6qIbtL");
            logger.Log("kh-!eCc0PS3/|IBzP/?z");
            // Both tests must pass, stage equal to 8 and the entering object being item 137;
            // otherwise the handler only logs and ends.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 8)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
            {
                logger.Log("At@F(t_`1c;8]r#9_$BY");
                Collection.Get(10).Play();
                logger.Log("fPy4IPoi7ms)TqT{Nd?9");
                // Yielding on the started coroutine holds back all later steps until the
                // connection animation, given argument 3, finishes.
                yield return this.StartCoroutine(Collection.Get(154).ConnectWithAnimation(Collection.Get(71), 3));
                logger.Log("J:n5cQpqvly(8sDHznhx");
                Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>().GrabbingSetter = Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour.Grabbing.NotGrabbable;
                logger.Log("QAiju~*},P$-VIpARQ@S");
                Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ObstacleSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Obstacle.Obstacle;
                logger.Log("abFhQ(o=dYOr!qD5j[vG");
                Zona_balka22.Value = 1;
                logger.Log("0F`q!Bcb9ZHIE:5cvW_l");
                Collection.Get(153).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.39f, 0.39f, 0.39f, 1f));
                logger.Log("4m(,,.[:FIPP~tUdU.*[");
                Collection.Get(156).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.17f, 1f, 0f, 1f));
                logger.Log("EZI~B}poVkZ6YYLO?VJT");
                // The handler waits here until item 156 reaches item 99 at speed 5 before closing
                // its scope.
                yield return this.StartCoroutine(Collection.Get(156).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(99), 5));
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// <span style="color:#a52a2a">Event when sensor detects an object</span>
        /// </summary>
        /// <param name="zoneTarget">Type: Wrapper<br/>Description: Object</param>
        /// <param name="sender">Type: Wrapper</param>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler24(Wrapper zoneTarget, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("OVF6VT/jlue7_rD?U#^O");
            logger.Log("zY@^_K_|?gr_VA1Tu6|h");
            // Only item 156 counts here, and the stage value is not checked.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(156), zoneTarget)))
            {
                logger.Log("xk~|2m}l}VriO/%;(ya*");
                Collection.Get(156).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().KinematicSetter = Varwin.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Kinematic.Kinematic;
                logger.Log("`TYp_ou0MUx;aEKL:0t2");
                Peremenoya9.Value = 1;
                logger.Log("Qhd+*ppK.7[DcN!_S~_o");
                // With the stage at 9, the stage-8 test in the first handler fails on any later
                // entry.
                Etap.Value = 9;
            }
            BlocklyLogger.ExitScope(logger);
            // This yield break keeps the method an iterator even though it has no waiting step.
            yield break;
        }
    }
}
