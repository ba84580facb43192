using System;
using UnityEngine;
//   How to use
//   [vReadOnly] public int var = 0;

/// <summary>
/// Use this attribute to Make Inspector Fields Read only
/// </summary>
[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = true)]
public class vReadOnlyAttribute : PropertyAttribute
{
    /// <summary>
    /// make field read only in play mode
    /// </summary>
    public readonly bool justInPlayMode;

    /// <summary>
    /// Use this attribute to Make Inspector Fields Read only
    /// </summary>
    /// <param name="justInPlayMode"> make field read only in play mode</param>
    public vReadOnlyAttribute(bool justInPlayMode = true)
    {
        // Defaults to true, so a bare [vReadOnly] locks the field only during play mode; pass
        // false to lock it always.
        this.justInPlayMode = justInPlayMode;
    }
}
