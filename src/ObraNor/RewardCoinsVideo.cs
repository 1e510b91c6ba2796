using UnityEngine;

namespace ObraNor
{
    public class RewardCoinsVideo : MonoBehaviour
    {
        public const string COINS = "PLAYER_COINS";
        public int Coins;
        public UnityEngine.UI.Text CoinsText;
        public GameObject CashSound;
        public GameObject Money;
        public int playerwatchedad;

        private GoogleMobileAds.Api.RewardBasedVideoAd rewardBasedVideoAd;

        // Use this for initialization
        void Start()
        {
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();


            rewardBasedVideoAd = GoogleMobileAds.Api.RewardBasedVideoAd.Instance;
            rewardBasedVideoAd.OnAdRewarded += HandleOnAdRewarded;

            this.LoadRewardBasedAd();

        }

        // The rewarded video outlives the scene, so its handler goes with this object.
        void OnDestroy()
        {
            GoogleMobileAds.Api.RewardBasedVideoAd.Instance.OnAdRewarded -= HandleOnAdRewarded;
        }

        public void LoadRewardBasedAd()
        {
#if UNITY_ANDROID
				string id = "YOUR_ADMOB_REWARDED_AD_UNIT_ID";
#elif UNITY_IPHONE
            string id = "ca-app-pub-3940256099942544/1712485313";
#else
            string id = "unexpected_platform";
#endif
            rewardBasedVideoAd.LoadAd(new GoogleMobileAds.Api.AdRequest.Builder().Build(), id);
        }

        public void ShowRewardBasedAd()
        {
            if (rewardBasedVideoAd.IsLoaded())
            {
                rewardBasedVideoAd.Show();

            }
        }

        public void HandleOnAdRewarded(object sender, GoogleMobileAds.Api.Reward args)
        {
            rewardcoin();
        }

        public void rewardcoin()
        {
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            Coins += 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();

        }
    }
}
