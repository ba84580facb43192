/*
 * An empty component that adds nothing to vMonoBehaviour beyond its class header.
 */
using UnityEngine;
using UnityEngine.Events;
using Invector;

[vClassHeader("vComment", false, iconName = "icon_v2")]
public class vComment : vMonoBehaviour
{

}
