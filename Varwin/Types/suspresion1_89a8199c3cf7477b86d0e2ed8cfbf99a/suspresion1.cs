/*
 * Varwin object type with empty Unity Start and Update callbacks, adding no behaviour of its own.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;
namespace Varwin.Types.@suspresion1_89a8199c3cf7477b86d0e2ed8cfbf99a
{
    public class suspresion1 : global::Varwin.Public.VarwinObject
    {
        private void Start()
        {
        }
        private void Update()
        {
        }
    }
}
