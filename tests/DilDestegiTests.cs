/*
 * Checks the language buttons and the language saved under "dil": each sets the play and level
 * labels, and the level label shows the mission level saved under "anlikGorev", or 1 when none is
 * saved.
 */
using UnityEngine;
using Xunit;

public class DilDestegiTests : SahneTesti
{
    [Fact]
    public void LanguageButtonSetsTheLabelsWithTheSavedLevel()
    {
        PlayerPrefs.SetInt("anlikGorev", 3);
        sahne.Baslat();

        sahne.dil.Rusca();
        Assert.Equal("Cтарт", sahne.dil.playText.text);
        Assert.Equal("Уровень  3", sahne.dil.levelText.text);

        sahne.dil.Ingilizce();
        // The frame after the switch shows that an Update leaves the chosen labels in place.
        sahne.Kare();
        Assert.Equal("Play", sahne.dil.playText.text);
        Assert.Equal("Level  3", sahne.dil.levelText.text);
    }

    [Fact]
    public void SavedLanguageIsAppliedAtStart()
    {
        PlayerPrefs.SetInt("dil", 2);
        sahne.Baslat();

        Assert.Equal("Oyna", sahne.dil.playText.text);
        Assert.Equal("Seviye  1", sahne.dil.levelText.text);
    }
}
