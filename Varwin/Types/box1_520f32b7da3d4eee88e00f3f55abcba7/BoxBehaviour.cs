/*
 * Box component derived from VarwinObject whose Start and Update hooks are empty, so it adds
 * nothing of its own.
 */
using Varwin.Public;
using UnityEngine;

namespace Varwin.Types.box1_520f32b7da3d4eee88e00f3f55abcba7
{
    public class BoxBehaviour : VarwinObject
    {
        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
