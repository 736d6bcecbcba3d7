/*
 * Defines a VarwinObject subclass whose Unity Start and Update hooks are empty, adding no
 * behaviour of its own.
 */
using System;
using Varwin.Public;
using Object = UnityEngine.Object;

namespace Varwin.Types.frame_1e79017897da456682d363b9f4bb283c
{
    public class frame : VarwinObject
    {
        #region GeneratedCode
        private void Start() 
        {
            
        
        }
        
        private void Update() 
        {
            
        
        }
        
        #endregion
    }
}
