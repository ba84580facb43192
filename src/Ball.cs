/*
 * Declares an empty Unity component that adds no data or behaviour of its own.
 */
using UnityEngine;



public class Ball : MonoBehaviour
{
}
