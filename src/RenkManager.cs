/*
 * Lets the player recolour the car body, wheels and mirrors, and sells six of the body colours for
 * 500 each. A body colour choice is saved as a code in PlayerPrefs "sonRenk" (0 black up to 8
 * yellow) and also written to "sonRenkMulti"; Start reads "sonRenk" back to repaint the body.
 * Ownership of each paid colour is a PlayerPrefs flag set to 1. Pressing a locked colour records
 * satisIndex and opens RenkSatisEkrani, and RenkSatisYes then charges, sets the flag, reapplies
 * the colour and hides its price label via EtiketKontrol. Blue, white and yellow, and all wheel
 * and mirror colours, need no purchase.
 */
using UnityEngine;

public class RenkManager : Photon.MonoBehaviour {


    /// <summary>
    /// Body materials. The button handlers loop over every entry, but Start writes only indices 0
    /// and 1, so the array needs at least two entries.
    /// </summary>
    public Material[] arabaMaterial;
    /// <summary>
    /// Rim materials, recoloured as a group by the wheel handlers below.
    /// </summary>
    public Material[] jantlar;
    /// <summary>
    /// Mirror materials; every mirror colour below uses alpha 0.5.
    /// </summary>
    public Material[]aynalar;
    public GameObject RenkSatisEkrani;
    /// <summary>
    /// Price labels for the six purchasable colours; EtiketKontrol deactivates each one once its
    /// flag is 1.
    /// </summary>
    public GameObject siyahEtiket, acikmavimaviEtiket, griEtiket, yesilEtiket, pembeEtiket, kirmiziEtiket;
    /// <summary>
    /// Shown by RenkSatisYes when the balance is below 500.
    /// </summary>
    public GameObject parayokEkrani;


    /// <summary>
    /// Which colour RenkSatisYes sells: 0 siyah, 1 acikMavi, 2 gri, 3 yesil, 4 pembe, 5 kirmizi.
    /// These differ from the sonRenk codes; for example, acikMavi is sale index 1 but colour code
    /// 2.
    /// </summary>
    private int satisIndex;
    /// <summary>
    /// Saved body colour code, loaded once in Start.
    /// </summary>
    private int sonRenk;

	// Use this for initialization
	void Start () {

        // Yellow is painted first as a fallback: a stored code outside 0–8 matches no case below,
        // so the car keeps this colour.
        arabaMaterial[0].color = new Color(0.64f, 0.64f, 0.00f);        // sari
        arabaMaterial[1].color = new Color(0.64f, 0.64f, 0.00f);


        // Label visibility depends only on the purchase flags, so it can be settled before the
        // colour is restored.
        EtiketKontrol();

        // Defaults to 0 when the key is absent, so the body starts black. For example, a saved 4
        // selects case 4 and paints both materials green.
        sonRenk = PlayerPrefs.GetInt("sonRenk", 0);
        PlayerPrefs.GetInt("sonRenkMulti");

        // Each case writes only materials 0 and 1. Cases 0–4 store their code into "sonRenkMulti"
        // unconditionally, while cases 5–8 store it only when connected and this view is owned.
        switch (sonRenk)
        {
            case 0:                               // siyah sonrenk 
                arabaMaterial[0].color = Color.black;
                arabaMaterial[1].color = Color.black;
                PlayerPrefs.SetInt("sonRenkMulti",0);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                }
                break;

            case 1:                                 // mavi sonrenk
                PlayerPrefs.SetInt("sonRenkMulti", 1);
                arabaMaterial[0].color = new Color(0.00f, 0.00f, 0.56f);    // mavi
                arabaMaterial[1].color = new Color(0.00f, 0.00f, 0.56f);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                }
                break;

