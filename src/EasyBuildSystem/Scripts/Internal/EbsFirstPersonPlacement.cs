/*
 * Runs first-person building each frame. Key releases, read through the ControlFreak2 input layer,
 * switch between placement, destruction and no mode. A validate release in placement mode places
 * the selected prefab only after its item cost is taken from an inventory component. The cost is
 * chosen by matching the exact text of one of four label fields against a long else-if chain, so
 * the labels act as the recipe key. The arrow methods move a shared Index through the manager's
 * prefab collection, and Update reselects that prefab every frame while creative mode is on.
 * Cancel paths reset the mode, clear both previews and blank a message text found by tag.
 */
using ControlFreak2;
using System;
using UnityEngine;
using UnityEngine.UI;
using EasyBuildSystem.Runtimes.Builder.Part;
using EasyBuildSystem.Scripts.Data;

namespace EasyBuildSystem.Scripts.Internal
{
	/// <summary>
	/// Builds on EbsPlacement and uses its ChangeMode, SelectPrefab, PlacePrefab, RemovePrefab,
	/// CancelPreview, CancelRemovePreview, CurrentMode, ValidateActionKey and CancelActionKey. None
	/// of these are declared here. Update overrides the base Update and calls it as its last step,
	/// so the base logic always sees the mode this frame's input has already set.
	/// </summary>
	public class EbsFirstPersonPlacement : EbsPlacement
    {
        public static EbsFirstPersonPlacement Instance;

        /// <summary>
        /// Acts on release, not on press, and only while UseCreativeMode is true. CF2Input.GetKeyUp
        /// reports the key on the single frame it comes up, so holding the key switches the mode
        /// once, not every frame.
        /// </summary>
        public KeyCode PlacementModeActionKey = KeyCode.E;

        /// <summary>
        /// Acts on release in creative mode and moves to destruction mode, where a later validate
        /// release removes a prefab instead of placing one. If this key and PlacementModeActionKey
        /// come up in the same frame, destruction wins, because its check runs second in Update.
        /// </summary>
        public KeyCode DestructionModeActionKey = KeyCode.R;

