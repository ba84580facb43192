/*
 * Serializable set of tuning values for an AI ranged attack: projectile damage, speed and
 * lifetimes, shot and reload timing, shooting distance band, plus effect prefabs and a decal.
 */
using UnityEngine;

namespace Invector.vCharacterController.AI
{
	[System.Serializable]
	public class rang
	{
		public bool canReload = true;
		/// <summary>
		/// A method name held as a string, so renaming that method does not update this value.
		/// </summary>
		public string damageMethodName = "SubtractHealth";
		public float decalDestroyDelay = 10f;
		public bool dynamicRange = true;
		public float projImpactFxDestTime = 2f;
		public float projectileDamage = 10f;
		public float projectileDelay = 1f;
		public float projectileDestroyDelay = 2f;
		public float projectileVelocity = 20f;
		public int reloadInterval = 10;
		public float shootInterval = 1f;
		public float shootRangeMin = 5f;
		public float shootRangeMax = 10f;
		public bool loopRangedAnimation;
		public UnityEngine.Texture2D projectileDecal;
		public GameObject projectileFx;
		public GameObject projectileImpactFx;
		public GameObject projectilePrefab;
		public bool shootOnSight;
	}
}
