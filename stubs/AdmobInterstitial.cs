// Stand-in for the AdMob interstitial ad, which is not rebuilt here: it shows no ad.
using UnityEngine;
public class AdmobInterstitial : MonoBehaviour {
}
