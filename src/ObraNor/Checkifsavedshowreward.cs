/*
 * When a game has been saved (savedagame is 1), Start shows the reward button and its background
 * and asks the RewardManager on ShowAreward to open its popup. Otherwise nothing changes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ObraNor
{
	public class Checkifsavedshowreward : MonoBehaviour { 

		public int savedagame;

		public GameObject RewardButton;
		public GameObject Background;

		public GameObject ShowAreward;

		// Use this for initialization
		void Start () {
			savedagame = PlayerPrefs.GetInt("savedagame");
			if ( savedagame == 1){
				RewardButton.SetActive(true);
				Background.SetActive(true);
				ShowAreward.GetComponent<RewardManager>().ShowPopup();
			}
		}
	}
}
