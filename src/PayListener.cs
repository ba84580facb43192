/*
 * Base component for receivers of a payment result: a code, a product ID and an order ID.
 */
using UnityEngine;
using UnityEngine.Purchasing;
public abstract class PayListener : MonoBehaviour
{
    public abstract void PayResult(int code, string productId, string orderId);
}
