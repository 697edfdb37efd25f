/*
 * Destroys its game object on Awake when the clamped current quality falls outside the inclusive
 * MinQuality to MaxQuality range.
 */
using UnityEngine;

public class QualityFilter : MonoBehaviour
{
    public Quality MinQuality;
    public Quality MaxQuality = Quality.Fantastic;

    void Awake()
    {
        CheckFilter();
    }

    public void CheckFilter()
    {
        var current = QualityLevel.GetQualityLevel();
        if (!FitQuality(current))
            Destroy(gameObject);
    }

    public bool FitQuality(Quality current)
    {
        return current >= MinQuality && current <= MaxQuality;
    }

    /// <summary>
    /// True when MinQuality does not exceed the given cap; MaxQuality is ignored.
    /// </summary>
    public bool FitMaxAllowedQuality(Quality maxQuality)
    {
        return MinQuality <= maxQuality;
    }
}
