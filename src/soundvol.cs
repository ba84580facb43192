/*
 * Holds a volume level from 0 to 1 for each named sound event, such as alert, chase, hit and
 * death, plus one distance value. It has no methods. The defaults are 0.5 for every volume and 20
 * for the distance.
 */
using System;
using UnityEngine;
using Invector.vCharacterController.AI;
using Invector.vCharacterController;
using Invector.vItemManager;
using UnityEngine.UI;
using Invector.vShooter;
using Sirenix.OdinInspector;

/// <summary>
/// Serializable lets Unity save this object and show it in the Inspector when it is a field of a
/// component.
/// </summary>
[Serializable]
public class soundvol
{
    [Range(0, 1)]public float AlertVolume =0.5f;
    /// <summary>
    /// This field has no Range, so the Inspector allows any value.
    /// </summary>
    public float _maxDistance = 20;
    [Range(0, 1)]public float chaseVolume = 0.5f;
    [Range(0, 1)]public float detectionVolume = 0.5f;
    [Range(0, 1)]public float dieVolume = 0.5f;
    [Range(0, 1)]public float gotHitVolume = 0.5f;
    [Range(0, 1)]public float heardSomethingVolume = 0.5f;
    [Range(0, 1)]public float idleVolume = 0.5f;
    [Range(0, 1)]public float jumpVolume = 0.5f;
    [Range(0, 1)]public float meleeAttackVolume = 0.5f;
    [Range(0, 1)]public float rangedAttackVolume = 0.5f;
    [Range(0, 1)]public float reloadVolume = 0.5f;
    [Range(0, 1)]public float retreatVolume = 0.5f;
    [Range(0, 1)]public float scanAreaVolume = 0.5f;
    [Range(0, 1)]public float wanderingVolume = 0.5f;
    [Range(0, 1)]public float woundedVolume = 0.5f;
}