            case 2:                                     // ACIKMAVi sonrenk
                PlayerPrefs.SetInt("sonRenkMulti", 2);
                arabaMaterial[0].color = new Color(0.00f, 0.63f, 0.63f);    // acikmavi
                arabaMaterial[1].color = new Color(0.00f, 0.63f, 0.63f);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                }
                break;

            case 3:                                         // gri sonrenk
                PlayerPrefs.SetInt("sonRenkMulti", 3);
                arabaMaterial[0].color = Color.gray;
                arabaMaterial[1].color = Color.gray;
                if (PhotonNetwork.connected && photonView.isMine)
                {
                }
                break;

            case 4:                                             // yesil sonrenk
                PlayerPrefs.SetInt("sonRenkMulti", 4);
                arabaMaterial[0].color = new Color(0.00f, 0.56f, 0.00f);    // yesil
                arabaMaterial[1].color = new Color(0.00f, 0.56f, 0.00f);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                    PlayerPrefs.SetInt("sonRenkMulti", 4);
                    
                }
                break;

            case 5:                                             // pembe sonrenk
                arabaMaterial[0].color = new Color(0.63f, 0.00f, 0.63f);    // pembe
                arabaMaterial[1].color = new Color(0.63f, 0.00f, 0.63f);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                    
                    PlayerPrefs.SetInt("sonRenkMulti", 5);
                }
                break;

            case 6:                                         // kirmizi sonrenk
                arabaMaterial[0].color = new Color(0.63f, 0.00f, 0.00f);    //kirmizi
                arabaMaterial[1].color = new Color(0.63f, 0.00f, 0.00f);
                if (PhotonNetwork.connected && photonView.isMine)
                {
                    
                    PlayerPrefs.SetInt("sonRenkMulti", 6);
                }
                break;

            case 7:                                        // beyaz sonrenk
                arabaMaterial[0].color = new Color(0.76f, 0.76f, 0.76f);    // beyaz
                arabaMaterial[1].color = new Color(0.76f, 0.76f, 0.76f);
                if (PhotonNetwork.connected && photonView.isMine)
                {

                    PlayerPrefs.SetInt("sonRenkMulti", 7);
                }
                break;

            case 8:                                               // sari sonrenk
                arabaMaterial[0].color = new Color(0.64f, 0.64f, 0.00f);    // sari
                arabaMaterial[1].color = new Color(0.64f, 0.64f, 0.00f);
                if (PhotonNetwork.connected && photonView.isMine)
                {

                    PlayerPrefs.SetInt("sonRenkMulti", 8);
                }
                break;
            


        }


	}

    void Update()
    {
       
        
    }


    /// <summary>
    /// Only ever hides labels and never reactivates one, so a label stays hidden once its flag
    /// reaches 1. The keys are the same ones RenkSatisYes sets and the colour handlers check.
    /// </summary>
    void EtiketKontrol()
    {

        if (PlayerPrefs.GetInt("siyah", 0) == 1)
        {
            siyahEtiket.SetActive(false);
        }

        if (PlayerPrefs.GetInt("acikMavi", 0) == 1)
        {
            acikmavimaviEtiket.SetActive(false);
        }

        if (PlayerPrefs.GetInt("gri", 0) == 1)
        {
            griEtiket.SetActive(false);
        }

        if (PlayerPrefs.GetInt("yesil", 0) == 1)
        {
            yesilEtiket.SetActive(false);
        }

        if (PlayerPrefs.GetInt("pembe", 0) == 1)
        {
            pembeEtiket.SetActive(false);
        }

        if (PlayerPrefs.GetInt("kirmizi", 0) == 1)
        {
            kirmiziEtiket.SetActive(false);
        }
    }



    /// <summary>
    /// Applies black if the "siyah" flag is 1, otherwise opens the sale panel for sale index 0. If
    /// arabaMaterial is empty, the loop body never runs and no code is saved.
    /// </summary>
    public void Siyah()
    {
        SoundController.Static.PlayClickSound();

        if (PlayerPrefs.GetInt("siyah", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {

                arabaMaterial[i].color = Color.black;
                // Written once per material; the repeated writes store the same value.
                PlayerPrefs.SetInt("sonRenk", 0);


                if (PhotonNetwork.connected && photonView.isMine)
                {
                    
                    PlayerPrefs.SetInt("sonRenkMulti", 0);
                }

            }
        }

        else
        {
            // Records what to sell before the confirm panel opens; RenkSatisYes reads it when the
            // player confirms.
            satisIndex = 0;
            RenkSat();
        }
    }

    /// <summary>
    /// Free colour with code 1: no ownership check, and "sonRenkMulti" is written whether or not a
    /// connection exists.
    /// </summary>
    public void Mavi()
    {
        SoundController.Static.PlayClickSound();
        for (int i = 0; i < arabaMaterial.Length; i++)
        {
            arabaMaterial[i].color = new Color(0.00f,0.00f,0.56f);
            PlayerPrefs.SetInt("sonRenk", 1);
            PlayerPrefs.SetInt("sonRenkMulti", 1);

            if (PhotonNetwork.connected && photonView.isMine)
            {
               
            }
        }
    }

    /// <summary>
    /// Flag "acikMavi"; saves colour code 2 when owned, uses sale index 1 when not.
    /// </summary>
    public void AcikMavi()
    {
        SoundController.Static.PlayClickSound();
        if (PlayerPrefs.GetInt("acikMavi", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {
                arabaMaterial[i].color = new Color(0.00f, 0.63f, 0.63f);
                PlayerPrefs.SetInt("sonRenk", 2);

                if (PhotonNetwork.connected && photonView.isMine)
                {
                   
                    PlayerPrefs.SetInt("sonRenkMulti", 2);
                }
            }

        }
        else
        {
            satisIndex = 1;
            RenkSat();
        }
    }

    /// <summary>
    /// Flag "gri"; colour code 3, sale index 2.
    /// </summary>
    public void Gri()
    {
        SoundController.Static.PlayClickSound();
        if (PlayerPrefs.GetInt("gri", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {
                arabaMaterial[i].color = Color.gray;
                PlayerPrefs.SetInt("sonRenk", 3);


                if (PhotonNetwork.connected && photonView.isMine)
                {
                    
                    PlayerPrefs.SetInt("sonRenkMulti", 3);
                }
            }

        }

        else
        {
            satisIndex = 2;
            RenkSat();
        }
    }


    /// <summary>
    /// Flag "yesil"; colour code 4, sale index 3.
    /// </summary>
    public void Yesil()
    {
        SoundController.Static.PlayClickSound();
        if (PlayerPrefs.GetInt("yesil", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {
                PlayerPrefs.SetInt("sonRenk", 4);
                arabaMaterial[i].color = new Color(0.00f, 0.56f, 0.00f);

                if (PhotonNetwork.connected && photonView.isMine)
                {
                   
                    PlayerPrefs.SetInt("sonRenkMulti", 4);
                }
            }
        }
        else
        {
            satisIndex = 3;
            RenkSat();
        }
    }

    /// <summary>
    /// Flag "pembe"; colour code 5, sale index 4.
    /// </summary>
    public void Pembe()
    {
        SoundController.Static.PlayClickSound();
        if (PlayerPrefs.GetInt("pembe", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {
                PlayerPrefs.SetInt("sonRenk", 5);
                arabaMaterial[i].color = new Color(0.63f, 0.00f, 0.63f);

                if (PhotonNetwork.connected && photonView.isMine)
                {
                    PlayerPrefs.SetInt("sonRenkMulti", 5);
                }
            }
        }
        else
        {
            satisIndex = 4;
            RenkSat();
        }
    }

    /// <summary>
    /// Flag "kirmizi"; colour code 6, sale index 5.
    /// </summary>
    public void Kirmizi()
    {
        SoundController.Static.PlayClickSound();
        if (PlayerPrefs.GetInt("kirmizi", 0) == 1)
        {
            for (int i = 0; i < arabaMaterial.Length; i++)
            {
                PlayerPrefs.SetInt("sonRenk", 6);
                arabaMaterial[i].color = new Color(0.63f, 0.00f, 0.00f);

                if (PhotonNetwork.connected && photonView.isMine)
                {
                   
                    PlayerPrefs.SetInt("sonRenkMulti", 6);
                }
            }
        }
        else
        {
            satisIndex = 5;
            RenkSat();
        }
    }







    /// <summary>
    /// Free colour: no flag is checked. Saves code 7, and writes "sonRenkMulti" only when connected
    /// and owner.
    /// </summary>
    public void Beyaz()
    {

        SoundController.Static.PlayClickSound();


        
           
                for (int i = 0; i < arabaMaterial.Length; i++)
                {
                    PlayerPrefs.SetInt("sonRenk", 7);
                    arabaMaterial[i].color = new Color(0.76f, 0.76f, 0.76f);

                    if (PhotonNetwork.connected && photonView.isMine)
                    {

                        PlayerPrefs.SetInt("sonRenkMulti", 7);
                    }
                }

            
        
          
        

    }

    /// <summary>
    /// Free colour with code 8, the same yellow Start paints as its fallback.
    /// </summary>
    public void Sari()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < arabaMaterial.Length; i++)
        {
            PlayerPrefs.SetInt("sonRenk", 8);
            arabaMaterial[i].color = new Color(0.64f, 0.64f, 0.00f);

            if (PhotonNetwork.connected && photonView.isMine)
            {
               
                PlayerPrefs.SetInt("sonRenkMulti", 8);
            }
            
        }

      
    }



    // Jant

    public void SiyahJant()
    {
        SoundController.Static.PlayClickSound();

        // Wheel colours are neither sold nor saved to PlayerPrefs; each handler just sets one
        // built-in Color on every rim material.
        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.black;
        }
    }

    public void MaviJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.blue;
        }
    }

    public void AcikMaviJant()
    {
        SoundController.Static.PlayClickSound();
        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.cyan;
        }
    }

    public void GriJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.gray;
        }
    }

    public void YesilJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.green;
        }
    }

    public void PembeJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.magenta;
        }
    }

    public void KirmiziJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.red;
        }
    }

    public void BeyazJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.white;
        }
    }

    public void SariJant()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < jantlar.Length; i++)
        {

            jantlar[i].color = Color.yellow;
        }
    }



    // ayna

    public void SiyahAyna()
    {
        SoundController.Static.PlayClickSound();

        // Mirror colours are also free and unsaved; alpha 0.5 makes them half transparent when
        // their shader uses alpha.
        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(0.00f,0.00f,0.00f,0.5f);
        }
    }

    /// <summary>
    /// Pure blue at half alpha; the other mirror handlers differ only in RGB.
    /// </summary>
    public void Maviaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(0.00f, 0.00f, 1.00f, 0.5f);
        }
    }

    public void Acikaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(0.00f, 1.00f, 1.00f, 0.5f);
        }
    }

    public void Griaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(0.50f, 0.50f, 0.50f, 0.5f);
        }
    }

    public void Yesilaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(0.00f, 1.00f, 0.00f, 0.5f);
        }
    }

    public void Pembeaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(1f, 0.00f, 1f, 0.5f);
        }
    }

    public void Kirmiziaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(1.00f, 0.00f, 0.00f, 0.5f);
        }
    }

    public void Beyazaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    public void Sariaynalar()
    {
        SoundController.Static.PlayClickSound();

        for (int i = 0; i < aynalar.Length; i++)
        {

            aynalar[i].color = new Color(1.00f, 1.00f, 0.00f, 0.5f);
        }
    }




    /// <summary>
    /// Only opens the confirm panel; the caller has already stored the chosen item in satisIndex.
    /// </summary>
    public void RenkSat()
    {
        RenkSatisEkrani.SetActive(true);
    }


    /// <summary>
    /// Confirm handler. A balance below 500 shows parayokEkrani and closes the sale panel without
    /// charging, so 499 is refused and 500 passes.
    /// </summary>
    public void RenkSatisYes()
    {
        if (GameData.ParaGoster() < 500)
        {
            parayokEkrani.SetActive(true);
            RenkSatisEkrani.SetActive(false);
        }
        else
        {
            
                // Each flag is set before its colour handler runs, so Siyah(), for example, now
                // sees "siyah" == 1 and applies black instead of reopening the sale panel.
                // EtiketKontrol then hides the newly bought label. A satisIndex outside 0–5
                // matches no case, so nothing is charged.
                switch(satisIndex)
                {
                    case 0:
                        PlayerPrefs.SetInt("siyah", 1);
                        // Passes -500 to GameData.ParaEkle, the same amount checked above.
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        Siyah();
                        EtiketKontrol();
                        break;

                    case 1:
                        PlayerPrefs.SetInt("acikMavi", 1);
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        AcikMavi();
                        EtiketKontrol();
                        break;


                    case 2:
                        PlayerPrefs.SetInt("gri", 1);
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        Gri();
                        EtiketKontrol();
                        break;

                    case 3:
                        PlayerPrefs.SetInt("yesil", 1);
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        Yesil();
                        EtiketKontrol();
                        break;

                    case 4:
                        PlayerPrefs.SetInt("pembe", 1);
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        Pembe();
                        EtiketKontrol();
                        break;

                    case 5:
                        PlayerPrefs.SetInt("kirmizi", 1);
                        GameData.ParaEkle(-500);
                        RenkSatisEkrani.SetActive(false);
                        Kirmizi();
                        EtiketKontrol();
                        break;
               }
            
        }
    }


    /// <summary>
    /// Cancel closes the panel without charging; satisIndex keeps its value until the next locked
    /// colour is pressed.
    /// </summary>
    public void RenkSatisNo()
    {
        RenkSatisEkrani.SetActive(false);
    }



    




}
