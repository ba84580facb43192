// A small working replacement for the SilverAI package's Health component, which can't be had here:
// only what the scripts call, and one call by which an attacker deals a hit.
using UnityEngine;

namespace SilverAI.Core
{
	public class Health : MonoBehaviour
	{
		public float lastDamage;
		bool receivingDamage;

		public void TakeDamage(float amount)
		{
			lastDamage = amount;
			receivingDamage = true;
		}

		/// <summary>
		/// True when a hit came in since the previous check.
		/// </summary>
		public bool checkIfReceivingDamage()
		{
			bool received = receivingDamage;
			receivingDamage = false;
			return received;
		}
	}
}
