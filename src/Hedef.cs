using UnityEngine;

/// <summary>
/// The mission: pick up the passenger and reach the targets in turn before the time runs out.
/// </summary>
public class Hedef : MonoBehaviour
{
    public static int hedefSayac;
    public static bool kaybetti, parkEdildi, yolcuAlindi, zamanDevam;

    public GameObject yolcu, oyuncu, reklamBanner;
    public Transform yolcuYeri, oyuncuBaslangic;
    public GameObject[] hedefler;
    public float gorevSuresi;
    public float kalanSure;

    private static GameObject banner;

    void Awake()
    {
        banner = reklamBanner;
    }

    public static void BannerGizle()
    {
        banner.SetActive(false);
    }

    public void YolcuYenile()
    {
        yolcu.SetActive(true);
    }

    public void YolcuYerlestir()
    {
        yolcu.transform.position = yolcuYeri.position;
        yolcu.transform.rotation = yolcuYeri.rotation;
    }

    /// <summary>
    /// Moves the car to its start; its rotation is left to the caller.
    /// </summary>
    public void OyuncuYerlestir()
    {
        oyuncu.transform.position = oyuncuBaslangic.position;
    }

    /// <summary>
    /// Shows target number hedefSayac and hides the others.
    /// </summary>
    public void HedefGoster()
    {
        for (int i = 0; i < hedefler.Length; i++)
        {
            hedefler[i].SetActive(i == hedefSayac);
        }
    }

    public void ZamaniYenile()
    {
        kalanSure = gorevSuresi;
    }
}
