/*
 * Checks the end-of-mission buttons and the store buttons. GorevBitti fakes a finished job in the
 * static mission state; GorevYeniden checks what both Next and Restart must reset, and each case
 * then checks where that button leaves the passenger and the car's tilt.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class UIYonetimTests : SahneTesti
{
    /// <summary>
    /// Hedef's flags and counter are static and outlive a test, so each one is set to the opposite
    /// of what a reset must give.
    /// </summary>
    private void GorevBitti()
    {
        Hedef.kaybetti = Hedef.parkEdildi = Hedef.yolcuAlindi = true;
        Hedef.zamanDevam = false;
        Hedef.hedefSayac = 1;
        sahne.hedef.kalanSure = 5f;
    }

    private void GorevYeniden()
    {
        Assert.False(sahne.ui.gorevTamamPaneli.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Hedef.kaybetti || Hedef.parkEdildi || Hedef.yolcuAlindi);
        Assert.True(Hedef.zamanDevam);
        // Only target 0 shown, as HedefGoster gives once hedefSayac is back to 0.
        Assert.Equal(new[] { true, false, false }, Array.ConvertAll(sahne.hedef.hedefler, h => h.activeSelf));
        Assert.Equal(120f, sahne.hedef.kalanSure);
        // The scene puts the car at (40, 0, 25) and its start at (0, 0, -20), so a match here
        // proves it was moved.
        Assert.Equal(sahne.hedef.oyuncuBaslangic.position, sahne.ui.oyuncuGO.transform.position);
        Assert.True(sahne.ui.yolcu.activeSelf);
        Assert.False(sahne.hedef.reklamBanner.activeSelf);
        Assert.True(sahne.ui.MiniMapPanel.activeSelf);
        // With no control mode chosen, the steering wheel is expected to be switched on.
        Assert.True(sahne.ui.carMain.direksiyonMu);
    }

    [Fact]
    public void NextStartsTheNextJob()
    {
        sahne.Baslat();
        GorevBitti();
        sahne.ui.Next();

        GorevYeniden();
        // Next is expected to leave the passenger where it was made, the origin, not at its place
        // (10, 0, 5).
        Assert.Equal(Vector3.zero, sahne.ui.yolcu.transform.position);
        // The scene tips the car by Euler(0, 90, 35); Next keeps the 35 about z, while Restart
        // gives (0, 90, 0).
        Assert.Equal(35f, sahne.ui.oyuncuGO.transform.eulerAngles.z, 3);
        Assert.True(sahne.ui.chatGuiObjesi.GetComponent<ChatGui>().enabled);
    }

    [Fact]
    public void RestartLevelsTheCarKeepingItsHeadingAndPlacesThePassenger()
    {
        sahne.Baslat();
        GorevBitti();
        sahne.ui.Restart();

        GorevYeniden();
        Assert.Equal(sahne.hedef.yolcuYeri.position, sahne.ui.yolcu.transform.position);
        Vector3 yon = sahne.ui.oyuncuGO.transform.eulerAngles;
        Assert.Equal(0f, yon.x, 3);
        Assert.Equal(90f, yon.y, 3);
        Assert.Equal(0f, yon.z, 3);
    }

    [Fact]
    public void AChosenControlModeStaysAndChatStaysOffInSinglePlayer()
    {
        sahne.Baslat();
        sahne.ui.carMain.butonkontol = true;
        CarSelection.multiplayerMode = false;
        // Next with the button mode already on must not turn on the wheel, and outside multiplayer
        // it must not enable the chat.
        sahne.ui.Next();

        Assert.False(sahne.ui.carMain.direksiyonMu);
        Assert.False(sahne.ui.chatGuiObjesi.GetComponent<ChatGui>().enabled);
    }

    [Fact]
    public void StoreButtonsOpenTheirAddresses()
    {
        sahne.Baslat();
        // OpenURL writes its address to the console here, so the console is captured; finally
        // restores it even when a button throws, so later output is not lost.
        TextWriter konsol = Console.Out;
        StringWriter yazilan = new StringWriter();
        Console.SetOut(yazilan);
        try
        {
            sahne.ui.Elite();
            sahne.ui.Italy();
            sahne.ui.USA();
        }
        finally
        {
            Console.SetOut(konsol);
        }

        // RemoveEmptyEntries drops the empty piece after the last line break, leaving one entry
        // per button.
        Assert.Equal(new[] {
            "OpenURL: https://play.google.com/store/apps/details?id=com.evtenix.taxinewyork",
            "OpenURL: https://play.google.com/store/apps/details?id=com.evtenix.italiandriver",
            "OpenURL: https://play.google.com/store/apps/details?id=com.evtenix.citydriving" },
            yazilan.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
