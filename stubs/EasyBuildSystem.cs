// Stand-in for the building kit (EasyBuildSystem): only the members src/ calls.
// EbsPlacement keeps the mode, the selected piece and the previews; PlacePrefab puts a clone of the
// selected piece in front of the placer, RemovePrefab removes the piece placed last (no aiming here).
// EbsFirstPersonPlacement, which derives from EbsPlacement, is in src/.
using System.Collections.Generic;
using UnityEngine;
using EasyBuildSystem.Runtimes.Builder.Part;
using EasyBuildSystem.Scripts.Data;

namespace EasyBuildSystem.Runtimes.Builder.Part
{
    /// <summary>A building piece; its object's name is the piece's name.</summary>
    public class PartBehaviour : MonoBehaviour
    {
    }
}

namespace EasyBuildSystem.Scripts.Data
{
    /// <summary>The catalogue of pieces the builder steps through.</summary>
    public class PartsCollection
    {
        public List<PartBehaviour> Prefabs = new List<PartBehaviour>();
    }
}

namespace EasyBuildSystem.Scripts.Internal
{
    public enum EbsModeEnum { None, Placement, Destruction }

    /// <summary>The scene's catalogue holder, set as Instance when it wakes.</summary>
    public class EbsManager : MonoBehaviour
    {
        public static EbsManager Instance;

        public PartsCollection Collection = new PartsCollection();

        void Awake()
        {
            Instance = this;
        }
    }

    /// <summary>The menu for picking pieces, set as Instance when it wakes.</summary>
    public class UISelectionMenu : MonoBehaviour
    {
        public static UISelectionMenu Instance;

        public KeyCode TriggerKey = KeyCode.T;

        void Awake()
        {
            Instance = this;
        }
    }

    public class EbsPlacement : MonoBehaviour
    {
        public KeyCode ValidateActionKey = KeyCode.F;
        public KeyCode CancelActionKey = KeyCode.Q;
        /// <summary>How far in front of the placer a piece is put.</summary>
        public float PlacementDistance = 4f;

        public EbsModeEnum CurrentMode = EbsModeEnum.None;
        public PartBehaviour CurrentPrefab;

        /// <summary>The ghost of the selected piece, shown while in placement mode.</summary>
        public bool HasPreview;
        /// <summary>The mark on the piece to be removed, shown while in destruction mode.</summary>
        public bool HasRemovePreview;

        /// <summary>The pieces placed, oldest first.</summary>
        public List<GameObject> PlacedPieces = new List<GameObject>();

        public void ChangeMode(EbsModeEnum mode)
        {
            if (mode == CurrentMode)
                return;
            CancelPreview();
            CancelRemovePreview();
            CurrentMode = mode;
        }

        public void SelectPrefab(PartBehaviour part)
        {
            CurrentPrefab = part;
        }

        public void PlacePrefab()
        {
            if (CurrentPrefab == null)
                return;
            Vector3 position = transform.position + transform.forward * PlacementDistance;
            GameObject piece = Object.Instantiate(CurrentPrefab.gameObject, position, Quaternion.identity);
            PlacedPieces.Add(piece);
        }

        public void RemovePrefab()
        {
            PlacedPieces.RemoveAll(p => p == null);
            if (PlacedPieces.Count == 0)
                return;
            GameObject last = PlacedPieces[PlacedPieces.Count - 1];
            PlacedPieces.RemoveAt(PlacedPieces.Count - 1);
            Object.Destroy(last);
            CancelRemovePreview();
        }

        public void CancelPreview()
        {
            HasPreview = false;
        }

        public void CancelRemovePreview()
        {
            HasRemovePreview = false;
        }

        /// <summary>Shows the preview that fits the mode: the selected piece, or the piece to remove.</summary>
        public virtual void Update()
        {
            if (CurrentMode == EbsModeEnum.Placement && CurrentPrefab != null)
                HasPreview = true;
            if (CurrentMode == EbsModeEnum.Destruction)
            {
                PlacedPieces.RemoveAll(p => p == null);
                if (PlacedPieces.Count > 0)
                    HasRemovePreview = true;
            }
        }
    }
}
