/*
 * Gives the player a backpack with a fixed starter kit and remembers it across sessions through
 * the PlayerPrefs key HasBackpack. Start finds the inventory object by its UltimateInv tag. When
 * the flag is 1 it reloads the saved inventory; when it is 0, which is also what a missing key
 * reads, it grants the kit at once. The trigger handlers show the pickup button only while a
 * PPLAYER-tagged collider is inside. TakeBackPack fills the inventory, saves it, and hides the bag
 * and the button.
 */
using UnityEngine;

public class BackpackCheckPickup : MonoBehaviour {

	public int HasBackpack;

	public GameObject Bag;
	public GameObject BagButton;
	public GameObject PickupButton;

	public GameObject Pistol;
	public GameObject PistolAmmo;
	public GameObject MedKit;
	public GameObject Cloth;
	public GameObject Apple;
	public GameObject WaterBottle;
	public GameObject EmptyWaterBottle;
	public GameObject log;
	public GameObject plank;
	public GameObject stone;
	public GameObject metal;
	public GameObject rolacola;
	public GameObject hammer;
	public GameObject stoneaxe;
	public GameObject pickaxe;

	/// <summary>
	/// Set in Start. The tagged object must carry both UI_Inventory and UI_SaveSystem, or the calls
	/// made on it throw.
	/// </summary>
	private GameObject inventory;

	// Use this for initialization
	void Start () {
		inventory = GameObject.FindWithTag("UltimateInv");

		HasBackpack = PlayerPrefs.GetInt("HasBackpack");
		// Flag 1 means the kit was granted earlier, so the saved inventory is reloaded instead of
		// granted again. Any value other than 0 or 1 takes neither branch.
		if ( HasBackpack == 1){
			BagButton.SetActive(true);

			inventory.GetComponent<UI_SaveSystem>().LoadInventory();
			Bag.SetActive (false);
		}
		if ( HasBackpack == 0){
			// A fresh or cleared save reads 0 here, so the kit is granted on the first Start
			// without the player entering the trigger.
			TakeBackPack();
		}

	}

	void OnTriggerEnter(Collider other) {

		if (other.tag == "PPLAYER") {
			PickupButton.SetActive(true);
		}
	}

	void OnTriggerExit(Collider other) {

		if (other.tag == "PPLAYER") {
			PickupButton.SetActive(false);
		}
	}



	/// <summary>
	/// Adds 28 new instances in total: 1 pistol, 1 ammo, 1 med kit, 5 cloth, 2 apples, 1 full and 1
	/// empty water bottle, 2 logs, 2 planks, 2 stones, 6 metal, 1 rolacola, 1 hammer, 1 stoneaxe
	/// and 1 pickaxe. It does not check HasBackpack, so each call adds another full set.
	/// </summary>
	public void TakeBackPack (){
		BagButton.SetActive(true);
		HasBackpack = 1;
		// Stored before the items are added, so the next Start takes the reload branch.
		PlayerPrefs.SetInt("HasBackpack", HasBackpack);

		// Each prefab is cloned first, so the inventory receives a scene instance and not the
		// assigned prefab itself.
		GameObject inv_item = Instantiate(Pistol);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item);

		GameObject inv_item_2 = Instantiate(PistolAmmo);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_2);

		GameObject inv_item_3 = Instantiate(MedKit);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_3);

		GameObject inv_item_4 = Instantiate(Cloth);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_4);

		GameObject inv_item_5 = Instantiate(Cloth);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_5);

		GameObject inv_item_6 = Instantiate(Cloth);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_6);

		GameObject inv_item_7 = Instantiate(Cloth);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_7);

		GameObject inv_item_8 = Instantiate(Cloth);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_8);

		GameObject inv_item_9 = Instantiate(Apple);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_9);

		GameObject inv_item_10 = Instantiate(Apple);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_10);

		GameObject inv_item_11 = Instantiate(WaterBottle);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_11);

		GameObject inv_item_12 = Instantiate(EmptyWaterBottle);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_12);

		GameObject inv_item_13 = Instantiate(log);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_13);

		GameObject inv_item_14 = Instantiate(log);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_14);

		GameObject inv_item_15 = Instantiate(plank);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_15);

		GameObject inv_item_16 = Instantiate(plank);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_16);

		GameObject inv_item_17 = Instantiate(stone);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_17);

		GameObject inv_item_18 = Instantiate(stone);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_18);

		GameObject inv_item_19 = Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_19);

		GameObject inv_item_20= Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_20);

		GameObject inv_item_21 = Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_21);

		GameObject inv_item_22 = Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_22);

		GameObject inv_item_23 = Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_23);

		GameObject inv_item_24 = Instantiate(metal);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_24);

		GameObject inv_item_25 = Instantiate(rolacola);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_25);

		GameObject inv_item_26 = Instantiate(hammer);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_26);

		GameObject inv_item_27 = Instantiate(stoneaxe);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_27);

		GameObject inv_item_28 = Instantiate(pickaxe);
		inventory.GetComponent<UI_Inventory>().PickupItem(inv_item_28);

		// The UI is refreshed once after all 28 pickups. The inventory is then saved so that the
		// reload branch in Start can restore it.
		inventory.GetComponent<UI_Inventory>().UpdateInventoryUI();
		inventory.GetComponent<UI_SaveSystem>().SaveInventory();
		PickupButton.SetActive (false);
		Bag.SetActive (false);

	}


}
