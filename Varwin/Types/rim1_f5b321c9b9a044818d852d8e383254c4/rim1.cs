/*
 * Defines an object behaviour with no per-frame logic, plus a wrapper that finds its descriptor
 * and rim1 component when constructed.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;
using Varwin.UI.VarwinCanvasUI;
namespace Varwin.Types.rim1_f5b321c9b9a044818d852d8e383254c4
{
public class rim1 : global::Varwin.Public.VarwinObject
{
    private void Start()
    {
        
    }
    
    private void Update()
    {
        
    }
}
public partial class rim1Wrapper : Wrapper
{
    public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
    public readonly rim1 rim1_0;

    public rim1Wrapper(GameObject gameObject) : base(gameObject)
    {
        VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();

 
        // This searches inactive children too. The game object must carry a descriptor, and the
        // first VarwinObject found must be a rim1, or the cast throws.
        rim1_0 = (Varwin.Types.rim1_f5b321c9b9a044818d852d8e383254c4.rim1) VarwinObjectDescriptor.gameObject.GetComponentInChildren<Varwin.Public.VarwinObject>(true);

    }
}
}
