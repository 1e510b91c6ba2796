/*
 * Drives the build panel for a stone-building scene. It finds the scene's EbsPlacement and writes
 * the selected prefab's name, a material cost label and the current placement mode. It also shows
 * one matching picture from BuildItemsImages and fills in key-binding hints. Awake does a first
 * refresh when the placement component already exists, and LetsUpdate and updatemenu are the
 * public ways to refresh later. The cost and picture are chosen by matching the label text
 * UpdateControls has just written, so the inspector order of BuildItemsImages has to follow the
 * order of the prefab checks.
 */
using UnityEngine;
using UnityEngine.UI;

using EasyBuildSystem.Scripts.Internal;

/// <summary>
/// This class is an example of UI for the StoneBuild demo.
/// Purpose of this class is to be used as a black box if you want to create your own UI.
/// </summary>

public class StoneBuildUi : MonoBehaviour
{
    /// <summary>
    /// BuildItemsImages is read by position: entry k must be the picture for the k-th prefab name
    /// checked in UpdateControls, from Stone Foundation at 0 to External Brick Wall Pillar at 50. A
    /// matched branch whose index is past the array's end throws an index error.
    /// </summary>
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    /// <summary>
    /// Receives a plain cost string such as 5 x Rocks, and only when the prefab name matches, so an
    /// unmatched prefab leaves the previous cost showing.
    /// </summary>
    public Text Resources;
    public GameObject[] BuildItemsImages;
    public Text TextControlMode;

    /// <summary>
    /// Key-binding hint labels filled by UpdateInformations; the two mode labels among them are
    /// written only when thescript is assigned.
    /// </summary>
    [Header("UI Informations Settings")]
    public Text TextInformationSwitchPrefab;
    public Text TextInformationValidatePrefab;
    public Text TextInformationCancelPrefab;
    public Text TextInformationLockScreen;
    public Text TextInformationActivePlacementMode;
    public Text TextInformationActiveDestructionMode;
    public Text TextInformationAdvancedSelectionMenu;

    /// <summary>
    /// Inspector reference read only for the placement and destruction mode key names; left null,
    /// those two labels keep whatever text they already had.
    /// </summary>
    public EbsFirstPersonPlacement thescript;

    /// <summary>
    /// Found at runtime by a scene-wide type search rather than set in the inspector;
    /// UpdateControls and UpdateInformations dereference it without checking, so it must be
    /// non-null before either runs.
    /// </summary>
    private EbsPlacement Placement;

    private void Awake()
    {
        // UpdateControls runs straight after this lookup and reads Placement; without an
        // EbsPlacement in the scene yet, the labels wait for LetsUpdate.
        Placement = FindObjectOfType(typeof(EbsPlacement)) as EbsPlacement;
        // Returning here leaves every label with its inspector text until a later LetsUpdate
        // repeats the search and refreshes.
        if (Placement == null) return;

        // The two refreshes are independent: UpdateInformations reads only Placement and
        // thescript, never the labels UpdateControls sets.
        UpdateControls();
        UpdateInformations();
    }

    // Let's access the game informations (Placement) and update the text
    public void LetsUpdate()
    {
        // A call that finds Placement missing only retries the search and returns. For example,
        // the first call after an EbsPlacement appears stores it, and the second call updates the
        // text.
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
        // With no prefab selected the label is hidden but its text is not cleared, so the name
        // checks below still compare against the last shown prefab and keep its cost and picture.
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }

        else
        {
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }

