/*
 * Wraps a GameObject by looking up its VarwinObjectDescriptor and the ImpactWrench1 beneath it
 * once, in the constructor, and keeping both in readonly fields.
 */
namespace Varwin.Types.ImpactWrench1_780ce0d0566144008612d1245d2d2590
{
    /// <summary>
    /// Methods for manipulation Varwin-components
    /// </summary>
    public class ImpactWrench1Wrapper : Varwin.Wrapper
    {
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly ImpactWrench1 ImpactWrench1_0;

        public ImpactWrench1Wrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // Passing true also searches inactive children; if the VarwinObject found is not an
            // ImpactWrench1, the cast throws.
            ImpactWrench1_0 = (Varwin.Types.ImpactWrench1_780ce0d0566144008612d1245d2d2590
                .ImpactWrench1) VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }
    }
}
