/*
 * Wraps a box GameObject, finding its descriptor and box component once, when constructed.
 */
using Varwin;
using UnityEngine;

namespace Varwin.Types.box1_520f32b7da3d4eee88e00f3f55abcba7
{
	public class box1Wrapper : Wrapper
	{
		public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
		public readonly BoxBehaviour box1_0;

		public box1Wrapper(GameObject gameObject) : base(gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// Passing true also searches inactive children; the explicit cast throws if the
			// VarwinObject found is not a BoxBehaviour.
			box1_0             = (BoxBehaviour) VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
		}
	}
}
