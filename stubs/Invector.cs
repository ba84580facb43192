// A small working replacement for the Invector package's pieces that the scripts call, which can't be
// had here.
using System;
using UnityEngine;

namespace Invector
{
	public class vMonoBehaviour : MonoBehaviour { }

	/// <summary>
	/// The header that the inspector shows over a component.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class vClassHeaderAttribute : Attribute
	{
		public string header;
		public bool openClose;
		public string iconName;

		public vClassHeaderAttribute(string header, bool openClose = true)
		{
			this.header = header;
			this.openClose = openClose;
		}
	}
}

// Named by soundvol, nothing in them called.
namespace Invector.vItemManager { }
namespace Invector.vShooter { }
