/*
 * Shows or hides its game object by whether the clamped current quality lies within MinQuality to
 * MaxQuality inclusive, registering itself in a shared list on Awake before the first check.
 */
using UnityEngine;

public class QualityFilterLossless : MonoBehaviour
{
    public Quality MinQuality;
    public Quality MaxQuality = Quality.Fantastic;

    void Awake()
    {
        QualityDetection.QualityFilterLosslessList.Add(this);
        CheckFilter();
    }

    public void CheckFilter()
    {
        var current = QualityLevel.GetQualityLevel();
        var passFilter = FitQuality(current);
        // SetActive is called only when the state changes.
        if (gameObject.activeSelf != passFilter)
            gameObject.SetActive(passFilter);
    }

    public bool FitQuality(Quality current)
    {
        return current >= MinQuality && current <= MaxQuality;
    }

    public bool FitMaxAllowedQuality(Quality maxQuality)
    {
        return MinQuality <= maxQuality;
    }
}
