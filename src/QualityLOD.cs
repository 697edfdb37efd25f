/*
 * Serializable wrapper around a list of game objects.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class QualityLOD
{
    public List<GameObject> objects;
}
