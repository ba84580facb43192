/*
 * Writes a passed float into this object's Text component, formatted to two decimals.
 */
using UnityEngine;

public class SliderText : MonoBehaviour {

	public void SetText(float value){
		GetComponent<UnityEngine.UI.Text>().text = value.ToString("f2");
	}
}
