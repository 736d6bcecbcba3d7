/*
 * Defines a Varwin object type with empty Start and Update hooks, plus a wrapper that takes the
 * object's GameObject and finds its descriptor component and the holder1 instance beneath it.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.holder1_37798df34ab642029bcaa980cac0d4fd
{
    public class holder1 : VarwinObject
    {

        void Start()
        {

        }

        void Update()
        {

        }
    }

    public partial class holder1Wrapper : Varwin.Wrapper
    {
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly holder1 holder1_0;

        public holder1Wrapper(global::UnityEngine.GameObject gameObject)
                : base(gameObject)
            {
                VarwinObjectDescriptor = gameObject.GetComponent<global::Varwin.Public.VarwinObjectDescriptor>();
                // Passing true also searches inactive children, and the explicit cast throws if
                // the first VarwinObject found is not a holder1.
                holder1_0 = (global::Varwin.Types.holder1_37798df34ab642029bcaa980cac0d4fd.holder1)VarwinObjectDescriptor.GetComponentInChildren<global::Varwin.Public.VarwinObject>(true);
            }
    }

}
