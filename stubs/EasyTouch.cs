// A small working replacement for the EasyTouch package (HedgehogTeam), which can't be had here: only
// what the scripts call, and one call by which the host feeds a touch start in the device's place.
using System;
using UnityEngine;

namespace HedgehogTeam.EasyTouch
{
	public class EasyTouch
	{
		public static event Action<Gesture> On_TouchStart;

		/// <summary>
		/// The host's call (not the package's): a finger touched the screen.
		/// </summary>
		public static void TouchStart(Gesture gesture) => On_TouchStart?.Invoke(gesture);
	}

	public class Gesture
	{
		public int fingerIndex;
		/// <summary>
		/// The touch's screen position.
		/// </summary>
		public Vector2 position;
		public GameObject pickedObject;

		public Vector3 GetTouchToWorldPoint(float z) => Camera.main.ScreenToWorldPoint(new Vector3(position.x, position.y, z));
	}
}