		/// <summary>
		/// Gates both mode keys and the per-frame SelectPrefab call. When it is false, only the
		/// placement chain, cancel and destruction handling run, so the mode changes only through
		/// the cancel key or through ChangeMode calls made outside this class.
		/// </summary>
		public bool UseCreativeMode = true;
        /// <summary>
        /// Looked up once in Start by the UltimateInv tag and never refreshed. Every validation
        /// branch reads its UI_Inventory component through this field, so that object must already
        /// exist and be active when Start runs.
        /// </summary>
        GameObject UltimateInventoryPro;
        /// <summary>
        /// Looked up by each cancel key release, cancelthis or cancelpreviews call before it is written.
        /// </summary>
        GameObject msgText;
        /// <summary>
        /// Written into the message label by every cancel path in this class; no method here
        /// changes it.
        /// </summary>
        string emptyMessage = string.Empty;
        /// <summary>
        /// Fetched again by tag on each mode key release instead of being cached. Whichever active
        /// object carries the EbsSelectedUIPrefab tag at that moment is the one whose build UI
        /// components get refreshed.
        /// </summary>
        GameObject SelectedBuildUI;
        /// <summary>
        /// Its full text picks the recipe for wood, log, plywood, bamboo, leaf and external base
        /// pieces in Update. The == comparison is ordinal and case sensitive, so text written to
        /// this label outside this class must match the strings in the chain character for
        /// character, including the "Selected Prefab : " prefix.
        /// </summary>
        public Text SelectedPrefab;
        /// <summary>
        /// Read by the stone-side recipes: stone, brick, round stone, pattern brick, concrete,
        /// marble, tiled floors, the external base brick pieces and the metal door. Like the other
        /// labels, it must hold the exact full string for a branch to fire.
        /// </summary>
        public Text SelectedPrefabstone;
        /// <summary>
        /// Read by the furniture recipes, such as the bed, fire place, candle, table, chair,
        /// bookcase, lights, target, dummy and piano. closetxts resets it to the bare prefix
        /// together with the other three labels.
        /// </summary>
        public Text SelectedPrefabfurn;
        /// <summary>
        /// Read by the survival recipes: campfire, furnace, workbench, tent, sleeping bag, raft,
        /// the two traps and the leaf bed. These branches are mixed in among the others in the
        /// chain, so their position relative to branches on other labels decides which one wins
        /// when two labels match in the same frame.
        /// </summary>
        public Text SelectedPrefabsurv;
        public bool woodUI = false;
        public GameObject EbsUIWoodBuild;
        /// <summary>
        /// Runs once before the first Update. FindWithTag finds only an active object, so the
        /// inventory object must be active and tagged UltimateInv at this moment. The field is not
        /// looked up again later, so an object that becomes active afterwards is never picked up.
        /// </summary>
        public void Start()
        {
            UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
        }
        /// <summary>
        /// Places the current preview right away. Unlike the validate branches in Update, there is
        /// no mode check, no label match and no inventory charge here, so any cost has to be
        /// handled by whoever calls it.
        /// </summary>
        public void placeonstart()
        {
            PlacePrefab();
        }
        public void SetwoodUi()
        {
            woodUI = true;
        }
        public void SetUioff()
        {
            woodUI = false;
        }
        /// <summary>
        /// Position in EbsManager.Instance.Collection.Prefabs, shared by the arrow methods,
        /// setindex and Update. It starts at 0. In creative mode Update reads the collection with
        /// it every frame, so the collection must hold at least one prefab and Index must stay
        /// below its count.
        /// </summary>
        int Index;
        /// <summary>
        /// Only moves Index back to the first prefab. The new selection takes effect on the next
        /// Update in creative mode, which calls SelectPrefab with Prefabs[Index]; nothing is
        /// selected here.
        /// </summary>
        public void setindex()
        {
            Index = 0;
        }
        /// <summary>
        /// Steps forward with wraparound. With 4 prefabs, Index 2 becomes 3 and Index 3 wraps to 0.
        /// The new prefab is selected before the method returns, not on a later frame.
        /// </summary>
        public void rghtarrow()
        {
            // Both previews and the message are cleared before Index moves. This way the preview
            // of the prefab being left is gone before SelectPrefab switches to the next one, and
            // the current mode is kept.
            cancelpreviews();
            // Count - 1 is the last valid index. Any Index at or above it wraps to 0, so an Index
            // left too high after the collection shrank also ends up back at 0 here.
            if (Index < EbsManager.Instance.Collection.Prefabs.Count - 1)
            {
                Index += 1;
            }
            else
            {
                Index = 0;
            }
            // Selects at once instead of waiting for Update, so the step applies even when
            // UseCreativeMode is false and Update skips its own SelectPrefab call.
            SelectPrefab(EbsManager.Instance.Collection.Prefabs[Index]);
        }
        /// <summary>
        /// Steps backward with wraparound. With 4 prefabs, Index 1 becomes 0 and Index 0 wraps to
        /// 3. Like rghtarrow, it clears previews first and selects the new prefab at once.
        /// </summary>
        public void lfttarrow()
        {
            cancelpreviews();
            // Only Index 0 wraps. Any higher value just goes down by one, so this branch relies on
            // Index already lying inside the collection. The lookup below uses the result
            // directly.
            if (Index > 0)
            {
                Index -= 1;
            }
            else
            {
                Index = EbsManager.Instance.Collection.Prefabs.Count - 1;
            }
            SelectPrefab(EbsManager.Instance.Collection.Prefabs[Index]);
        }
        /// <summary>
        /// Handles the frame's input in a fixed order: mode keys and reselection, then the
        /// placement chain, then cancel, then destruction, then the base Update. Each step sees the
        /// state left by the steps before it, so moving these blocks around changes what a frame
        /// with several key releases ends up doing.
        /// </summary>
        public override void Update()
        {
            // The mode keys and the per-frame reselection at the end of this block run only with
            // creative mode on. Validation, cancel and destruction below run in either case.
            if (UseCreativeMode)
            {
                // ChangeMode runs before the UI lookup and the LetsUpdate calls. Whatever those
                // components read from this placement during the refresh therefore already
                // reflects the new mode.
                if(CF2Input.GetKeyUp(PlacementModeActionKey)){
                    ChangeMode(EbsModeEnum.Placement);
                    // Looked up on every release. An active object with this tag must exist at
                    // that moment, because the component checks that follow call GetComponent on
                    // the result.
                    SelectedBuildUI = GameObject.FindWithTag("EbsSelectedUIPrefab");
                    // The four build UI types are checked with separate ifs, not else-if. An
                    // object that carries several of them has each one refreshed, in the order
                    // Survival, Wood, Stone, Furniture.
                    if (SelectedBuildUI.GetComponent<SurvivaBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<SurvivaBuildUI>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<WoodBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<WoodBuildUI>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<StoneBuildUi>() != null)
                    {
                        SelectedBuildUI.GetComponent<StoneBuildUi>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<FurnitureBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<FurnitureBuildUI>().LetsUpdate();
                    }
                }

                // Same sequence as the placement key block, with destruction as the target mode.
                // Because this block runs second, releasing both mode keys in one frame leaves the
                // mode at destruction, and the build UI is refreshed twice.
                if(CF2Input.GetKeyUp(DestructionModeActionKey)){
                    ChangeMode(EbsModeEnum.Destruction);
                    SelectedBuildUI = GameObject.FindWithTag("EbsSelectedUIPrefab");
                    if (SelectedBuildUI.GetComponent<SurvivaBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<SurvivaBuildUI>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<WoodBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<WoodBuildUI>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<StoneBuildUi>() != null)
                    {
                        SelectedBuildUI.GetComponent<StoneBuildUi>().LetsUpdate();
                    }
                    if (SelectedBuildUI.GetComponent<FurnitureBuildUI>() != null)
                    {
                        SelectedBuildUI.GetComponent<FurnitureBuildUI>().LetsUpdate();
                    }
                }

                // Reasserts the prefab at Index every frame while creative mode is on. A selection
                // made elsewhere without moving Index is therefore replaced on the next frame;
                // only the arrow methods and setindex change what stays selected.
                SelectPrefab(EbsManager.Instance.Collection.Prefabs[Index]);
            }
            
            // Placement chain. Each branch needs a validate release this frame, placement mode and
            // one exact label string. The branches are joined with else-if, so at most one runs
            // per frame, and when two labels both hold matching strings the earlier branch wins.
            // Wood Foundation costs 5 of item 14.
            if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Foundation")
            {

                // The count is checked before anything is deducted. With 4 of item 14, nothing is
                // taken, nothing is placed and no message is written; with 7, placement goes ahead
                // and 2 are left.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5) {
                // Every branch below uses the same order: deduct the cost, refresh the inventory
                // UI once, then place.
                UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                // Reached only after the full cost has been taken in this branch.
                PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Pillar")
            {

                // Wood Pillar draws on item 12, not item 14. Because the check uses >=, a count of
                // exactly 1 passes and leaves 0.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            } 
            

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Wall")
            {

                // Wood Wall costs 3 of item 14, the same as the wood doorway and floor branches
                // further down.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            


            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Window")
            {

                // Wood Window costs 2 of item 14, the same as the wood door.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Window Flap")
            {

                // Wood Window Flap is the cheapest wood piece at 1 of item 14. The flap string is
                // longer than "Wood Window", and since the comparison is on the whole string, the
                // window branch above does not catch it.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Stair")
            {

                // Wood Stair costs 10 of item 14, the most in this set. With 9, the release is
                // ignored and the count stays 9.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Chest")
            {

                // Wood Chest matches on SelectedPrefab, not on the furniture label, and costs 5 of
                // item 14, the same as the foundation.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Torch")
            {

                // Two-item recipe: both counts must pass before either is taken. With 3 of item 14
                // and 0 of item 16, nothing changes. With 3 and 1, the branch places the torch and
                // leaves 1 and 0.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(16) >= 1) {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    // Both deductions come before the single UI refresh and the placement, so the
                    // UI is refreshed once per placement, not once per item.
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(16, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Barricade")
            {

                // Wood Barricade costs 4 of item 14.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 4)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 4);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : Campfire")
            {

                // First branch that reads SelectedPrefabsurv. It is reached only if no
                // SelectedPrefab branch above matched, so a wood string still shown on that label
                // takes precedence over a campfire on this one. Campfire costs 2 of item 12.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : Furnace")
            {

                // Furnace costs 20 of item 33, the item that the stone, brick and concrete recipes
                // below also draw on.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : WorkBench")
            {

                // WorkBench costs 20 of item 14. The match is case sensitive, so "Workbench" would
                // not reach this branch.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            //stone prefb
            
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Foundation")
            {

                // First SelectedPrefabstone branch. Like the other foundations, it costs 5, here
                // of item 33.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Pillar")
            {

                // Stone Pillar costs 2 of item 33; the stone wall, doorway and floor below cost 3.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Window")
            {

                // Stone Window costs 2 of item 33, one less than the stone wall.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Stone Stair")
            {

                // Stone Stair costs 10 of item 33, matching the wood stair's 10 of item 14.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Metal Door")
            {

                // Metal Door matches on the stone label but is charged in item 37, 10 at a time.
                // With 10, the count falls to 0 and the door is placed.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : Tent & Sleeping Bag")
            {

                // The label must hold "Tent & Sleeping Bag" with this ampersand and spacing to
                // match. The cost is 20 of item 13. Because the comparison is on the whole string,
                // this branch and the separate "Sleeping Bag" branch below never catch each
                // other's label.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Wood Bed")
            {

                // Needs 20 of item 13 and 20 of item 14 together. With 20 and 19, the whole
                // release is ignored and neither count changes. With 25 and 30, the branch leaves
                // 5 and 10.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 20 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                   UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 20);
                   UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                   UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                   PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : Sleeping Bag")
            {

                // Sleeping Bag costs 10 of item 13, half of what the tent branch above takes.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Fire Place")
            {

                // Fire Place mixes 5 of item 33 with 2 of item 14. Both must be met before either
                // count is lowered.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Torch Stand")
            {

                // Torch Stand costs 10 of item 37, the same item and amount as the metal door.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Candle")
            {

                // Candle needs 1 of item 17 and 1 of item 13, so a single unit of each is enough.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) >= 1 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(17, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Table")
            {

                // Table, bookcase and storage crate each take 20 of item 14. The chair takes 10,
                // and the stool and pailing 5.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Chair")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Stool")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Bookcase")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Carpet")
            {

                // Carpet and Rug each take 10 of item 13.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Rug")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Pailing")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : ExternalBaseWall")
            {

                // External base pieces match on SelectedPrefab, not the stone label, and each
                // needs both item 12 and item 33. A wall takes 5 of each, so with 5 and 4 nothing
                // is placed.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : ExternalBaseWallPillar")
            {

                // ExternalBaseWallPillar takes 1 each of items 12 and 33. The wall branch above
                // does not catch this longer string, because the comparison is on the whole
                // string.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : ExternalBaseGate")
            {

                // ExternalBaseGate takes 12 of item 12 and 2 of item 33. With exactly those
                // amounts, both counts reach 0 after placement.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 12 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 12);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : Raft")
            {

                // Three-item recipe: 5 each of items 12, 14 and 13. The && chain stops at the
                // first count that falls short, and nothing is deducted unless all three pass.
                // With 5, 5 and 4, no count changes.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }
              
            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : AnimalTrap")
            {

                // AnimalTrap and FishTrap cost the same: 10 of item 14 and 1 of item 13.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : FishTrap")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }
            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabsurv.text == "Selected Prefab : LongLeafBed")
            {

                // LongLeafBed costs 6 of item 15, the item the leaf building pieces at the end of
                // the chain also use.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 6)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 6);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }
            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Storage Crate")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Wall")
            {

                // Log pieces use item 12: 5 for the wall, foundation, foundation stairs and roof;
                // 4 for the floor roof; 3 for the doorway, window and door; 1 for the pillar.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Foundation")
            {

                // The exact match keeps "Log Foundation Stairs" out of this branch; that string
                // has its own branch further down, at the same price.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Floor Roof")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 4)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 4);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            //stone
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick1 DoorWay")
            {

                // Every brick, round stone, round brick and pattern brick variant from here down
                // to the concrete branches costs 3 of item 33, whatever its shape.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick1 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick1 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick2 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick2 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick2 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Stone DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Stone Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Stone Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Brick2 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Brick2 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Round Brick2 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick1 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick1 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick1 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick2 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick2 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick2 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick3 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick3 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick3 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick4 DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick4 Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Pattern Brick4 Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            //concrete
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Concrete Foundation")
            {

                // Concrete Foundation costs 5 of item 33, like the stone and marble foundations.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Fine Wood1 Foundation")
            {

                // The Fine Wood foundations sit among stone-label branches but read
                // SelectedPrefab. Their place in the chain matters only when another label also
                // holds a matching string in the same frame. Each costs 5 of item 14.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Fine Wood2 Foundation")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Concrete Floor")
            {

                // Concrete Floor costs 3 of item 33, the price shared by all stone-side floors.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Fine Wood1 Floor")
            {

                // Fine Wood floors cost 3 of item 14, the same as the wood floor.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Fine Wood2 Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Ceiling Light")
            {

                // Ceiling Light costs 5 of item 37, half of what the torch stand takes.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Foundation Stairs")
            {

                // Costs the same 5 of item 12 as Log Foundation. The two labels are different
                // strings, so the earlier Log Foundation branch does not catch this one.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wooden Ladder")
            {

                // Wooden Ladder costs 10 of item 14, the same as the wood stairs.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Foundation")
            {

                // The Plywood, Wood Clean and Wood Fine sets repeat the wood prices in item 14: 5
                // for foundations; 3 for walls, floors and doorways; 2 for windows and doors; 10
                // for stairs. Their pillars instead take 1 of item 12.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Foundation")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Foundation")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Pillar")
            {

                // Like Wood Pillar, the pillars of these three sets draw on item 12.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1) {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }


            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Clean Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Plywood Stair")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Wood Fine Stair")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Facade DoorWay")
            {

                // Facade, Mixed and Red Brick variants all use item 33: doorways and walls take 3,
                // pillars and windows take 2.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Mixed DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Red Brick DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Facade Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Mixed Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Red Brick Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Facade Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Mixed Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Red Brick Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Facade Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Brick Mixed Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Red Brick Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Log Roof")
            {

                // Log Roof costs 5 of item 12, the same as the log wall and foundation.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(12) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(12, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }


            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Blue White Tiled Floor")
            {

                // Blue white tiled, checkered and marble floors each take 3 of item 33; Marble
                // Foundation takes 5.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Checkered Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Marble Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : Marble Foundation")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : External Base Brick Wall")
            {

                // Unlike ExternalBaseWall on SelectedPrefab, this brick variant reads the stone
                // label and uses only item 33: 5 for the wall, and 2 for the pillar below.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabstone.text == "Selected Prefab : External Brick Wall Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(33) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(33, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            //furniture
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Plywood Bookcase")
            {

                // Plywood furniture repeats the wood prices in item 14: 20 for the bookcase and
                // table, 10 for the chair, 5 for the pailing. Target and Wooden Dummy take 10.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Plywood Chair")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Plywood Pailing")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 5)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 5);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Plywood Table")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 20)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 20);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Target")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Wooden Dummy")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Piano")
            {

                // Costliest recipe: 50 of item 14, 10 of item 13 and 10 of item 37. With 50, 10
                // and 9, nothing is taken. With 60, 10 and 10, the branch leaves 10, 0 and 0.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(14) >= 50 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 10 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(14, 50);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefabfurn.text == "Selected Prefab : Ceiling Candle Light")
            {

                // Counts are checked in the order 37, 13, 17 and deducted in the order 17, 13, 37.
                // Each deduction is no larger than the count already checked for that item in the
                // same branch.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(37) >= 10 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(13) >= 1 && UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(17) >= 1)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(17, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(13, 1);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(37, 10);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Foundation")
            {

                // Bamboo pieces use item 64: 3 for the foundation, wall, window and doorway; 2 for
                // the floor, door and pillar.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Bamboo Pillar")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(64) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(64, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }



            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Foundation")
            {

                // Leaf pieces use item 15 with the same split as bamboo: 3 for the foundation,
                // wall, window and doorway; 2 for the floor, door and pillar.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Wall")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Window")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Floor")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf DoorWay")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 3)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 3);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }
            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Door")
            {

                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }

            else if (CF2Input.GetKeyUp(ValidateActionKey) && CurrentMode == EbsModeEnum.Placement && SelectedPrefab.text == "Selected Prefab : Leaf Pillar")
            {

                // Last branch of the chain. A validate release in placement mode whose labels
                // match none of the strings above does nothing in this method.
                if (UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(15) >= 2)
                {
                    UltimateInventoryPro.GetComponent<UI_Inventory>().DecreaseItem(15, 2);
                    UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
                    PlacePrefab();
                }

            }


            // A separate if that runs after the placement chain. In a frame where validate and
            // cancel both come up, placement still happens if the recipe is met, and then the
            // cancel runs.
            if (CF2Input.GetKeyUp(CancelActionKey))
            {
                // The mode goes to None before cancelthis clears the previews; cancelthis then
                // sets None again itself.
                ChangeMode(EbsModeEnum.None);
                // Looked up here, as in cancelthis, so a message object that was inactive at Start
                // or has since been replaced is found.
                msgText = GameObject.FindWithTag("messagetext");
                msgText.GetComponent<Text>().text = emptyMessage;
                // Adds the preview cleanup that the lines above do not do: both the placement and
                // removal previews are dropped.
                cancelthis();
            }

            // Checked after the cancel block. In a frame with both cancel and validate released in
            // destruction mode, nothing is removed, because the mode is already None. This also
            // runs when creative mode is off, as long as the mode is destruction.
            if (CurrentMode == EbsModeEnum.Destruction && CF2Input.GetKeyUp(ValidateActionKey))
                RemovePrefab();
            

            // The base logic runs last, after every mode change made above in this frame.
            base.Update();
        }
        /// <summary>
        /// Resets all four labels to the bare prefix. No recipe string equals the prefix alone, so
        /// after this call no validate branch in Update can match until something writes a full
        /// name back to a label.
        /// </summary>
        public void closetxts()
        {
            SelectedPrefab.text = "Selected Prefab : ";
            SelectedPrefabstone.text = "Selected Prefab : ";
            SelectedPrefabfurn.text = "Selected Prefab : ";
            SelectedPrefabsurv.text = "Selected Prefab : ";
        }
        /// <summary>
        /// Full cancel: the mode goes to None, then the placement and removal previews are dropped
        /// and the message is blanked. The cancel key path in Update ends by calling this.
        /// </summary>
        public void cancelthis()
        {
            // Looked up on each call, so it finds a message object that became active later. It
            // must be active now, or the write below throws.
            msgText = GameObject.FindWithTag("messagetext");
            ChangeMode(EbsModeEnum.None);
            CancelPreview();
            CancelRemovePreview();
            msgText.GetComponent<Text>().text = emptyMessage;
        }

        /// <summary>
        /// Same cleanup as cancelthis, but CurrentMode is left alone. The arrow methods call it, so
        /// cycling through prefabs keeps placement or destruction mode active.
        /// </summary>
        public void cancelpreviews()
        {
            // Looked up on each call, as in cancelthis. It must be active now, or the write
            // below throws.
            msgText = GameObject.FindWithTag("messagetext");
            CancelPreview();
            CancelRemovePreview();
            msgText.GetComponent<Text>().text = emptyMessage;
        }

        /// <summary>
        /// Has an empty body; this class does all its setup in Start.
        /// </summary>
        void Awake()
        {
        }

    }
}
