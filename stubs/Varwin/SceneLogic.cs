// Stand-in for the Varwin player: how it runs a scene's compiled Blockly logic, hands it events and loads scenes.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

namespace Varwin
{
    public abstract class SceneLogic : MonoBehaviour
    {
        internal static SceneLogic running;

        public readonly Dictionary<string, LogicVariable> Variables = new Dictionary<string, LogicVariable>();

        protected abstract IEnumerator PrepareScene();

        protected abstract void OnPlatformModeChangedToVr();

        protected abstract void OnPlatformModeChangedToDesktop();

        protected abstract void Setup();

        protected abstract void Events();

        // The host's call: the variables are made ready, PrepareScene runs, then Setup and Events.
        public void StartLogic()
        {
            running?.StopAllCoroutines();
            running = this;
            Scene.Loaded = null;
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(field => field.FieldType == typeof(LogicVariable)))
            {
                Variables[field.Name] = new LogicVariable(this);
                field.SetValue(this, Variables[field.Name]);
            }
            StartCoroutine(Begin());
        }

        private IEnumerator Begin()
        {
            yield return StartCoroutine(PrepareScene());
            Setup();
            Events();
        }

        public class LogicVariable
        {
            public delegate IEnumerator ValueChangedHandler(dynamic oldValue, dynamic newValue);

            private readonly SceneLogic logic;
            private object value;

            public LogicVariable(SceneLogic logic)
            {
                this.logic = logic;
            }

            public event ValueChangedHandler ValueChanged;

            public dynamic Value
            {
                get => value;
                set
                {
                    var oldValue = this.value;
                    this.value = value;
                    if (!Equals(oldValue, this.value) && ValueChanged != null)
                    {
                        foreach (ValueChangedHandler handler in ValueChanged.GetInvocationList())
                        {
                            logic.StartCoroutine(handler(oldValue, this.value));
                        }
                    }
                }
            }
        }
    }

    public static class LogicUtils
    {
        // Target: a wrapper, a behaviour or a collection of them; when its event fires, the logic's handler runs as a coroutine.
        public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
        {
            if (target is IEnumerable targets)
            {
                foreach (var each in targets)
                {
                    AddEventHandler(logic, each, eventName, handlerName);
                }
                return;
            }
            var eventInfo = target?.GetType().GetEvent(eventName);
            var handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (eventInfo == null || handler == null)
            {
                Debug.LogError($"{logic.GetType().Name}: cannot handle {eventName} of {target?.GetType().Name ?? "nothing"} with {handlerName}");
                return;
            }
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters().Select(parameter => Expression.Parameter(parameter.ParameterType, parameter.Name)).ToArray();
            var logicConstant = Expression.Constant(logic);
            var start = Expression.Call(logicConstant, typeof(MonoBehaviour).GetMethod(nameof(MonoBehaviour.StartCoroutine)), Expression.Call(logicConstant, handler, parameters));
            eventInfo.AddEventHandler(target, Expression.Lambda(eventInfo.EventHandlerType, start, parameters).Compile());
        }
    }

    public static class Scene
    {
        // The scene last asked for, for the host to read.
        public static string Loaded { get; internal set; }

        public static void Load(string sceneId)
        {
            Loaded = sceneId;
            Debug.Log($"Scene {sceneId} loads");
            SceneLogic.running?.StopAllCoroutines();
        }
    }
}
