using UnityEngine;

/// <summary>
/// A treasure that can be fished up: attach puts it on the hook, as for any hook item.
/// </summary>
public class TreasureItem : AttatchToHook
{
}
