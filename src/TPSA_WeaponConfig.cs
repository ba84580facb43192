/*
 * Groups one weapon's settings, scene references, sounds, effects and HUD textures into a plain
 * data object with no behavior.
 */
using UnityEngine;

/// <summary>
/// The attribute lets Unity save instances and show them in a component's inspector fields.
/// </summary>
[System.Serializable]
public class TPSA_WeaponConfig
{
    public string Name = "9mm";
    public int WeaponId;
    public TPSA_BulletType.Type BulletType;
    /// <summary>
    /// Defaults describe a seven-round weapon that fires one bullet per shot.
    /// </summary>
    public int MaxBullets = 7;
    public int BulletPerShot = 1;
    public int BulletBoxCount = 1;
    /// <summary>
    /// Default box count is one, with a maximum of five.
    /// </summary>
    public int BulletBoxMax = 5;
    public TPSA_FireType.Type FireType;
    public Transform Weapon;
    public GameObject WeaponGM;
    public bool IsSelected;
    public bool UseScope;
    /// <summary>
    /// It has no initializer, so it starts at zero.
    /// </summary>
    public int BulletsLeft;
    public float Power;
    public float Damage;
    public float Accuracy;
    public float ShootRange;
    public float CapsuleForce;
    public float ShootTimeout = 0.25f;
    public float FovWhileInScope = 10;
    public Transform LeftHandIK;
    public Quaternion RightHandRotationAdjust;
    public AudioClip ShootSound;
    public AudioClip ReloadSound;
    public AudioClip NoBulletsSound;
    public GameObject Capsule;
    public Transform CapsulePosition;
    public GameObject MuzzleFlash;
    public Transform MuzzleFlashPosition;
    public GameObject PhysicsFireObject;
    public Transform PhysicsFireObjectPosition;
    public Transform MeleeRayStartPoint;
    public Transform MeleeRayEndPoint;
    public bool HasWeapon;
    public Texture Crosshair;
    public Texture Scope;
    public Texture WeaponGUI;
    public Texture BulletGUI;
    /// <summary>
    /// Field initializers still run, so a new instance gets the defaults shown above.
    /// </summary>
    public TPSA_WeaponConfig() { }
}
