/*
 * Checks the colour shop: free and owned colours apply at once, a locked one opens the sale
 * screen, buying costs coins and unlocks it, and Start brings back the colour saved under
 * "sonRenk". Owning a colour is a 1 saved under its name.
 */
using UnityEngine;
using Xunit;

public class RenkManagerTests : SahneTesti
{
    /// <summary>
    /// The red that both a saved colour of 6 and a bought red are expected to give the body.
    /// </summary>
    private static readonly Color kirmizi = new Color(0.63f, 0f, 0f);

    /// <summary>
    /// Checks both body materials, Govde and Kapilar, since a colour must reach every one of them.
    /// </summary>
    private void GovdeRengi(Color beklenen)
    {
        foreach (Material m in sahne.renk.arabaMaterial)
            Assert.Equal(beklenen, m.color);
    }

    [Fact]
    public void FreeColourAppliesAndIsSaved()
    {
        sahne.Baslat();
        sahne.renk.Mavi();

        GovdeRengi(new Color(0f, 0f, 0.56f));
        Assert.Equal(1, PlayerPrefs.GetInt("sonRenk"));
    }

    [Fact]
    public void OwnedColourAppliesAndItsTagIsHidden()
    {
        // Saved before Baslat so that Start sees the colour as owned and hides its price tag.
        PlayerPrefs.SetInt("gri", 1);
        sahne.Baslat();
        Assert.False(sahne.renk.griEtiket.activeSelf);

        sahne.renk.Gri();
        GovdeRengi(Color.gray);
        Assert.False(sahne.renk.RenkSatisEkrani.activeSelf);
    }

    [Fact]
    public void LockedColourOpensTheSaleScreenAndNoClosesIt()
    {
        sahne.Baslat();
        sahne.renk.Kirmizi();

        Assert.True(sahne.renk.RenkSatisEkrani.activeSelf);
        // With nothing saved, Start is expected to leave the body black rather than the material's
        // white, and a refused sale keeps it so.
        GovdeRengi(Color.black);

        sahne.renk.RenkSatisNo();
        Assert.False(sahne.renk.RenkSatisEkrani.activeSelf);
        GovdeRengi(Color.black);
    }

    [Fact]
    public void StartRestoresTheSavedColourAndAnUnknownOneLeavesYellow()
    {
        PlayerPrefs.SetInt("sonRenk", 6);
        sahne.Baslat();
        GovdeRengi(kirmizi);

        // 9 matches no colour; Start is sent again to the colour object alone, and the body is
        // expected to turn this yellow.
        PlayerPrefs.SetInt("sonRenk", 9);
        sahne.renk.gameObject.SendMessage("Start");
        GovdeRengi(new Color(0.64f, 0.64f, 0f));
    }

    [Fact]
    public void BuyingWithExactly500PaysUnlocksAndApplies()
    {
        // The price is 500: a balance of exactly 500 buys it and leaves 0, while 499 below is
        // refused with nothing taken.
        GameData.ParaEkle(500);
        sahne.Baslat();
        sahne.renk.Kirmizi();
        sahne.renk.RenkSatisYes();

        Assert.Equal(0, GameData.ParaGoster());
        Assert.Equal(1, PlayerPrefs.GetInt("kirmizi"));
        GovdeRengi(kirmizi);
        Assert.False(sahne.renk.kirmiziEtiket.activeSelf);
        Assert.False(sahne.renk.RenkSatisEkrani.activeSelf);
        Assert.False(sahne.renk.parayokEkrani.activeSelf);
    }

    [Fact]
    public void BuyingWithTooFewCoinsShowsNoMoneyAndChargesNothing()
    {
        GameData.ParaEkle(499);
        sahne.Baslat();
        sahne.renk.Kirmizi();
        sahne.renk.RenkSatisYes();

        Assert.True(sahne.renk.parayokEkrani.activeSelf);
        Assert.False(sahne.renk.RenkSatisEkrani.activeSelf);
        Assert.Equal(499, GameData.ParaGoster());
        Assert.Equal(0, PlayerPrefs.GetInt("kirmizi"));
        Assert.True(sahne.renk.kirmiziEtiket.activeSelf);
        GovdeRengi(Color.black);
    }

    [Fact]
    public void WheelAndMirrorColours()
    {
        sahne.Baslat();
        sahne.renk.KirmiziJant();
        sahne.renk.Yesilaynalar();

        Assert.Equal(Color.red, sahne.renk.jantlar[0].color);
        // The mirror colour is expected to keep an alpha of 0.5.
        Assert.Equal(new Color(0f, 1f, 0f, 0.5f), sahne.renk.aynalar[0].color);
    }
}
