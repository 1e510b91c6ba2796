using UnityEngine;
using UnityEngine.UI;

using EasyBuildSystem.Scripts.Internal;

/// <summary>
/// Build menu panel for the furniture set: shows the selected piece and the placement mode. Its
/// selected-piece label is the one EbsFirstPersonPlacement reads as SelectedPrefabfurn.
/// </summary>
public class FurnitureBuildUI : MonoBehaviour
{
    [Header("UI Controls Settings")]
    public Text TextControlSelectedPrefab;
    public Text TextControlMode;

    private EbsPlacement Placement;

    private void Awake()
    {
        Placement = FindObjectOfType(typeof(EbsPlacement)) as EbsPlacement;
        if (Placement == null) return;

        UpdateControls();
    }

    // Let's access the game informations (Placement) and update the text
    public void LetsUpdate()
    {
        if (Placement == null)
        {
            Placement = FindObjectOfType(typeof(EbsPlacement)) as EbsPlacement;
            return;
        }

        UpdateControls();
    }

    /// <summary>
    /// Writes "Selected Prefab : " plus the selected piece's name, and the mode. With nothing
    /// selected the label is hidden but keeps its last text, as in the other build panels.
    /// </summary>
    private void UpdateControls()
    {
        if (Placement.CurrentPrefab != null)
        {
            TextControlSelectedPrefab.gameObject.SetActive(true);
            TextControlSelectedPrefab.text = "Selected Prefab : " + Placement.CurrentPrefab.name;
        }
        else
        {
            TextControlSelectedPrefab.gameObject.SetActive(false);
        }

        TextControlMode.text = "Placement Mode : " + Placement.CurrentMode;
    }
}
