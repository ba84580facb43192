/*
 * Spawns a copy of touchGameObject wherever a touch starts on empty screen and passes it the
 * touching finger's index; the handler is subscribed while enabled and removed on disable.
 */
using UnityEngine;
/// <summary>
/// EasyTouch Field 脚本示例
/// </summary>
public class MutliFingersScreenTouch : MonoBehaviour
{
    public GameObject touchGameObject;
    void OnEnable()
    {
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart += On_TouchStart;
    }

    void OnDisable()
    {
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart -= On_TouchStart;
    }

    void On_TouchStart(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        if (gesture.pickedObject == null)
        {
            Vector3 pos = gesture.GetTouchToWorldPoint(5);
            GameObject instance = GameObject.Instantiate(touchGameObject, pos, Quaternion.identity);
            // The prefab must carry a FingerTouch component, or GetComponent returns null and this
            // call throws.
            instance.GetComponent<FingerTouch>().InitTouch(gesture.fingerIndex);
        }
    }
}
