/*
 * Shows a slider's value in a text label each frame, rounded to one decimal.
 */
using UnityEngine;
using UnityEngine.UI;

public class RCC_UISliderTextReader : MonoBehaviour {

    public Slider slider;
    public Text text;

    void Awake() {

        // Unset references fall back to a Slider on this object or a parent, and a Text on this
        // object or a child.
        if (!slider)
            slider = GetComponentInParent<Slider>();

        if (!text)
            text = GetComponentInChildren<Text>();

    }

    void Update() {

        text.text = slider.value.ToString("F1");

    }

}
