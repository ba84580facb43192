/// <summary>
/// Holds the kinds of ammunition that a weapon fires; the first, the default weapon's "9mm", is the default.
/// </summary>
public class TPSA_BulletType
{
	public enum Type { Pistol9mm, Rifle, Shotgun }
}
