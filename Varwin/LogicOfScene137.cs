/*
 * Scene logic that responds to object use and to objects entering zones. It toggles which scene
 * objects are active, sets the player's movement permissions, moves and recolors object 138,
 * switches its physics mode, and loads another scene. Every handler works the same way: it opens a
 * BlocklyLogger scope, logs a string before each step, and closes the scope with ExitScope. The
 * handlers share the `Collection` lookup by numeric id and the `Etap` logic variable, which one
 * zone handler sets.
 */
using System.Collections;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.PublicExtensionMethods;
using Varwin.UI;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.Core.Logic;
using Varwin.Models.Data;
using Varwin.WWW;
using UnityEngine;
using UnityEngine.Playables;

namespace Varwin
{
    public partial class LogicOfScene137 : SceneLogic
    {
        private LogicVariable Etap;
        private LogicVariable Peremenoya3;
        private LogicVariable Peremenoya2;
        private LogicVariable Peremenoya4;
        private LogicVariable Peremenoya5;
        private LogicVariable Peremenonya6;
        private LogicVariable Peremennoya7;
        private LogicVariable Peremenoya8;
        private LogicVariable Peremenoya9;
        private LogicVariable Peremenoya10;
        private LogicVariable zona_balka_2;
        private LogicVariable Zona_balka22;
        private LogicVariable Zona_balka1;
        private LogicVariable Zona_palka32;
        
        private IEnumerator OnValueChanged__Etap(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya3(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya2(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya4(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya5(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenonya6(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremennoya7(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya8(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya9(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Peremenoya10(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__zona_balka_2(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Zona_balka22(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Zona_balka1(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private IEnumerator OnValueChanged__Zona_palka32(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// Deactivates object 122 and activates objects 124 and 126, the same two objects that
        /// OnObjectUsedHandler2 later deactivates.
        /// </summary>
        private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            var blocklyLogger = BlocklyLogger.EnterScope(":2m,Bnw4?3$a!a9m7ptE");
            blocklyLogger.Log("Ws?|{x;msNI%tmg@/YNA");
            Collection.Get(122).Deactivate();
            blocklyLogger.Log(",8(B+aYZ:46}V;5F.]!S");
            Collection.Get(124).Activate();
            blocklyLogger.Log("$Ur6RF8`~^ozX`.VSleQ");
            Collection.Get(126).Activate();
            // ExitScope is paired with the EnterScope call above, and it runs before yield break
            // ends the coroutine.
            BlocklyLogger.ExitScope(blocklyLogger);
            yield break;
        }
        
        /// <summary>
        /// Hides objects 124 and 126 and shows object 36. It then gives player object 2 the same
        /// permission for both teleport and WASD movement. Finally it moves object 138 to object 99
        /// and recolors it only once the move is done.
        /// </summary>
        private IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
        {
            var blocklyLogger = BlocklyLogger.EnterScope("fPv?D.m5D9XS4vJ8]vQC");
            blocklyLogger.Log("VNn.HGC8!xsxN9XFgLtv");
            Collection.Get(124).Deactivate();
            blocklyLogger.Log("Jh1B@92qS0v49`oqfH.Q");
            Collection.Get(126).Deactivate();
            blocklyLogger.Log("=|D{YA~{h^-i9}Iu*Arb");
            Collection.Get(36).Activate();
            blocklyLogger.Log("lp31ePFl;6R/6~M@M:[9");
            // Both the teleport flag and the WASD flag are read from the same dictionary key, so
            // the two movement modes always end up in the same state.
            Collection.Get(2)
                .IsTeleportationAllowed = DynamicValueDictionary.Get(
                "Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed");
            blocklyLogger.Log("]^%gnJVxDQr]+6wXzO}C");
            Collection.Get(2)
                .IsWasdMovementAllowed = DynamicValueDictionary.Get(
                "Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed");
            blocklyLogger.Log("efm,p#[)6Md3*F6]TEU}");
            // `yield return StartCoroutine(...)` suspends this handler until the motion coroutine
            // finishes. This is why the color change below happens only after object 138 reaches
            // object 99, at the speed argument 5.
            yield return StartCoroutine(Collection.Get(138)
                .GetBehaviour<MotionBehaviour>().MoveToObjectAtSpeed(Collection.Get(99), 5));
            blocklyLogger.Log("/852q5!0[QCo=HLW66Ak");
            // The RGBA values (1, 0.73, 0, 1) give full red, about 73% green and no blue, at full
            // opacity.
            Collection.Get(138).GetBehaviour<VisualizationBehaviour>()
                .ChangeObjectColor(new Color(1f, 0.73f, 0f, 1f));
            BlocklyLogger.ExitScope(blocklyLogger);
        }
        
        private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {
            var blocklyLogger = BlocklyLogger.EnterScope("kNNy*#^J[U)N/~y;u$sE");
            blocklyLogger.Log("~Ju`ff$?M7D]*Sw+l;/S");
            // Yielding null delays the scene load by one frame after the log call.
            yield return null;
            Scene.Load("5088e440-df28-4acb-a551-87e86d36dd41");
            BlocklyLogger.ExitScope(blocklyLogger);
        }
        
        /// <summary>
        /// Acts only when the object entering the zone is object 138. For any other object it just
        /// logs the first message and exits.
        /// </summary>
        private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            var blocklyLogger = BlocklyLogger.EnterScope("JqnI-H{5Pm0T_u[UMP`w");
            blocklyLogger.Log("hO%#h`l#Pp0hTkv??hy(");
            // VCompare.Equals compares the two wrappers, and NotEmpty turns that result into the
            // branch condition.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(138), zoneTarget)))
            {
                blocklyLogger.Log("jVAU1M*3^-Wxv3]q$Qs)");
                // Records the value 1 in the shared `Etap` logic variable when object 138 arrives.
                Etap.Value = 1;
                blocklyLogger.Log("[kv]T;Y|%pL*Kb3^Y@sV");
                // Making object 138 kinematic stops physics forces from moving it while it is in
                // the zone.
                Collection.Get(138).GetBehaviour<PhysicsBehaviour>()
                    .KinematicSetter = PhysicsBehaviour.Kinematic.Kinematic;
            }
            BlocklyLogger.ExitScope(blocklyLogger);
            yield break;
        }
        
        /// <summary>
        /// Performs the same object-138 check as the handler above, but reverses the physics
        /// change. It makes the object non-kinematic again so physics moves it, and marks it as an
        /// obstacle.
        /// </summary>
        private IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
        {
            var blocklyLogger = BlocklyLogger.EnterScope("Liv1Pi`J,,/d]~trPrl^");
            blocklyLogger.Log("CJ$96/:%UOpEm=.zFhti");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(138), zoneTarget)))
            {
                blocklyLogger.Log("o7qkm^SjR9j%jhUM{}4|");
                Collection.Get(138).GetBehaviour<PhysicsBehaviour>()
                    .KinematicSetter = PhysicsBehaviour.Kinematic.NotKinematic;
                blocklyLogger.Log("5oGFd;oxQ)g94wK[w!uj");
                Collection.Get(138).GetBehaviour<PhysicsBehaviour>()
                    .ObstacleSetter = PhysicsBehaviour.Obstacle.Obstacle;
            }
            BlocklyLogger.ExitScope(blocklyLogger);
            // yield break ends the coroutine immediately, without waiting a frame.
            yield break;
        }
    }
}
