/// <summary>
/// Holds the ways a weapon fires: a raycast shot, a fired physics object or a melee ray.
/// </summary>
public class TPSA_FireType
{
	public enum Type { Raycast, PhysicsObject, MeleeRay }
}
