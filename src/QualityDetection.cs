using UnityEngine;
using System.Collections.Generic;

public static class QualityDetection
{
    public static List<QualityFilterLossless> QualityFilterLosslessList = new List<QualityFilterLossless>();

    /// <summary>
    /// Sets the tier and re-checks the lossless filters, which can show their objects again.
    /// </summary>
    public static void SetQuality(Quality quality)
    {
        QualitySettings.SetQualityLevel((int)quality);
        foreach (var filter in QualityFilterLosslessList)
            filter.CheckFilter();
    }
}
