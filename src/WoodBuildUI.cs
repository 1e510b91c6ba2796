/*
 * Shows what the currently selected build prefab needs and how to control it. An EbsPlacement is
 * found in the scene, the selected prefab's name and the placement mode are written into labels,
 * and a resource-cost string and one icon from BuildItemsImages are chosen by comparing the
 * selected-prefab label against a fixed list of names. Awake fills the labels once if an
 * EbsPlacement already exists, and LetsUpdate and updatemenu refresh them later on demand. The
 * matching reads the label's text rather than the prefab object, so UpdateControls writes that
 * label before any comparison runs. Key hints come from Placement's keys and, when it is assigned,
 * from thescript.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using EasyBuildSystem.Scripts.Internal;

public class WoodBuildUI : MonoBehaviour {
		
		[Header("UI Controls Settings")]
		public Text TextControlSelectedPrefab;
		/// <summary>
		/// Receives the cost string of the matched prefab, such as "5 x Wood Logs", and keeps its
		/// previous text when no name matches. Inside this class the name Resources means this
		/// field, not UnityEngine's Resources class.
		/// </summary>
		public Text Resources;
		/// <summary>
		/// Icons indexed in the same order as the name checks in UpdateControls, from 0 for Log
		/// Wall to 60 for Leaf Pillar. A match on a late name reads an index up to 60, so the array
		/// needs at least 61 entries or that branch throws IndexOutOfRangeException. updatemenu
		/// also reads entry 0 directly.
		/// </summary>
		public GameObject[] BuildItemsImages;		
		/// <summary>
		/// Rewritten on every UpdateControls call, whether or not a prefab name matched.
		/// </summary>
		public Text TextControlMode;

		[Header("UI Informations Settings")]
		public Text TextInformationSwitchPrefab;
		public Text TextInformationValidatePrefab;
		public Text TextInformationCancelPrefab;
		public Text TextInformationLockScreen;
		public Text TextInformationActivePlacementMode;
		public Text TextInformationActiveDestructionMode;

		public Text TextInformationAdvancedSelectionMenu;

		/// <summary>
		/// Optional. When it is null, UpdateInformations skips the placement-mode and
		/// destruction-mode labels, and they keep whatever text they had.
		/// </summary>
		public EbsFirstPersonPlacement thescript;

		/// <summary>
		/// Looked up at runtime instead of assigned in the Inspector. UpdateControls and
		/// UpdateInformations both dereference it without a null check, so they need it to be set
		/// first.
		/// </summary>
		private EbsPlacement Placement;

		/// <summary>
		/// UpdateControls reads Placement, so without an EbsPlacement in the scene yet the labels
		/// wait for LetsUpdate.
		/// </summary>
		private void Awake()
        {
			// FindObjectOfType returns the first active loaded EbsPlacement, or null if none is
			// loaded yet.
			Placement = FindObjectOfType<EbsPlacement>();
			// With no EbsPlacement, every label keeps its Inspector text until LetsUpdate has
			// found one.
			if (Placement == null) return;
			UpdateControls();
			UpdateInformations();
		}

		public void LetsUpdate ()
        {
			// A missing Placement is looked up here, but the labels are not refreshed on this call
			// even when the lookup succeeds. A second call to LetsUpdate is what first writes the
			// text.
			if (Placement == null)
			{
				Placement = FindObjectOfType<EbsPlacement>();
				return;
			}			
			UpdateControls ();
			UpdateInformations ();
		}

		// Update controls data
		public void UpdateControls () {
		// With no prefab selected, the label is only hidden. Its text still holds the last name
		// written, so the checks below match that older name again and keep showing its cost and
		// icon.
		if (Placement.CurrentPrefab != null)
		{
			 TextControlSelectedPrefab.gameObject.SetActive (true);
			 // For a prefab named Log Wall this writes "Selected Prefab : Log Wall", which is
			 // exactly the string the first check compares against. The == comparison is ordinal
			 // and case-sensitive, so a name that differs in case or spacing matches no branch and
			 // leaves Resources and the icons unchanged.
			 TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
		}
		else
		{
			 TextControlSelectedPrefab.gameObject.SetActive (false);
		}
		
		
				
		// The checks are separate if statements rather than else-if, so every comparison runs on
		// each call. At most one of them matches, because no two listed names are equal.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Wall")
		{
			Resources.text = "5 x Wood Logs";
			// Each pass hides one icon and then switches entry 0 back on, so after the loop only
			// entry 0 is visible. This holds even though the first pass hides entry 0 itself,
			// since the same pass re-enables it straight away.
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[0].SetActive(true);
				}
		}
		// Same pattern for index 1. With 61 icons the loop runs 61 times and leaves only icon 1
		// active, with the cost text "1 x Wood Log".
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Pillar")
		{
			Resources.text = "1 x Wood Log";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[1].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log DoorWay")
		{
			Resources.text = "3 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[2].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Foundation")
		{
			Resources.text = "5 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[3].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Window")
		{
			Resources.text = "3 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[4].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Floor Roof")
		{
			Resources.text = "4 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[5].SetActive(true);
				}
		}
		// The Wood entries begin at index 6 and are costed in planks, while the Log entries at
		// indices 0 to 5 are costed in logs.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[6].SetActive(true);
				}
		}
		// The cost string is chosen per name rather than by material, so this plank-family pillar
		// shows "1 x Wood Log", as the Plywood, Clean and Fine pillars do further down.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Pillar")
		{
			Resources.text = "1 x Wood Log";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[7].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Wall")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[8].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Window")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[9].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood DoorWay")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[10].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Door")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[11].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Stair")
		{
			Resources.text = "10 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[12].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[13].SetActive(true);
				}
		}		
		// The two Fine Wood foundations and the two Fine Wood floors each get their own icon index
		// (14 to 17), even though each pair shows the same cost text.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[14].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[15].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood1 Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[16].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Fine Wood2 Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[17].SetActive(true);
				}
		}
		// Costs that need two resources are written as a single string with the parts separated by
		// " , ".
		if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWall")
		{
			Resources.text = "5 x Wood Logs , 5 x Rocks";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[18].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseWallPillar")
		{
			Resources.text = "1 x Wood Log , 1 x Rocks";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[19].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : ExternalBaseGate")
		{
			Resources.text = "12 x Wood Log , 2 x Rocks";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[20].SetActive(true);
				}
		}
		// This is a separate check from "Log Foundation" at index 3, because the whole label must
		// equal the string. "Selected Prefab : Log Foundation Stairs" therefore selects only index
		// 21, and the shorter name never matches it.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Foundation Stairs")
		{
			Resources.text = "5 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[21].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wooden Ladder")
		{
			Resources.text = "10 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[22].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Log Roof")
		{
			Resources.text = "5 x Wood Logs";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[23].SetActive(true);
				}
		}
		// The Plywood entries run from index 24 to 31, and each kind of piece has its own icon
		// slot.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Door")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[24].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood DoorWay")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[25].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[26].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[27].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Stair")
		{
			Resources.text = "10 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[28].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Wall")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[29].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Window")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[30].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Plywood Pillar")
		{
			Resources.text = "1 x Wood Log";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[31].SetActive(true);
				}
		}
		// The Clean entries take indices 32 to 38, with the same costs per piece type as the other
		// plank sets: doors 2, doorways 3, floors 3, foundations 5, walls 3, windows 2.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Door")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[32].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean DoorWay")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[33].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[34].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[35].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Wall")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[36].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Window")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[37].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Clean Pillar")
		{
			Resources.text = "1 x Wood Log";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[38].SetActive(true);
				}
		}
		// The Fine entries take indices 39 to 46, with the Fine Stair at 46 costing 10 planks like
		// the other stairs.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Door")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[39].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine DoorWay")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[40].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Floor")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[41].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Foundation")
		{
			Resources.text = "5 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[42].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Wall")
		{
			Resources.text = "3 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[43].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Window")
		{
			Resources.text = "2 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[44].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Pillar")
		{
			Resources.text = "1 x Wood Log";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[45].SetActive(true);
				}
		}
				if (TextControlSelectedPrefab.text == "Selected Prefab : Wood Fine Stair")
		{
			Resources.text = "10 x Wood Plank";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[46].SetActive(true);
				}
		}
		// The Bamboo entries take indices 47 to 53 and are costed only in Bamboo, from 2 to 3 per
		// piece.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Foundation")
		{
			Resources.text = "3 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[47].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Wall")
		{
			Resources.text = "3 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[48].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Window")
		{
			Resources.text = "3 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[49].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Floor")
		{
			Resources.text = "2 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[50].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo DoorWay")
		{
			Resources.text = "3 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[51].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Door")
		{
			Resources.text = "2 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[52].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Bamboo Pillar")
		{
			Resources.text = "2 x Bamboo";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[53].SetActive(true);
				}
		}
		// The Leaf entries take indices 54 to 60 and mirror the Bamboo costs piece for piece, but
		// are costed in Leaf.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Foundation")
		{
			Resources.text = "3 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[54].SetActive(true);
				}
		}		
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Wall")
		{
			Resources.text = "3 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[55].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Window")
		{
			Resources.text = "3 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[56].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Floor")
		{
			Resources.text = "2 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[57].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf DoorWay")
		{
			Resources.text = "3 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[58].SetActive(true);
				}
		}
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Door")
		{
			Resources.text = "2 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[59].SetActive(true);
				}
		}
		// Index 60 is the highest one used, which sets the minimum BuildItemsImages length of 61.
		if (TextControlSelectedPrefab.text == "Selected Prefab : Leaf Pillar")
		{
			Resources.text = "2 x Leaf";
			foreach (GameObject itemIcon in BuildItemsImages)
				{
			itemIcon.SetActive(false);
			BuildItemsImages[60].SetActive(true);
				}
		}
		// Runs whether or not any name matched. String concatenation inserts CurrentMode's
		// ToString text after the label prefix.
		TextControlMode.text = "Placement Mode : " + Placement.CurrentMode;
	}

		/// <summary>
		/// Shows icon 0 first, then refreshes. Any matched name then leaves only its own icon
		/// visible, while with no match icon 0 stays on beside any icons that were already active.
		/// Placement must already be found, because UpdateControls dereferences it straight away.
		/// </summary>
		public void updatemenu () {
		BuildItemsImages[0].SetActive(true);
		UpdateControls();
		UpdateInformations();
		}

		// Update informations data
		public void UpdateInformations () {
			// The mouse-wheel and lock-screen hints are fixed strings. Only the validate and
			// cancel lines follow Placement's configured keys.
			TextInformationSwitchPrefab.text = "Switch Prefab : Mouse Wheel Up/Down";
			// string.Format replaces {0} with the ToString text of the key value.
			TextInformationValidatePrefab.text = string.Format ("Validate Action : {0}", Placement.ValidateActionKey);
			TextInformationCancelPrefab.text = string.Format ("Cancel Action : {0}", Placement.CancelActionKey);
			TextInformationLockScreen.text = "Lock/Unlock Screen : Right Click / Escape";
			// Only these two labels depend on thescript. Assigning it later and calling LetsUpdate
			// or updatemenu fills them in.
			if (thescript != null) {
				TextInformationActivePlacementMode.text = string.Format ("Active Placement Mode : {0}", thescript.PlacementModeActionKey);
				TextInformationActiveDestructionMode.text = string.Format ("Active Destruction Mode : {0}", thescript.DestructionModeActionKey);
			}
		}
}
