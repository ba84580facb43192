/*
 * Serializable record of one game's name, icon and two identifier strings, shown and stored by
 * Unity.
 */
using System;
using UnityEngine;
[Serializable]
public class Games 
{
    public string Name;
    public Sprite Icon;
    public string BundleID;
    public string AppID;

    /// <summary>
    /// Copies each argument into its field as given, without checks.
    /// </summary>
    public Games(string name_c, Sprite icon_c, string bundleid_c, string appid_c) {
        Name = name_c;
        Icon = icon_c;
        BundleID = bundleid_c;
        AppID = appid_c;

    }
}
