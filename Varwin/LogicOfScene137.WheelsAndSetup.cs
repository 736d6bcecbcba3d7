/*
 * Scene logic for one scene, split across partial files: Setup subscribes variable-change handlers
 * and starts the startup coroutines, Events registers object event handlers by method name, and
 * the connect handlers below carry out scene steps. Each handler opens a logger scope, logs a
 * marker before every step and closes the scope at its end. The connect handlers for objects 165
 * and 168 recolour objects and wait for a move to object 99. The handler for 171 plays object 162,
 * hides six objects, waits five real-time seconds and then loads another scene.
 */
#pragma warning disable 0219
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;
using Action = System.Action;
namespace Varwin {
    using Varwin.UI;
    using Varwin.UI.ExtendedVisualElements;
    using Varwin.UI.RuntimeInspector;
    using Varwin.Data;
    using Varwin.Public;
    using Varwin.WWW;
    using Varwin.Core.Logic;
    using Varwin.Core.Behaviours;
    using Varwin.Core.Behaviours.ConstructorLib;
    using Varwin.Models.Data;
    using Varwin.Data.ServerData;
    using Varwin.Log;
    public partial class LogicOfScene137 : SceneLogic {
        /// <summary>
        /// Runs when object 165 raises OnConnect, as registered in Events. It sets object 164 to
        /// opaque black, sets 167 to opaque red, then moves 167 to object 99 at speed 5. The colour
        /// arguments are RGBA in the range 0 to 1.
        /// </summary>
        private IEnumerator OnConnectHandler2(Wrapper point, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("(ntoMFd(X+i:9m_[}`4D");
            logger.Log("y:Q{b1F1)S!ptaks6~^U");
            ((dynamic)Collection.Get(164).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new UnityEngine.Color(0f, 0f, 0f, 1f));
            logger.Log("R(b*,7Z$e;Xu(8BDqUjM");
            ((dynamic)Collection.Get(167).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new UnityEngine.Color(1f, 0f, 0f, 1f));
            logger.Log("nIORb.+c1_}o%FG7|x#!");
            // Yielding the started coroutine suspends this handler until the move finishes, so
            // ExitScope below runs only after 167 has reached object 99.
            yield return StartCoroutine(((dynamic)Collection.Get(167).GetBehaviour<MotionBehaviour>()).MoveToObjectAtSpeed(Collection.Get(99), 5));
            BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// Runs on OnConnect of object 168. It sets 167 back to black, which undoes the red from
        /// OnConnectHandler2 if that handler ran. It then colours 170 (0, 0.9, 1) and waits for 170
        /// to move to object 99 at speed 5.
        /// </summary>
        private IEnumerator OnConnectHandler3(Wrapper point, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("aP3`ZvUx{S@_jp*Bdc?:");
            logger.Log("z/S~1x_S|Q${;P2oS3nO");
            ((dynamic)Collection.Get(167).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new UnityEngine.Color(0f, 0f, 0f, 1f));
            logger.Log("z7.)U,22*3aKH3%]c?D*");
            ((dynamic)Collection.Get(170).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new UnityEngine.Color(0f, 0.9f, 1f, 1f));
            logger.Log("l|Sgj)sW!cp$fXMe_Gn(");
            // Same wait as in OnConnectHandler2: the logger scope stays open until 170 arrives.
            yield return StartCoroutine(((dynamic)Collection.Get(170).GetBehaviour<MotionBehaviour>()).MoveToObjectAtSpeed(Collection.Get(99), 5));
            BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// Runs on OnConnect of object 171. It resets 170 to black, activates and plays object 162,
        /// deactivates objects 28, 55, 46, 44, 36 and 49, then waits and loads another scene.
        /// </summary>
        private IEnumerator OnConnectHandler4(Wrapper point, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("}IvqV(B|wqiMlMv6N^?c");
            logger.Log("`UZ+;UqMH]0L||f-@c0w");
            ((dynamic)Collection.Get(170).GetBehaviour<VisualizationBehaviour>()).ChangeObjectColor(new UnityEngine.Color(0f, 0f, 0f, 1f));
            logger.Log("Z9S[|`G^1qcnBqReQTJR");
            // The object is activated before Play is called on it.
            Collection.Get(162).Activate();
            logger.Log("!k@ZlT)3gR=93srrA/?G");
            ((dynamic)Collection.Get(162)).Play();
            logger.Log("WbUjcn7#p#{NSQ^#]2R-");
            // These six deactivations cover every zone object whose Zone_0_ObjectEntered events
            // are registered in Events, except object 98.
            Collection.Get(28).Deactivate();
            logger.Log("GV0doAMB3Nwq5u*]3_6I");
            Collection.Get(55).Deactivate();
            logger.Log("IagB+H^VX-FrMmtk9=%$");
            Collection.Get(46).Deactivate();
            logger.Log("R_ZD;++cw%mUy7W0IC[(");
            Collection.Get(44).Deactivate();
            logger.Log("x*Y3Yn#CKglAp3TVYR+G");
            Collection.Get(36).Deactivate();
            logger.Log("!b`u)E8XzmT(f*tDQmpG");
            Collection.Get(49).Deactivate();
            logger.Log("r,C;/uQ+o!Taf0C*SG}-");
            // WaitForSecondsRealtime counts unscaled time, so the pause stays 5 seconds even if
            // Time.timeScale is changed or 0. ConvertToFloat(5) yields 5f.
            yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(5));
            logger.Log("8p@*~pZ,XV]5%;MB;UJ%");
            // Waits one more frame after the pause, so Scene.Load is called on the following
            // frame.
            yield return null;
            Scene.Load("41598f02-85e2-4613-95b7-668226cd3c6b");
            // The scope closes only after Scene.Load returns.
            BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// The counter starts at 0, so the while loop never runs. The coroutine's first step yields
        /// true at once.
        /// </summary>
        protected override IEnumerator PrepareScene() {
            var runningCoroutinesCounter = 0;
            while (runningCoroutinesCounter > 0) {
                yield return null;
            }
            yield return true;
        }
        /// <summary>
        /// Switching between VR and desktop triggers nothing in this scene.
        /// </summary>
        protected override void OnPlatformModeChangedToVr() {}
        protected override void OnPlatformModeChangedToDesktop() {}
        /// <summary>
        /// Setup subscribes ValueChanged handlers for fourteen variables, then starts four
        /// coroutines that run side by side. Unity runs each coroutine up to its first yield inside
        /// its StartCoroutine call, so their first steps happen in the order listed.
        /// </summary>
        protected override void Setup() {
            // Setup variables
            Etap.ValueChanged += OnValueChanged__Etap;
            Peremenoya3.ValueChanged += OnValueChanged__Peremenoya3;
            Peremenoya2.ValueChanged += OnValueChanged__Peremenoya2;
            Peremenoya4.ValueChanged += OnValueChanged__Peremenoya4;
            Peremenoya5.ValueChanged += OnValueChanged__Peremenoya5;
            Peremenonya6.ValueChanged += OnValueChanged__Peremenonya6;
            Peremennoya7.ValueChanged += OnValueChanged__Peremennoya7;
            Peremenoya8.ValueChanged += OnValueChanged__Peremenoya8;
            Peremenoya9.ValueChanged += OnValueChanged__Peremenoya9;
            Peremenoya10.ValueChanged += OnValueChanged__Peremenoya10;
            zona_balka_2.ValueChanged += OnValueChanged__zona_balka_2;
            Zona_balka22.ValueChanged += OnValueChanged__Zona_balka22;
            Zona_balka1.ValueChanged += OnValueChanged__Zona_balka1;
            Zona_palka32.ValueChanged += OnValueChanged__Zona_palka32;
            // Setup actions
            StartCoroutine(GameStartHandler1());
            StartCoroutine(ResetSceneState());
            StartCoroutine(TurnOffGravity());
            StartCoroutine(TurnOffPlayerGravity());
        }
        /// <summary>
        /// Handlers are passed as method-name strings, so each string must keep matching a method
        /// name on this class. Some objects get several handlers for the same event: 98 gets seven,
        /// 55, 28, 44 and 46 four each, and 36 and 49 two each, for 27 zone registrations in all.
        /// </summary>
        protected override void Events() {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("#rX1_adopT.P|43D~sT{");
            logger.Log("=gQ01/]N$9Vp1@c/z?{)");
            // Each InteractionBehaviour of objects 122, 124 and 126 gets its own OnObjectUsed
            // handler.
            LogicUtils.AddEventHandler(this, Collection.Get(122).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            logger.Log("GKVE^E-97SYA:v,VwWGd");
            LogicUtils.AddEventHandler(this, Collection.Get(124).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
            logger.Log("*Q+N?sBsidT;}kYYEOsN");
            LogicUtils.AddEventHandler(this, Collection.Get(126).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
            logger.Log("A.2jvEP9Mt$Ht-MF[oI#");
            // Zone events are attached to the object itself, not to a behaviour fetched from it as
            // with OnObjectUsed above.
            LogicUtils.AddEventHandler(this, Collection.Get(36), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            logger.Log("BAD[:~K,WN:eJo}^VZfS");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
            logger.Log("e=Qik}W_J-:/syrSUrVV");
            LogicUtils.AddEventHandler(this, Collection.Get(36), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
            logger.Log("NPRlbP*0*|6NU.a8w^Ll");
            LogicUtils.AddEventHandler(this, Collection.Get(49), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler4");
            logger.Log("FXh*?yn}7hiD^ix8q!,G");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler5");
            logger.Log("d!^iMMaD.5m61{Vx-w;+");
            LogicUtils.AddEventHandler(this, Collection.Get(49), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler6");
            logger.Log(",k3UfE=bBbT.i_BHH5W=");
            LogicUtils.AddEventHandler(this, Collection.Get(55), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler7");
            logger.Log("m@2T}JRo,pNo-=`l-V9)");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler8");
            logger.Log("X%BM$RV#;yt)26|AA0:j");
            LogicUtils.AddEventHandler(this, Collection.Get(55), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler9");
            logger.Log("r1iBJu*C@N)gQjm+Cifo");
            LogicUtils.AddEventHandler(this, Collection.Get(28), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler10");
            logger.Log("Vm_lIH-e%6q=GM|o[V-}");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler11");
            logger.Log("f+MaP5#M%Wb%eE}1}W=n");
            LogicUtils.AddEventHandler(this, Collection.Get(28), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler12");
            logger.Log("Rk,xuce4*),pzc)z%S:{");
            LogicUtils.AddEventHandler(this, Collection.Get(55), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler13");
            logger.Log("Qf:Dx|n,z#b!HZu?B=nA");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler14");
            logger.Log("U8b,7KFs,S!yuRy%q/9O");
            LogicUtils.AddEventHandler(this, Collection.Get(55), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler15");
            logger.Log("TAhIBsw.~Y!:tL!Z]F?J");
            LogicUtils.AddEventHandler(this, Collection.Get(44), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler16");
            logger.Log("D#gZf!NjvXUzW3Wf`xC(");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler17");
            logger.Log("d9L%rW?*=y{_qgENx/.*");
            LogicUtils.AddEventHandler(this, Collection.Get(44), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler18");
            logger.Log("nMnAHSMMSLg8Xq6i=5}4");
            LogicUtils.AddEventHandler(this, Collection.Get(46), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler19");
            logger.Log("61COHT%=ok6#n.)6UAd@");
            LogicUtils.AddEventHandler(this, Collection.Get(46), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler20");
            logger.Log("pwN/is:%U$5PS3IJrq|d");
            LogicUtils.AddEventHandler(this, Collection.Get(98), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler21");
            logger.Log("aPpByA(a;sRaJ!@;|!j#");
            LogicUtils.AddEventHandler(this, Collection.Get(46), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler22");
            logger.Log("Bt{UgKjvCHDp4WL(tzw_");
            LogicUtils.AddEventHandler(this, Collection.Get(46), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler23");
            logger.Log("OOw=^op~:z4;8YxA5Px[");
            LogicUtils.AddEventHandler(this, Collection.Get(28), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler24");
            logger.Log("WKu5/Y^Dja0yKVqCD%t,");
            LogicUtils.AddEventHandler(this, Collection.Get(28), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler25");
            logger.Log("C)80~E)*5EWd.H7.G~Im");
            LogicUtils.AddEventHandler(this, Collection.Get(44), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler26");
            logger.Log("paN.sohIw1CkJPP46-l@");
            LogicUtils.AddEventHandler(this, Collection.Get(44), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler27");
            logger.Log("0.n*nPd*CH-K2V-N(*pg");
            // Four OnConnect registrations follow. Objects 165, 168 and 171 drive
            // OnConnectHandler2, 3 and 4 defined in this file.
            LogicUtils.AddEventHandler(this, Collection.Get(77), "OnConnect", "OnConnectHandler1");
            logger.Log("Sz_z;JaIRXunixbMn7v_");
            LogicUtils.AddEventHandler(this, Collection.Get(165), "OnConnect", "OnConnectHandler2");
            logger.Log("RHk]*^8+[hDJ1`upos.a");
            LogicUtils.AddEventHandler(this, Collection.Get(168), "OnConnect", "OnConnectHandler3");
            logger.Log("JXQZG?~!8pn[rz9Re7Fn");
            LogicUtils.AddEventHandler(this, Collection.Get(171), "OnConnect", "OnConnectHandler4");
            BlocklyLogger.ExitScope(logger);
        }
        /// <summary>
        /// Sets the gravity of object 2 through dynamic binding. The value is looked up in
        /// DynamicValueDictionary by its string key, so the key must exist there when this runs.
        /// </summary>
        private IEnumerator GameStartHandler1() {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("yX!}(Mj5HvxwH=;Os/.C");
            logger.Log("^mYI`w^3z1u`O#Jvc9A6");
            ((dynamic)Collection.Get(2)).GravitySetter = DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.Gravity.GravityOff");
            // ExitScope comes before the yield, so the scope is closed within Setup's
            // StartCoroutine call.
            BlocklyLogger.ExitScope(logger);
            // The single yield makes this method an iterator. The coroutine then ends on the next
            // frame.
            yield return null;
        }
    }
}
#pragma warning restore 0219
