// Replacement for PlayerPrefsX, a widely shared helper script that no registry serves: int arrays
// kept in PlayerPrefs as comma-separated strings. A key never saved gives an empty array.
using System;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
    public static bool SetIntArray(string key, int[] intArray)
    {
        PlayerPrefs.SetString(key, string.Join(",", intArray));
        return true;
    }

    public static int[] GetIntArray(string key)
    {
        string saved = PlayerPrefs.GetString(key, "");
        return saved.Length == 0 ? new int[0] : saved.Split(',').Select(int.Parse).ToArray();
    }
}
