/*
 * Sharing helpers that forward to the global payment service, plus a lookup of the partner share
 * icon. CanShare, AutoShare and ShareBonus log an error and return false or nothing when that
 * service is missing.
 */
using UnityEngine;

public static class Share
{
	public static bool CanShare()
	{
		if(The.paymentService == null)
		{
			Debug.LogError("No paymentService exists!!");
			return false;
		}
		return The.paymentService.CanShare();
	}

	public static bool AutoShare()
	{
		if(The.paymentService == null)
		{
			Debug.LogError("No paymentService exists!!");
			return false;
		}
		return The.paymentService.AutoShare();
	}

	/// <summary>
	/// The post content is built from the star count and difficulty, and the automatic flag is
	/// passed through unchanged.
	/// </summary>
	public static void ShareWin(int starsCount, DifficultyLevel difficultyLevel, bool automatic)
	{
		The.paymentService.CallStreamPublish(GlobalLogic.GetShareObjectWin(starsCount, difficultyLevel), automatic);
	}

	public static void ShareBonus(BonusResponse bonusResponse, bool automatic)
	{
		if(The.paymentService == null)
		{
			Debug.LogError("No paymentService exists!!");
			return;
		}
		The.paymentService.CallStreamPublish(ShareFunctions.GetShareObjectBonus(bonusResponse), automatic);
	}

	public static string GetPartnerShareIcon()
	{
		return The.partnerSetup.currentPartnerConfig.partnerShareIcon;
	}
}
