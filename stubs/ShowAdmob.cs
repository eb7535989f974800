// Stand-in for the ad service: it shows no ad.
using UnityEngine;

public class ShowAdmob {
	public static void ShowUnityAd () {
		Debug.Log ("no ad shown");
	}
}
