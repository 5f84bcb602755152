// Stand-in for the native ads/billing/achievements plugin bridge (not a store or ad network).
// Billing answers unpaid: a purchase ends in purchaseFailed, a restore in restorePurchasesFailed.
// Only a test's own call (SetPaidForTest) makes it answer paid. An ad is available and, once
// played, counts as watched. Answers come back a moment later, by SendMessage to the object
// holding UIScript, as a native plugin does.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PluginsManager : MonoBehaviour
{
	static PluginsManager instance;
	static bool paid;

	static readonly Dictionary<string, string> deliveries = new Dictionary<string, string> {
		{ "coindoubler", "deliverBuyDoubler" },
		{ "1000coins", "deliverSmallCoins" },
		{ "5000coins", "deliverLargeCoins" },
		{ "15000coins", "deliverHugeCoins" },
		{ "40000coins", "deliverGiganticCoins" },
		{ "10revives", "deliverSmallHearts" },
		{ "25revives", "deliverLargeHearts" },
	};

	public static PluginsManager Instance
	{
		get { return instance != null ? instance : (instance = new GameObject("PluginsManager").AddComponent<PluginsManager>()); }
	}

	/// <summary>For tests only: the store answers as if the player had paid.</summary>
	public static void SetPaidForTest(bool value) { paid = value; }

	public bool IsAdAvailable() { return true; }
	public void PlayAd() { StartCoroutine(Answer("rewardAd")); }
	public void PurchaseItem(string product) { StartCoroutine(Answer(paid ? deliveries[product.Substring(product.IndexOf('.') + 1)] : "purchaseFailed")); }
	public void RestorePurchases() { StartCoroutine(Answer(paid ? "restorePurchasesSuccessfull" : "restorePurchasesFailed")); }
	public void ReportAchievement(string id) { Social.ReportProgress(id, 100, result => { }); }

	IEnumerator Answer(string callback)
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("Scene/Canvas/UIManager").SendMessage(callback);
	}
}
