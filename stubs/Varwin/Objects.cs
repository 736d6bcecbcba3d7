// Stand-in for the Varwin player: objects, their descriptors and wrappers, and the collection that logic finds them in.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Varwin.Public
{
    public class VarwinObject : MonoBehaviour
    {
    }

    public class VarwinObjectDescriptor : MonoBehaviour
    {
        public readonly List<ComponentReference> Components = new List<ComponentReference>();

        public class ComponentReference
        {
            public string Name;
            public Component Component;
        }
    }
}

namespace Varwin
{
    public class Wrapper
    {
        private readonly GameObject gameObject;

        public Wrapper(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public GameObject GetGameObject() => gameObject;

        public T GetBehaviour<T>() where T : Component => gameObject.GetComponent<T>();

        public void Activate() => gameObject.SetActive(true);

        public void Deactivate() => gameObject.SetActive(false);
    }

    public static class Collection
    {
        private static readonly Dictionary<int, Wrapper> wrappers = new Dictionary<int, Wrapper>();

        public static dynamic Get(int id) => wrappers.GetValueOrDefault(id);

        public static List<Wrapper> Get(string wrapperTypeFullName) =>
            wrappers.Values.Where(wrapper => wrapper.GetType().FullName == wrapperTypeFullName).ToList();

        // The host's calls: a scene's objects are registered under their ids, and cleared when another scene loads.
        public static void Register(int id, Wrapper wrapper) => wrappers[id] = wrapper;

        public static void Clear() => wrappers.Clear();
    }
}
