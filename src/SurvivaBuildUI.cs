/*
 * Refreshes a build panel for survival props in the same way as the stone panel. It finds the
 * scene's EbsPlacement, writes the selected prefab name and placement mode, and picks a cost and
 * one picture from BuildItemsImages by matching the label text against nine fixed names. Awake
 * refreshes once if the placement component exists, LetsUpdate retries the lookup before
 * refreshing, and updatemenu refreshes directly. It also shows the advanced selection menu's
 * trigger key whenever a UISelectionMenu instance exists.
 */
using UnityEngine;
using UnityEngine.UI;

using EasyBuildSystem.Scripts.Internal;

/// <summary>
/// This class is an example of UI for the Sample level.
/// Purpose of this class is to be used as a black box if you want to create your own UI.
/// </summary>

public class SurvivaBuildUI : MonoBehaviour
{
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    public Text Resources;
    /// <summary>
    /// Position k must hold the picture for the k-th name checked in UpdateControls, from Campfire
    /// at 0 to Raft at 8, so nine entries cover every branch.
    /// </summary>
    public GameObject[] BuildItemsImages;
    public Text TextControlMode;

    [Header("UI Informations Settings")]
    public Text TextInformationSwitchPrefab;
    public Text TextInformationValidatePrefab;
    public Text TextInformationCancelPrefab;
    public Text TextInformationLockScreen;
    public Text TextInformationActivePlacementMode;
    public Text TextInformationActiveDestructionMode;
    /// <summary>
    /// Written only when a UISelectionMenu instance exists at refresh time.
    /// </summary>
    public Text TextInformationAdvancedSelectionMenu;

    public EbsFirstPersonPlacement thescript;

    private EbsPlacement Placement;

    private void Awake()
    {
        // UpdateControls reads Placement right after this; without an EbsPlacement in the scene
        // yet, the labels wait for LetsUpdate.
        Placement = FindObjectOfType(typeof(EbsPlacement)) as EbsPlacement;
        // Returning here leaves the inspector text in place until LetsUpdate finds the placement
        // component.
        if (Placement == null) return;

        UpdateControls();
        UpdateInformations();
    }

    // Let's access the game informations (Placement) and update the text
    public void LetsUpdate()
    {
        // A call that finds Placement missing only stores the search result and returns, so the
        // text changes on the following call.
        if (Placement == null)
        {
            Placement = FindObjectOfType(typeof(EbsPlacement)) as EbsPlacement;
            return;
        }

        UpdateControls();
        UpdateInformations();
    }

    /// <summary>
    /// This class a manger to update UI Control Text
    /// </summary>
    private void UpdateControls()
    {
        // The label is hidden without clearing its text, so the checks below still match the
        // previously shown prefab.
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }

        else
        {
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }

        // Names must equal the prefab's GameObject name exactly, including spaces and the
        // ampersand in Tent & Sleeping Bag. An unlisted name leaves Resources and the pictures
        // unchanged.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Campfire") //Prefab
        {

            Resources.text = "2 x Wood Logs";
            // Hides each picture while re-showing index 0 on every pass, so only the chosen
            // picture stays visible.
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : LongLeafBed") //Prefab
        {
            
            Resources.text = "5 x Long Leaf";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false); 
                BuildItemsImages[1].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Sleeping Bag") //Prefab
        {

            Resources.text = "10 x Cloth";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Tent & Sleeping Bag") //Prefab
        {
            
            Resources.text = "20 x Cloth";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : AnimalTrap") //Prefab
        {

            // A cost string may list several materials; nothing here parses it or checks it
            // against any inventory.
            Resources.text = "10 x Wood Planks, 1 x Cloth";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : FishTrap") //Prefab
        {

            Resources.text = "10 x Wood Planks, 1 x Cloth";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Furnace") //Prefab
        {

            Resources.text = "20 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : WorkBench") //Prefab
        {

            Resources.text = "20 x Wood Plank";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Raft") //Prefab
        {

            Resources.text = "5 x Wood Log, 5 x Wood Planks, 5 x Cloth";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }

        }
        // Set on every refresh regardless of which prefab, if any, matched.
        TextControlMode.text = "Placement Mode : " + Placement.CurrentMode;
    }

    public void updatemenu() //A public void to update the menu
    {
        // Placement is used without a null check, so this must only run after Awake or LetsUpdate
        // has found it. Picture 0 stays visible if the selected name matches nothing.
        BuildItemsImages[0].SetActive(true);
        UpdateControls();
        UpdateInformations();
    }

    /// <summary>
    /// This class a manger to update UI Information Text
    /// </summary>
    private void UpdateInformations()
    {
        TextInformationSwitchPrefab.text = "Switch Prefab : Mouse Wheel Up/Down";

        TextInformationValidatePrefab.text = "Validate Action : " + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "Cancel Action : " + Placement.CancelActionKey;
        TextInformationLockScreen.text = "Lock/Unlock Screen : Right Click / Escape";

        if (thescript != null)
        {
            TextInformationActivePlacementMode.text = "Active Placement Mode : " + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "Active Destruction Mode : " + thescript. DestructionModeActionKey;
        }

        // Reads the shared static instance on each refresh, so the hint appears once the menu
        // exists, even if it was absent during Awake.
        if (UISelectionMenu.Instance != null)
        {
            TextInformationAdvancedSelectionMenu.text = "Advanced Selection Menu : " + UISelectionMenu.Instance.TriggerKey;
        }
    }
}
