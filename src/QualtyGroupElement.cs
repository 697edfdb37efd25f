/*
 * Serializable pairing of a game object with an inclusive MinQuality to MaxQuality range it fits.
 */
using UnityEngine;

[System.Serializable]
public class QualtyGroupElement
{
    public GameObject Object;
    public Quality MinQuality;
    public Quality MaxQuality = Quality.Fantastic;

    public bool FitQuality(Quality current)
    {
        return current >= MinQuality && current <= MaxQuality;
    }
}