        // Each check compares the whole label text, prefix included, with a fixed prefab name, so
        // the result follows the prefab's GameObject name exactly. A renamed or unlisted prefab
        // matches nothing and leaves Resources and the pictures as they were. At most one check
        // can match because the text holds a single value.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Foundation")
        {

            Resources.text = "5 x Rocks";
            // Each pass hides one picture and then re-shows the chosen one, so when the loop ends
            // only the chosen picture is visible, even after the loop passes over it. With an
            // empty array the body never runs, so nothing is shown and no index is read.
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[0].SetActive(true);
            }

        }
        // Pillar entries cost 2 rocks, foundations 5 and most other pieces 3; the picture index
        // rises by one with each check, here to 1.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Pillar")
        {
            Resources.text = "2 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[1].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Wall")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[2].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[3].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Floor")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[4].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Stone Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[5].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[6].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[7].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick1 Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[8].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Window")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[9].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[10].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick2 DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[11].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[12].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[13].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Stone Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[14].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Window")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[15].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[16].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Round Brick2 DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[17].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Wall")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[18].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[19].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick1 DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[20].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[21].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[22].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick2 Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[23].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Wall")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[24].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[25].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick3 DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[26].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[27].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[28].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Pattern Brick4 Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[29].SetActive(true);
            }

        }
        // Concrete Foundation uses the same 5-rock foundation price as Stone Foundation and Marble
        // Foundation, with picture 30.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Foundation")
        {

            Resources.text = "5 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[30].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Concrete Floor")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[31].SetActive(true);
            }

        }
        // The one entry priced in metal rather than rocks; it shows picture 32.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Metal Door")
        {
            Resources.text = "10 x Metal";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[32].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[33].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Pillar")
        {
            Resources.text = "2 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[34].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[35].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Facade Window")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[36].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed DoorWay")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[37].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Pillar")
        {
            Resources.text = "2 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[38].SetActive(true);
            }

        }
        // The next check is chained with else, unlike the others. Since the text cannot equal both
        // names, Brick Mixed Window still gets picture 40 exactly when it is selected.
        if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Wall")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[39].SetActive(true);
            }

        }
        else if (TextControlSelectedPrefab.text == "Selected Prefab : Brick Mixed Window")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[40].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick DoorWay")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[41].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Pillar")
        {
            Resources.text = "2 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[42].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Wall")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[43].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Red Brick Window")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[44].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Blue White Tiled Floor")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[45].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Checkered Floor")
        {
            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[46].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Marble Floor")
        {

            Resources.text = "3 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[47].SetActive(true);
            }

        }
        if (TextControlSelectedPrefab.text == "Selected Prefab : Marble Foundation")
        {
            Resources.text = "5 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[48].SetActive(true);
            }

        }
        // A wall priced at the 5-rock foundation rate rather than the 3 rocks of the other walls;
        // it shows picture 49.
        if (TextControlSelectedPrefab.text == "Selected Prefab : External Base Brick Wall")
        {
            Resources.text = "5 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[49].SetActive(true);
            }

        }
        // Highest index used. Indexing happens only inside a matching branch, so a shorter array
        // fails only when this prefab is actually selected.
        if (TextControlSelectedPrefab.text == "Selected Prefab : External Brick Wall Pillar")
        {

            Resources.text = "2 x Rocks";
            foreach (var itemImage in BuildItemsImages)
            {
                itemImage.SetActive(false);
                BuildItemsImages[50].SetActive(true);
            }

        }

        // Written on every refresh, whether or not a prefab was selected or matched, using the
        // string form of CurrentMode.
        TextControlMode.text = "Placement Mode : " + Placement.CurrentMode;
    }

    /// <summary>
    /// Shows picture 0 before refreshing and does not check Placement for null, so it must only be
    /// called after Awake or LetsUpdate has found the EbsPlacement. If the name then matches
    /// another prefab, the loop hides picture 0 again. If nothing matches, picture 0 stays visible
    /// alongside any picture already shown.
    /// </summary>
    public void updatemenu()
    {
        BuildItemsImages[0].SetActive(true);
        UpdateControls();
        UpdateInformations(); 
    }

    /// <summary>
    /// This class a manger to update UI Information Text
    /// </summary>
    private void UpdateInformations()
    {
        // The switch and lock hints are fixed strings, while the validate and cancel keys come
        // from Placement, so changed bindings appear on the next refresh.
        TextInformationSwitchPrefab.text = "Switch Prefab : Mouse Wheel Up/Down";

        TextInformationValidatePrefab.text = "Validate Action : " + Placement.ValidateActionKey;
        TextInformationCancelPrefab.text = "Cancel Action : " + Placement.CancelActionKey;
        TextInformationLockScreen.text = "Lock/Unlock Screen : Right Click / Escape";

        // Without thescript assigned, the placement and destruction mode labels are left untouched
        // rather than cleared.
        if (thescript != null)
        {
            TextInformationActivePlacementMode.text = "Active Placement Mode : " + thescript.PlacementModeActionKey;
            TextInformationActiveDestructionMode.text = "Active Destruction Mode : " + thescript. DestructionModeActionKey;
        }
    }
}
