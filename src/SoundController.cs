using UnityEngine;

public class SoundController : MonoBehaviour
{
    /// <summary>
    /// The one instance, set when it wakes, so that any button can play the click.
    /// </summary>
    public static SoundController Static;

    public AudioSource clickSound;

    void Awake()
    {
        Static = this;
    }

    public void PlayClickSound()
    {
        clickSound.Play();
    }
}
