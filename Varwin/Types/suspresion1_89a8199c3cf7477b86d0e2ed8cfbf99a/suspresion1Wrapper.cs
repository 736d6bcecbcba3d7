/*
 * Caches, at construction, the wrapped GameObject's VarwinObjectDescriptor and the suspresion1
 * component beneath it in readonly fields.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;
namespace Varwin.Types.@suspresion1_89a8199c3cf7477b86d0e2ed8cfbf99a
{
    public partial class suspresion1Wrapper : global::Varwin.Wrapper
    {
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly suspresion1 suspresion1_0;

        public suspresion1Wrapper(GameObject gameObject) : base(gameObject)
        {
            this.VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // The true flag includes inactive children; the cast throws if the VarwinObject found
            // is not a suspresion1.
            this.suspresion1_0 = ((global::Varwin.Types.@suspresion1_89a8199c3cf7477b86d0e2ed8cfbf99a.suspresion1)this.VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true));
        }
    }
}
