// Stand-in for the social platform's payment and sharing service. It sells nothing: no purchase ever
// succeeds here. Sharing is allowed, automatic posts are off, and each post is printed and kept.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PaymentService
{
	public readonly List<ShareObject> posts = new List<ShareObject>();

	public bool CanShare() { return true; }

	public bool AutoShare() { return false; }

	public void CallStreamPublish(ShareObject post, bool automatic)
	{
		Debug.Log("Posted" + (automatic ? " automatically" : "") + ": " + post.message + " [" + post.picture + "]");
		posts.Add(post);
	}

	public List<PurchaseKind> GetAllRubiesPacks()
	{
		return Enum.GetValues(typeof(PurchaseKind)).Cast<PurchaseKind>().Where(kind => kind != PurchaseKind.None).ToList();
	}
}
