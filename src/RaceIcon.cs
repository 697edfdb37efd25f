/*
 * Serializable record that pairs a race with the sprite used as its icon.
 */
using System;
using UnityEngine;

[Serializable]
public class RaceIcon {
    public Race race;
    public Sprite icon;
}
