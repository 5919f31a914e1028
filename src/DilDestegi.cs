/*
 * Localizes a fixed set of UI Text labels into one of three languages, chosen by an integer saved
 * in PlayerPrefs under the key "dil". DilKontrol reads that value and overwrites every label with
 * the strings for 0, 1 or 2. Start and Update call DilKontrol, so the labels are reapplied every
 * frame, and the level label picks up the current GameData.AnlikGorev() value each time.
 * Ingilizce, Rusca and Turkce are public handlers that play a click sound, save their language
 * number and reapply the labels at once. DilKontrol writes to every Text field without null
 * checks, so each one must be assigned in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class DilDestegi : MonoBehaviour
{
    /// <summary>
    /// Every Text field in this class is written by DilKontrol in each of its three branches and is
    /// never read back, so adding a label means adding a field and a line in all three branches.
    /// </summary>
    public Text playText;
    public Text reviewText;
    public Text garajText;
    
    public Text playShopText;
    public Text buyText;
    public Text nextText;
    public Text backText;
    public Text evetText;
    public Text hayirText;
    public Text sureText;
    public Text parayokText;

    public Text anaMenuText;
    public Text restartText;
    public Text shopText;
    public Text direksiyonText;
    public Text butonText;
    public Text sensorText;
    public Text pausedText;
    public Text missionText;
    public Text garajGtText;
    public Text anamenuGtText;
    public Text restartGtText;
    public Text nextGtText;
    public Text speedText;
    public Text yesRenk;
    public Text noRenk;
    public Text yesSpeed;
    public Text noSpeed;
    public Text eminRenk;
    public Text eminSpeed;
    public Text accText;
    public Text yesAcc;
    public Text noAcc;
    public Text eminAcc;
    public Text brakeText;
    public Text yesBrake;
    public Text noBrake;
    public Text eminBrake;
    public Text review1;
    public Text review2;
    public Text levelText;

    /// <summary>
    /// Applies the saved language before the first frame is drawn, so the labels never show their
    /// default inspector text.
    /// </summary>
    void Start()
    {
        DilKontrol();
    }

    /// <summary>
    /// Reapplies all labels every frame. This keeps levelText in step with GameData.AnlikGorev()
    /// and replaces any text another script writes into these labels, but it costs a full set of
    /// string assignments each frame.
    /// </summary>
    void Update()
    {
        DilKontrol();
    }

    /// <summary>
    /// Saves 0, which is also the default DilKontrol assumes when no "dil" key exists, so a first
    /// run shows the same English labels as pressing this button.
    /// </summary>
    public void Ingilizce()
    {
        SoundController.Static.PlayClickSound();
        // The value is saved before DilKontrol runs, so the labels switch immediately and the
        // choice persists across sessions.
        PlayerPrefs.SetInt("dil", 0);
        DilKontrol();
    }

    public void Rusca()
    {
        SoundController.Static.PlayClickSound();
        // The number 1 must match the Russian branch in DilKontrol.
        PlayerPrefs.SetInt("dil", 1);
        DilKontrol();
    }

    public void Turkce()
    {
        SoundController.Static.PlayClickSound();
        // The number 2 must match the Turkish branch in DilKontrol.
        PlayerPrefs.SetInt("dil", 2);
        DilKontrol();
    }

    private void DilKontrol()
    {

        // GetInt falls back to 0 when the key is missing, so an unset preference selects English.
        // A stored value outside 0 to 2 matches no branch and leaves every label as it was.
        if (PlayerPrefs.GetInt("dil", 0) == 0)
        {
            playText.text       = "Play";
            reviewText.text     = "Review";
            garajText.text      = "Market";

            playShopText.text   = "Play";
            buyText.text        = "Buy";
            nextText.text       = "Next";
            backText.text       = "Back";
            sureText.text       = "Are you sure to buy this car ?";
            parayokText.text    = "In-Sufficient Coins";
            evetText.text       = "Yes";
            hayirText.text      = "No";

            anaMenuText.text    = "Main Menu";
            restartText.text    = "Restart";
            shopText.text       = "Shop";
            direksiyonText.text = "Steerling Whell Control";
            butonText.text      = "Button Control";
            sensorText.text     = "Sensor Control";
            pausedText.text     = "Paused";
            missionText.text    = "Mission";
            garajGtText.text    = "Market";
            anamenuGtText.text  = "Menu";
            restartGtText.text  = "Restart";
            nextGtText.text     = "Next";
            speedText.text      = "Speed";
            yesRenk.text        = "Yes";
            noRenk.text         = "No";
            yesSpeed.text       = "Yes";
            noSpeed.text        = "No";
            eminRenk.text       = "Are you sure to buy this color?";
            // The cost shown here is fixed text and is not computed from any price value, so
            // changing the upgrade price also requires changing this string in every language.
            eminSpeed.text      = "Are you sure to upgrade your car? \n It costs 1000$";
            accText.text        = "Acceleration";
            yesAcc.text         = "Yes";
            noAcc.text          = "No";
            eminAcc.text        = "Are you sure to upgrade your car? \n It costs 1000$";
            brakeText.text      = "Brake";
            yesBrake.text       = "Yes";
            noBrake.text        = "No";
            eminBrake.text      = "Are you sure to upgrade your car? \n It costs 1000$";
            review1.text        = "Review Us";
            review2.text        = "Review Us";
            // Concatenates the result of GameData.AnlikGorev() after two spaces. For example, a
            // return of 5 gives "Level  5".
            levelText.text      = "Level  " + GameData.AnlikGorev();
        }

        else if (PlayerPrefs.GetInt("dil", 0) == 1)
        {
            playText.text       = "Cтарт";
            reviewText.text     = "Oбзор";
            garajText.text      = "магазин";

            playShopText.text   = "Cтарт";
            buyText.text        = "купи";
            nextText.text       = "следующий";
            backText.text       = "назад";
            sureText.text       = "Вы уверены, что купить этот автомобиль?";
            parayokText.text    = "денег не хватает";
            evetText.text       = "Да";
            hayirText.text      = "Нет";


            anaMenuText.text    = "Меню";
            restartText.text    = "Cнова";
            shopText.text       = "магазин";
            direksiyonText.text = "Управление рулевого колеса";
            butonText.text      = "Кнопка управления";
            sensorText.text     = "Контроль сенсора";
            pausedText.text     = "Пауза";
            missionText.text    = "миссия";
            garajGtText.text    = "магазин";
            anamenuGtText.text  = "Меню";
            restartGtText.text  = "Cнова";
            nextGtText.text     = "Cледующий";
            speedText.text      = "Скорость";
            yesRenk.text        = "Да";
            noRenk.text         = "Нет";
            yesSpeed.text       = "Да";
            noSpeed.text        = "Нет";
            eminRenk.text       = "Вы уверены, что купить это ?";
            eminSpeed.text      = "Вы уверены, что купить это ? \n Стоимость 1000$";
            accText.text        = "Ускорение";
            yesAcc.text         = "Да";
            noAcc.text          = "Нет";
            eminAcc.text        = "Вы уверены, что купить это ? \n Стоимость 1000$";
            brakeText.text      = "Тормоз";
            yesBrake.text       = "Да";
            noBrake.text        = "Нет";
            eminBrake.text      = "Вы уверены, что купить это ? \n Стоимость 1000$";
            review1.text        = "Oбзор";
            review2.text        = "Oбзор";
            // Uses the same GameData.AnlikGorev() suffix and two-space gap as the English branch,
            // so the level number updates the same way in every language.
            levelText.text      = "Уровень  " + GameData.AnlikGorev();
        }

        else if (PlayerPrefs.GetInt("dil", 0) == 2)
        {
            playText.text       = "Oyna";
            reviewText.text     = "Yorumla";
            garajText.text      = "Garaj";

            playShopText.text   = "Oyna";
            buyText.text        = "Satin Al";
            nextText.text       = "İleri";
            backText.text       = "Geri";
            sureText.text       = "Satın almak için emin misin ?";
            parayokText.text    = "Yetersiz para!";
            evetText.text       = "Evet";
            hayirText.text      = "Hayir";

            anaMenuText.text    = "Ana Menu";
            restartText.text    = "Tekrar";
            shopText.text       = "Market";
            direksiyonText.text = "Direksiyon Kontrol";
            butonText.text      = "Buton Kontrol";
            sensorText.text     = "Sensör Kontrol";
            pausedText.text     = "Durduruldu";
            missionText.text    = "Görev";
            garajGtText.text    = "Market";
            anamenuGtText.text  = "Menu";
            restartGtText.text  = "Tekrar";
            nextGtText.text     = "Yeni Görev";
            speedText.text      = "Sürat";
            yesRenk.text        = "Evet";
            noRenk.text         = "Hayır";
            yesSpeed.text       = "Evet";
            noSpeed.text        = "Hayır";
            eminRenk.text       = "Satın almak için emin misin ?";
            eminSpeed.text      = "Satın almak için emin misin ? \n Değeri 1000$";
            accText.text        = "Hızlanma";
            yesAcc.text         = "Evet";
            noAcc.text          = "Hayır";
            eminAcc.text        = "Satın almak için emin misin ? \n Değeri 1000$";
            brakeText.text      = "Fren";
            yesBrake.text       = "Evet";
            noBrake.text        = "Hayır";
            eminBrake.text      = "Satın almak için emin misin ? \n Değeri 1000$";
            review1.text        = "Yorum Yap";
            review2.text        = "Yorum Yap";
            // This is the last label assignment. All three branches set the same list of fields,
            // so no label is left showing a previous language after a switch between 0, 1 and 2.
            levelText.text      = "Seviye  " + GameData.AnlikGorev();
        }
    }
}
