// The start: plays the engine's part and no more. It builds one scene from the game's own classes,
// wires their fields as the scene and the Inspector would (blank placeholders, no art), sends Awake
// and Start, and then presses the buttons it is given, running one frame after each and printing
// what changed on screen. It also stands in for a second player: a remote copy of the player's car
// that each frame reads what the local car sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Sahne
{
    private readonly List<GameObject> nesneler = new List<GameObject>();
    private readonly List<Material> malzemeler = new List<Material>();
    public readonly DilDestegi dil;
    public readonly RenkManager renk;
    public readonly UIYonetim ui;
    public readonly Hedef hedef;
    public readonly NetworkManager ag;
    public NetworkPlayer yerel, uzak;

    public Sahne()
    {
        Bilesen<SoundController>("SoundController").clickSound = Bilesen<AudioSource>("ClickSound");

        dil = Bilesen<DilDestegi>("DilDestegi");
        foreach (FieldInfo alan in typeof(DilDestegi).GetFields().Where(f => f.FieldType == typeof(Text)))
            alan.SetValue(dil, Bilesen<Text>(alan.Name));

        renk = Bilesen<RenkManager>("RenkManager");
        renk.gameObject.AddComponent<PhotonView>();
        renk.arabaMaterial = new[] { Malzeme("Govde"), Malzeme("Kapilar") };
        renk.jantlar = new[] { Malzeme("Jantlar") };
        renk.aynalar = new[] { Malzeme("Aynalar") };
        renk.RenkSatisEkrani = Yeni("RenkSatisEkrani", false);
        renk.parayokEkrani = Yeni("ParaYokEkrani", false);
        renk.siyahEtiket = Yeni("SiyahEtiket");
        renk.acikmavimaviEtiket = Yeni("AcikMaviEtiket");
        renk.griEtiket = Yeni("GriEtiket");
        renk.yesilEtiket = Yeni("YesilEtiket");
        renk.pembeEtiket = Yeni("PembeEtiket");
        renk.kirmiziEtiket = Yeni("KirmiziEtiket");

        // The car mid-mission: off its start, tipped over, the passenger picked up, the mission
        // panel shown and time stopped.
        CarMain araba = Bilesen<CarMain>("Oto");
        araba.transform.position = new Vector3(40f, 0f, 25f);
        araba.transform.rotation = Quaternion.Euler(0f, 90f, 35f);
        hedef = Bilesen<Hedef>("Hedef");
        hedef.oyuncu = araba.gameObject;
        hedef.oyuncuBaslangic = Yeni("OtoBaslangic").transform;
        hedef.oyuncuBaslangic.position = new Vector3(0f, 0f, -20f);
        hedef.yolcu = Yeni("Yolcu", false);
        hedef.yolcuYeri = Yeni("YolcuYeri").transform;
        hedef.yolcuYeri.position = new Vector3(10f, 0f, 5f);
        hedef.reklamBanner = Yeni("ReklamBanner");
        hedef.hedefler = new[] { Yeni("Hedef0", false), Yeni("Hedef1"), Yeni("Hedef2", false) };
        hedef.gorevSuresi = 120f;
        Time.timeScale = 0f;

        ui = Bilesen<UIYonetim>("UIYonetim");
        ui.hedefScript = hedef;
        ui.carMain = araba;
        ui.oyuncuGO = araba.gameObject;
        ui.yolcu = hedef.yolcu;
        ui.levelTextObje = dil.levelText.gameObject;
        ui.camereAListener = Bilesen<AudioListener>("Kamera");
        ui.gorevTamamPaneli = Yeni("GorevTamamPaneli");
        ui.pausedMenu = Yeni("PausedMenu", false);
        ui.MiniMapPanel = Yeni("MiniMapPanel", false);
        ui.oyuncuGosterge = Yeni("OyuncuGosterge", false);
        ui.yolcuGosterge = Yeni("YolcuGosterge");
        ui.hedefGosterge = Yeni("HedefGosterge");
        ui.direksiyon = Yeni("Direksiyon");
        ChatGui chat = Bilesen<ChatGui>("ChatGui");
        chat.enabled = false;
        ui.chatGuiObjesi = chat.gameObject;
        CarSelection.multiplayerMode = true;

        ag = Bilesen<NetworkManager>("NetworkManager");
        ag.spawnPoint = Yeni("SpawnPoint").transform;
        ag.spawnPoint.position = new Vector3(0f, 0f, 50f);
        ag.spawnPoint.rotation = Quaternion.Euler(0f, 180f, 0f);
        ag.singlePlayer = araba.gameObject;
        Yeni("Connecting");
    }

    /// <summary>
    /// Awake, then Start, to every behaviour. The player's car that the network start makes gets
    /// what its prefab holds; the second player's copy is made beside it.
    /// </summary>
    public void Baslat()
    {
        Gonder("Awake");
        Gonder("Start");
        GameObject oyuncuGO = GameObject.Find(ag.playerPrefabName);
        nesneler.Add(oyuncuGO);
        yerel = Oyuncu(oyuncuGO);
        yerel.nameText.text = "Oyuncu 1";
        GameObject uzakGO = Yeni("UzakOyuncu");
        uzakGO.AddComponent<PhotonView>();
        uzak = Oyuncu(uzakGO);
    }

    private NetworkPlayer Oyuncu(GameObject go)
    {
        NetworkPlayer oyuncu = go.AddComponent<NetworkPlayer>();
        oyuncu.nameText = Bilesen<Text>(go.name + "Ismi");
        oyuncu.imageGosterge = Bilesen<Image>(go.name + "Gosterge");
        go.SendMessage("Awake");
        go.SendMessage("Start");
        return oyuncu;
    }

    /// <summary>
    /// One frame: the remote copy reads what the local car writes, then every behaviour updates.
    /// </summary>
    public void Kare()
    {
        PhotonStream yazan = new PhotonStream();
        yerel.gameObject.SendMessage("OnPhotonSerializeView", yazan, new PhotonMessageInfo());
        uzak.gameObject.SendMessage("OnPhotonSerializeView", new PhotonStream(yazan), new PhotonMessageInfo());
        Gonder("Update");
    }

    private void Gonder(string mesaj)
    {
        foreach (GameObject go in nesneler.ToArray())
            go.SendMessage(mesaj);
    }

    /// <summary>
    /// What the screen shows, a line an object or material: shown or hidden, place, label, colour.
    /// </summary>
    public Dictionary<string, string> Ekran()
    {
        Dictionary<string, string> ekran = new Dictionary<string, string>();
        foreach (GameObject go in nesneler)
        {
            string satir = go.activeSelf ? "shown" : "hidden";
            Text yazi = go.GetComponent<Text>();
            Image resim = go.GetComponent<Image>();
            if (yazi != null) satir += " \"" + yazi.text + "\"";
            else if (resim != null) satir += " " + resim.color;
            else if (!go.transform.position.Equals(Vector3.zero) || !go.transform.rotation.Equals(Quaternion.identity))
                satir += " at " + go.transform.position + " facing " + go.transform.eulerAngles;
            ChatGui chat = go.GetComponent<ChatGui>();
            if (chat != null) satir += chat.enabled ? " enabled" : " disabled";
            ekran[go.name] = satir;
        }
        foreach (Material m in malzemeler)
            ekran[m.name] = m.color.ToString();
        ekran["Para"] = GameData.ParaGoster().ToString();
        ekran["Time.timeScale"] = Time.timeScale.ToString();
        return ekran;
    }

    private GameObject Yeni(string ad, bool gorunur = true)
    {
        GameObject go = new GameObject(ad);
        go.SetActive(gorunur);
        nesneler.Add(go);
        return go;
    }

    private T Bilesen<T>(string ad) where T : Component, new()
    {
        return Yeni(ad).AddComponent<T>();
    }

    private Material Malzeme(string ad)
    {
        Material m = new Material();
        m.name = ad;
        malzemeler.Add(m);
        return m;
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        Sahne sahne = new Sahne();
        sahne.Baslat();
        Dictionary<string, string> once = sahne.Ekran();
        foreach (KeyValuePair<string, string> satir in once)
            Console.WriteLine(satir.Key + ": " + satir.Value);

        IEnumerable<string> dugmeler = args.Length > 0 ? args : Satirlar();
        foreach (string dugme in dugmeler.Select(d => d.Trim()).Where(d => d != ""))
        {
            MonoBehaviour hedef = new MonoBehaviour[] { sahne.dil, sahne.renk, sahne.ui }
                .FirstOrDefault(b => b.GetType().GetMethod(dugme, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null);
            if (hedef == null)
            {
                Console.WriteLine("> " + dugme + ": no such button");
                continue;
            }
            Console.WriteLine("> " + dugme);
            hedef.gameObject.SendMessage(dugme);
            sahne.Kare();
            Dictionary<string, string> sonra = sahne.Ekran();
            foreach (KeyValuePair<string, string> satir in sonra.Where(s => once[s.Key] != s.Value))
                Console.WriteLine("  " + satir.Key + ": " + once[satir.Key] + " -> " + satir.Value);
            once = sonra;
        }
    }

    private static IEnumerable<string> Satirlar()
    {
        string satir;
        while ((satir = Console.ReadLine()) != null)
            yield return satir;
    }
}
