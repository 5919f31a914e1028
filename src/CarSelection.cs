using UnityEngine;

public class CarSelection : MonoBehaviour
{
    /// <summary>
    /// True when the player chose to play with others over the network.
    /// </summary>
    public static bool multiplayerMode;
}
