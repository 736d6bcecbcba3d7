/*
 * Wraps a frame GameObject, caching its VarwinObjectDescriptor and the frame component under it
 * once, at construction.
 */
using UnityEngine;

namespace Varwin.Types.frame_1e79017897da456682d363b9f4bb283c
{
    /// <summary> Obj wrapper </summary>
    public class frameWrapper : Wrapper
    {
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly frame frame_0;

        public frameWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // The search includes inactive objects and the descriptor's own object; the cast
            // throws if the first VarwinObject found is not a frame.
            frame_0 = (global::Varwin.Types.frame_1e79017897da456682d363b9f4bb283c.frame)this.VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }
    }
}
