/*
 * Serializable texture and tint for one widget state. The tint defaults to white.
 */
using UnityEngine;
using System;

[Serializable]
public class TextureColorState  {
    public Texture2D texture;
    public WidgetState state;
    public Color color = Color.white;
}
