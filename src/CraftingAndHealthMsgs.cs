using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the game canvas's message text, where crafting and health messages (and kill notices)
/// are written.
/// </summary>
public class CraftingAndHealthMsgs : MonoBehaviour
{
    public Text MsgText;
}
