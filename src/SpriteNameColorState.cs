/*
 * Serializable pairing of a sprite name with a tint color, both set through the constructor.
 */
using UnityEngine;
using System;

[Serializable]
public class SpriteNameColorState  {
    public string spriteName;
    public Color color = Color.white;
    public SpriteNameColorState (string spriteName, Color color) {
        this.spriteName = spriteName;
        this.color = color;
    }
}
