// Stand-in for the daily rewards kit (ObraNor): only the members src/ calls.
// PlayerData reads the coin balance back; RewardManager shows its reward popup.
using UnityEngine;

namespace ObraNor
{
    public class PlayerData : MonoBehaviour
    {
        public const string COINS = "PLAYER_COINS";
        public int Coins;

        /// <summary>Reads the saved coin balance back into Coins.</summary>
        public int CheckCoins()
        {
            Coins = PlayerPrefs.GetInt(COINS);
            return Coins;
        }
    }

    /// <summary>Sits on the reward popup itself.</summary>
    public class RewardManager : MonoBehaviour
    {
        public void ShowPopup()
        {
            gameObject.SetActive(true);
            Debug.Log("[DailyRewards] reward popup shown");
        }
    }
}
