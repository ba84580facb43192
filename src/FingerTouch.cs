using UnityEngine;

/// <summary>
/// Sits on a touch marker and keeps the index of the finger that the marker belongs to.
/// </summary>
public class FingerTouch : MonoBehaviour
{
	public int fingerIndex;

	public void InitTouch(int fingerIndex)
	{
		this.fingerIndex = fingerIndex;
	}
}
