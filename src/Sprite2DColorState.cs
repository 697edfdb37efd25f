/*
 * Serializable sprite and tint for one widget state. The tint defaults to white.
 */
using UnityEngine;
using System;

[Serializable]
public class Sprite2DColorState  {
    public Sprite sprite;
    public WidgetState state;
    public Color color = Color.white;
}
