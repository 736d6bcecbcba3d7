// Stand-in for the Varwin player: the behaviours that Blockly logic sets on objects; their state stays readable.
using System.Collections;
using UnityEngine;

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : MonoBehaviour
    {
        public enum Grabbing { Grabbable, NotGrabbable }

        public delegate void ObjectUsedHandler(object hand, Wrapper sender);

        public event ObjectUsedHandler OnObjectUsed;

        public Grabbing GrabbingSetter { get; set; }

        // The host's call: the user uses the object, which only an active object answers.
        public void Use(object hand, Wrapper sender)
        {
            if (gameObject.activeSelf)
            {
                OnObjectUsed?.Invoke(hand, sender);
            }
        }
    }

    public class PhysicsBehaviour : MonoBehaviour
    {
        public enum Kinematic { Kinematic, NotKinematic }

        public enum Obstacle { Nonobstacle, Obstacle }

        public Kinematic KinematicSetter { get; set; }

        public Obstacle ObstacleSetter { get; set; }
    }

    public class VisualizationBehaviour : MonoBehaviour
    {
        public Color Color { get; private set; }

        public void ChangeObjectColor(Color color) => Color = color;
    }

    public class MotionBehaviour : MonoBehaviour
    {
        // Moves the object frame by frame towards the target until it stands there.
        public IEnumerator MoveToObjectAtSpeed(Wrapper target, float speed)
        {
            var goal = target.GetGameObject().transform;
            while (!transform.position.Equals(goal.position))
            {
                transform.position = Vector3.MoveTowards(transform.position, goal.position, speed * Time.deltaTime);
                yield return null;
            }
        }
    }
}
