/*
 * Drives the panels between missions. Start turns off the steering-wheel control. Next and Restart
 * resume play: they re-enable chat in multiplayer, clear the mission flags held as statics on
 * Hedef, restore time scale and the HUD, and have hedefScript respawn the passenger and player and
 * reset the target counter and timer. Restart also levels the player's rotation and calls
 * YolcuYerlestir. The last three methods each open a fixed web page.
 */
using UnityEngine;
using EasyRoads3D;

public class UIYonetim : MonoBehaviour {


    public GameObject gorevTamamPaneli, pausedMenu;
    public Hedef hedefScript;
    public AudioListener camereAListener;
    public GameObject MiniMapPanel, oyuncuGosterge, yolcuGosterge, hedefGosterge;
    public CarMain carMain;

    public GameObject direksiyon, levelTextObje, yolcu, oyuncuGO, chatGuiObjesi;

    void Start()
    {
        carMain.direksiyonMu = false;
        direksiyon.SetActive(false);
    }

	// Update is called once per frame
	void Update () {
       
        if(Input.GetKeyDown (KeyCode.Escape))
        {
            


        }
	}


  public void Next()
    {

        if (PhotonNetwork.connected && CarSelection.multiplayerMode)
        {
            chatGuiObjesi.GetComponent<ChatGui>().enabled = true;
        }

        CarMain.arabaDursun = false;


        // Switches to steering-wheel mode only when none of the three control flags on carMain is
        // set, so a control scheme already chosen is kept.
        if (!carMain.direksiyonMu && !carMain.acceleratorKontrol && !carMain.butonkontol)
        {
            carMain.direksiyonMu = true;
        }
        
            Hedef.BannerGizle();
           
       

        // Turning the object off and on again makes its components receive OnDisable and then
        // OnEnable.
        levelTextObje.SetActive(false);
        levelTextObje.SetActive(true);

        SoundController.Static.PlayClickSound();
        // A timeScale of 1 lets physics and deltaTime-scaled timers run at normal speed again.
        Time.timeScale = 1.0f;
        gorevTamamPaneli.SetActive(false);

        

        hedefScript.YolcuYenile();
        hedefScript.OyuncuYerlestir();
        // The counter is reset before HedefGoster is called.
        Hedef.hedefSayac = 0;
        hedefScript.HedefGoster();
        hedefScript.ZamaniYenile();
        Hedef.kaybetti = false;
        Hedef.parkEdildi = false;
        Hedef.yolcuAlindi = false;
        pausedMenu.SetActive(false);
        Hedef.zamanDevam = true;
        MiniMapPanel.SetActive(true);
        oyuncuGosterge.SetActive(true);


        CarMain.frenBasili = true;
        CarMain.frenBasili = false;
        
    }


    public void Restart()
    {

        if (PhotonNetwork.connected && CarSelection.multiplayerMode)
        {
            chatGuiObjesi.GetComponent<ChatGui>().enabled = true;
        }

        // Keeps only the yaw and zeroes pitch and roll, so a tipped car stands upright facing the
        // same way.
        oyuncuGO.transform.rotation = Quaternion.Euler(0.0f, oyuncuGO.transform.eulerAngles.y, 0.0f);

        CarMain.arabaDursun = false;
        Hedef.BannerGizle();
       
        
        if (!carMain.direksiyonMu && !carMain.acceleratorKontrol && !carMain.butonkontol)
        {
            carMain.direksiyonMu = true;
        }

        levelTextObje.SetActive(false);
        levelTextObje.SetActive(true);

        Hedef.kaybetti = false;
        Hedef.parkEdildi = false;
        Hedef.yolcuAlindi = false;
        MiniMapPanel.SetActive(true);
        oyuncuGosterge.SetActive(true);
        pausedMenu.SetActive(false);
        Hedef.zamanDevam = true;
        SoundController.Static.PlayClickSound();
        gorevTamamPaneli.SetActive(false);
        Time.timeScale = 1f;
        hedefScript.YolcuYenile();
        hedefScript.YolcuYerlestir();
        Hedef.hedefSayac = 0;
        hedefScript.OyuncuYerlestir();
        hedefScript.ZamaniYenile();
        hedefScript.HedefGoster();
       
        
    }




    public void Elite()
    {
        
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.evtenix.taxinewyork");
    }

    public void Italy()
    {
        
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.evtenix.italiandriver");
    }

    public void USA()
    {
       
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.evtenix.citydriving");
    }
}
