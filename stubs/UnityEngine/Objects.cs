// Stand-in for the Unity engine (UnityEngine): objects and components, only the members that the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Only the flag changes here; Unity would also call OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T) AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponentAttribute required in componentType.GetCustomAttributes(typeof(RequireComponentAttribute), true))
            {
                if (!components.Any(required.RequiredType.IsInstanceOfType))
                {
                    AddComponent(required.RequiredType);
                }
            }
            var component = (Component) Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // No child hierarchy is needed: the object itself is searched.
        public T GetComponentInChildren<T>(bool includeInactive) => includeInactive || activeSelf ? GetComponent<T>() : default;
    }

    /// <summary>
    /// Nothing in this stub calls Awake, Start or Update on a MonoBehaviour, as Unity does when it
    /// is created and each frame.
    /// </summary>
    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine) => Coroutine.Start(this, routine);

        public void StopAllCoroutines() => Coroutine.StopAll(this);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponentAttribute : Attribute
    {
        public readonly Type RequiredType;

        public RequireComponentAttribute(Type requiredComponent)
        {
            RequiredType = requiredComponent;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }
}
