/*
 * Three zone-entry coroutines that drive scene objects through a shared stage counter, Etap.
 * Handler6 runs only when Etap is 2 and the entering object is item 137. It then plays, animates,
 * moves, toggles and recolours objects, waiting for each animation or motion to finish. Handler7
 * reacts only to item 135 and sets Etap to 3, so later entries no longer pass Handler6's check.
 * Each handler opens a logger scope and closes it on every exit path.
 */
using System;
using System.Collections;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
namespace Varwin {
public partial class LogicOfScene137 : SceneLogic
{
    // Входим в зону 2
    private IEnumerator Zone_0_ObjectEnteredHandler6(Wrapper zoneTarget, Wrapper sender)
    {
        IBlocklyLogger _blocklyLogger = BlocklyLogger.EnterScope("t)89/Q_$^,^x5cLeD?m1");
        _blocklyLogger.Log("EvPWSCZ0V@0}y=[KY1dA");
        // Both tests must hold: Etap equal to 2 and item 137 being the object that entered.
        // Otherwise the handler leaves at once.
        if (!VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Etap.Value, 2)) && VCompare.NotEmpty(VCompare.Equals(Collection.Get(137), zoneTarget))))
        {
            // The scope must be closed before the early exit, or it stays open.
            BlocklyLogger.ExitScope(_blocklyLogger);
            yield break;
        }

        _blocklyLogger.Log("~~=j3r]3mN5gd/[D9T7n");
        ((dynamic)Collection.Get(10)).Play();
        _blocklyLogger.Log("%aE48n+n:$71btqra?v,");
        // Waiting on the nested coroutine means nothing below runs until the connect animation
        // with item 48 ends.
        yield return StartCoroutine(((dynamic)Collection.Get(47)).ConnectWithAnimation(Collection.Get(48), 3));
        _blocklyLogger.Log("fv+_a!p9r^`qPh:.m[I*");
        Collection.Get(49).Deactivate();
        _blocklyLogger.Log("e[@$GI+Cg{V*kR+hMKu@");
        Collection.Get(140).GetBehaviour<InteractionBehaviour>().GrabbingSetter = (InteractionBehaviour.Grabbing)1;
        _blocklyLogger.Log("]IAeDE[UNXJ~pL-(uT/Z");
        Collection.Get(140).GetBehaviour<PhysicsBehaviour>().ObstacleSetter = (PhysicsBehaviour.Obstacle)1;
        _blocklyLogger.Log("w{fdVZ]q/!:o?Otr/%9O");
        // Item 55 becomes active only after item 135 has reached item 99.
        yield return StartCoroutine(((dynamic)Collection.Get(135).GetBehaviour<MotionBehaviour>()).MoveToObjectAtSpeed(Collection.Get(99), 5));
        _blocklyLogger.Log("(oV9(.aU+SIRau,nY0o/");
        Collection.Get(55).Activate();
        _blocklyLogger.Log("X03Yn?U,LGyq{Auvw1MJ");
        Collection.Get(140).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(0.39f, 0.39f, 0.39f, 1f));
        _blocklyLogger.Log("0,b=py@19nSh/Meva8P^");
        Collection.Get(135).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(0.15f, 0f, 1f, 1f));
        BlocklyLogger.ExitScope(_blocklyLogger);
    }

    // Входим в зону
    private IEnumerator Zone_0_ObjectEnteredHandler7(Wrapper zoneTarget, Wrapper sender)
    {
        IBlocklyLogger _blocklyLogger = BlocklyLogger.EnterScope("_av~?M(p1];J.@67k(Wu");
        _blocklyLogger.Log("_CmY+UCr#Ez0U|b=/ZAi");
        // Only item 135 triggers these changes; any other object just logs and exits.
        if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(135), zoneTarget)))
        {
            _blocklyLogger.Log("0EpATLP7?Fq6aI;jO[6-");
            Peremenoya3.Value = 1;
            _blocklyLogger.Log("cS13Ij/kS2v.[l;4*2Z:");
            Collection.Get(135).GetBehaviour<PhysicsBehaviour>().KinematicSetter = (PhysicsBehaviour.Kinematic)0;
            _blocklyLogger.Log("aW3z=@@hb_nTWq$btge,");
            // Moving Etap from 2 to 3 stops Handler6's guard from passing afterwards.
            Etap.Value = 3;
        }

        BlocklyLogger.ExitScope(_blocklyLogger);
        // The handler never yields a wait, so it finishes in the frame it starts.
        yield break;
    }

    // Входим в зону
    private IEnumerator Zone_0_ObjectEnteredHandler8(Wrapper zoneTarget, Wrapper sender)
    {
        IBlocklyLogger _blocklyLogger = BlocklyLogger.EnterScope("nayYQvSeqC(Tk~psY#|f");
        _blocklyLogger.Log("G%OMkE,vPr.f,nnu)2t[");
        if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(135), zoneTarget)))
        {
            _blocklyLogger.Log("J0S%y*_L}4_~f~.{,iT:");
            // Item 135 gets kinematic value 1 here, where Handler7 sets 0.
            Collection.Get(135).GetBehaviour<PhysicsBehaviour>().KinematicSetter = (PhysicsBehaviour.Kinematic)1;
            _blocklyLogger.Log("zoOfU;zmNeTamWzZr$Sg");
            Collection.Get(135).GetBehaviour<PhysicsBehaviour>().ObstacleSetter = (PhysicsBehaviour.Obstacle)0;
        }

        BlocklyLogger.ExitScope(_blocklyLogger);
        yield break;
    }

}}
