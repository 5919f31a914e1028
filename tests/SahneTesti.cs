using UnityEngine;
using Xunit;

// The scripts share the engine's static state (PlayerPrefs, the scene, the network), as in the game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets the start's scene, built anew over an empty one with nothing saved. It calls
/// sahne.Baslat() once it has saved what the test starts from.
/// </summary>
public abstract class SahneTesti
{
    protected readonly Sahne sahne;

    protected SahneTesti()
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
            go.SetActive(false);
        PlayerPrefs.DeleteAll();
        sahne = new Sahne();
    }
}
