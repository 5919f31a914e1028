using UnityEngine;

/// <summary>
/// The player's saved progress: the current mission level and the coin balance, kept in PlayerPrefs.
/// </summary>
public class GameData
{
    /// <summary>
    /// The current mission level; 1 when nothing is saved.
    /// </summary>
    public static int AnlikGorev()
    {
        return PlayerPrefs.GetInt("anlikGorev", 1);
    }

    /// <summary>
    /// The coin balance; 0 when nothing is saved.
    /// </summary>
    public static int ParaGoster()
    {
        return PlayerPrefs.GetInt("para", 0);
    }

    /// <summary>
    /// Adds miktar coins to the balance; a purchase pays with a negative amount.
    /// </summary>
    public static void ParaEkle(int miktar)
    {
        PlayerPrefs.SetInt("para", ParaGoster() + miktar);
    }
}
