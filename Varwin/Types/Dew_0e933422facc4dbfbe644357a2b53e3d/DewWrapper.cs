/*
 * Wraps a Varwin object's GameObject, looking up its descriptor and the Dew component beneath it
 * once, at construction.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.Dew_0e933422facc4dbfbe644357a2b53e3d 
{
    public partial class DewWrapper
        : Wrapper
    {
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly Dew Dew_0;

        public DewWrapper(GameObject gameObject) : base(gameObject) {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true also searches inactive children, and the cast throws if the first
            // VarwinObject found is not a Dew.
            Dew_0 = (global::Varwin.Types.Dew_0e933422facc4dbfbe644357a2b53e3d.Dew)VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
