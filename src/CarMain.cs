using UnityEngine;

public class CarMain : MonoBehaviour
{
    // The control mode: steering wheel, accelerometer or buttons.
    public bool direksiyonMu, acceleratorKontrol, butonkontol;

    public static bool arabaDursun, frenBasili;
}
