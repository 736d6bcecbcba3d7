/*
 * Defines an ImpactWrench1 Varwin object whose Start and Update callbacks are empty, so the class
 * adds no behaviour of its own.
 */
using System;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Varwin.PlatformAdapter;
using Object = UnityEngine.Object;


namespace Varwin.Types.ImpactWrench1_780ce0d0566144008612d1245d2d2590
{
    public class ImpactWrench1 : VarwinObject
    {
        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
