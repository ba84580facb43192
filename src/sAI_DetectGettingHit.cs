using UnityEngine;
using SilverAI.Core;

public class sAI_DetectGettingHit : MonoBehaviour
{

    private Health healthComponent;

    // Start is called before the first frame update
    void Start()
    {
        healthComponent = GetComponent<Health>();

        // Polls once per second after a one-second delay; the name string must match the method
        // below.
        InvokeRepeating("checkIfReceivingDamage", 1f, 1f);
    }


    void checkIfReceivingDamage()
    {

        // Damage is logged at most once per poll, so only the last hit's amount appears.
        if (healthComponent.checkIfReceivingDamage())
        {
            Debug.Log("TOOK DAMAGE, damage amount = " + healthComponent.lastDamage);
        }
    }




    // Update is called once per frame
    void Update()
    {

    }
}
