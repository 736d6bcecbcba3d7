/*
 * An empty component: attaching it adds no behaviour or data.
 */
using UnityEngine;

namespace Varwin.Types.Fireworks_526ca583207d4f8e8d9c3a43e0fc4232
{
	public class NetworkFireworks : MonoBehaviour
	{
	}
}
