// Stand-in for the inventory kit (UI_Inventory, UI_SaveSystem, UI_ItemsList, BinItem): only the
// members src/ calls. An item's id is the index in UI_ItemsList.allItems (on the inventory's object)
// of the prefab it was made from, matched by name without "(Clone)". Held items sit hidden under
// the inventory; the save keeps their ids in PlayerPrefs.
using System.Collections.Generic;
using UnityEngine;

/// <summary>The catalogue of item prefabs; an item's id is its index here.</summary>
public class UI_ItemsList : MonoBehaviour
{
    public GameObject[] allItems = new GameObject[0];
}

public class UI_Inventory : MonoBehaviour
{
    /// <summary>The held items, in pickup order.</summary>
    public List<GameObject> Items = new List<GameObject>();
    /// <summary>Whether the inventory panel is shown; ToggleIn flips it.</summary>
    public bool IsShown;

    /// <summary>Takes the item in: hidden, under the inventory.</summary>
    public void PickupItem(GameObject item)
    {
        if (item == null)
            return;
        item.SetActive(false);
        item.transform.parent = transform;
        Items.Add(item);
    }

    /// <summary>Redraws the slots: here, drops the items that no longer exist.</summary>
    public void UpdateInventoryUI()
    {
        Items.RemoveAll(i => i == null);
    }

    public int CountItem(int id)
    {
        int count = 0;
        foreach (GameObject item in Items)
            if (item != null && ItemId(item) == id)
                count++;
        return count;
    }

    /// <summary>Removes (destroys) up to n held items of the id, the latest picked up first.</summary>
    public void DecreaseItem(int id, int n)
    {
        for (int i = Items.Count - 1; i >= 0 && n > 0; i--)
        {
            GameObject item = Items[i];
            if (item == null || ItemId(item) != id)
                continue;
            Items.RemoveAt(i);
            Object.Destroy(item);
            n--;
        }
    }

    public void ToggleIn()
    {
        IsShown = !IsShown;
        Debug.Log("[Inventory] " + (IsShown ? "shown" : "hidden"));
    }

    /// <summary>The index in allItems of the prefab the item was made from, or -1.</summary>
    internal int ItemId(GameObject item)
    {
        UI_ItemsList list = GetComponent<UI_ItemsList>();
        if (list == null || list.allItems == null)
            return -1;
        string baseName = item.name;
        while (baseName.EndsWith("(Clone)"))
            baseName = baseName.Substring(0, baseName.Length - "(Clone)".Length).TrimEnd();
        for (int i = 0; i < list.allItems.Length; i++)
            if (list.allItems[i] != null && list.allItems[i].name == baseName)
                return i;
        return -1;
    }
}

/// <summary>Keeps the held ids in PlayerPrefs: a count, then one id per slot.</summary>
public class UI_SaveSystem : MonoBehaviour
{
    public const string CountKey = "UI_Inventory_Count";
    public const string SlotKey = "UI_Inventory_Slot_";

    public void SaveInventory()
    {
        UI_Inventory inventory = GetComponent<UI_Inventory>();
        inventory.UpdateInventoryUI();
        int count = 0;
        foreach (GameObject item in inventory.Items)
        {
            int id = inventory.ItemId(item);
            if (id < 0)
                continue;
            PlayerPrefs.SetInt(SlotKey + count, id);
            count++;
        }
        PlayerPrefs.SetInt(CountKey, count);
    }

    /// <summary>Empties the inventory, then refills it with fresh copies from allItems.</summary>
    public void LoadInventory()
    {
        UI_Inventory inventory = GetComponent<UI_Inventory>();
        foreach (GameObject item in inventory.Items)
            if (item != null)
                Object.Destroy(item);
        inventory.Items.Clear();

        GameObject[] allItems = GetComponent<UI_ItemsList>().allItems;
        int count = PlayerPrefs.GetInt(CountKey);
        for (int slot = 0; slot < count; slot++)
        {
            int id = PlayerPrefs.GetInt(SlotKey + slot, -1);
            if (id < 0 || id >= allItems.Length || allItems[id] == null)
                continue;
            inventory.PickupItem(Object.Instantiate(allItems[id]));
        }
        inventory.UpdateInventoryUI();
    }
}

/// <summary>The discard bin: what is dropped in lies under it until Clear.</summary>
public class BinItem : MonoBehaviour
{
    public void Clear()
    {
        for (int i = transform.childCount - 1; i >= 0; i--)
            Object.Destroy(transform.GetChild(i).gameObject);
    }
}
