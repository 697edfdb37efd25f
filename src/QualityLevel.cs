/*
 * Static helpers that read Unity's quality setting index, clamp it between MinQualityLevel and the
 * project-configured MaxQualityLevel, and compare it with Quality values.
 */
using UnityEngine;

public class QualityLevel
{
    public static int DelayScale = 1;

    public const int QualityCount = 7;
    public static readonly Quality MinQualityLevel = Quality.LegacyMobile;
    /// <summary>
    /// Read from GlobalSetup.projectConfig once, when the class is first initialized.
    /// </summary>
    public static readonly Quality MaxQualityLevel = GlobalSetup.projectConfig.MaxQuality;

    public static bool IsAtmost(Quality q)
    {
        return GetLevel() <= (int)q;
    }

    public static bool IsAtleast(Quality q)
    {
        return GetLevel() >= (int)q;
    }

    public static int GetLevel()
    {
        return Mathf.Clamp(QualitySettings.GetQualityLevel(), (int)MinQualityLevel, (int)MaxQualityLevel);
    }
    public static Quality GetQualityLevel()
    {
        return (Quality)GetLevel();
    }
}
