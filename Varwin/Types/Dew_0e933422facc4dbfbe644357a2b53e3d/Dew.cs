/*
 * Declares a VarwinObject subtype whose Start and Update hooks are empty, so it adds no per-frame
 * behavior.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.Dew_0e933422facc4dbfbe644357a2b53e3d 
{
    public class Dew 
        : VarwinObject
    {
        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
