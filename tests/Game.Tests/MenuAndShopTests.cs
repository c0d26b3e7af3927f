using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuAndShopTests : SceneTest
{
    [Fact]
    public void MenusLoadTheirScenesQuitAndWipeTheKeys()
    {
        (Action play, string scene)[] menus =
        {
            (Make<MenuController1>().PlayGame, "Menu2"), (Make<MenuController2>().PlayGame, "Menu3"),
            (Make<MenuController4>().PlayGame, "Menu1"), (Make<MenuController5>().PlayGame, "Menu5"),
            (Make<MenuController7>().PlayGame, "Menu6"), (Make<MenuController8>().PlayGame, "Menu8"),
            (Make<MenuControllerx>().PlayGame, "Menu7"),
        };
        foreach (var (play, scene) in menus)
        {
            play();
            Assert.Equal(scene, SceneManager.GetActiveScene().name);
        }
        Time.timeScale = 0;
        Make<MenuController3>().PlayGame();
        // MenuController3 also sets the time scale back to 1.
        Assert.Equal(("Menu4", 1f), (SceneManager.GetActiveScene().name, Time.timeScale));
        SceneManager.LoadScene(3);
        // MenuController6 goes by build index: from 3 it loads 4.
        Make<MenuController6>().PlayGame();
        Assert.Equal(4, SceneManager.GetActiveScene().buildIndex);

        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        Make<Quit>().End();
        // The handler is taken off so later tests that quit don't call it.
        Application.quitting -= onQuit;
        Assert.True(quit);

        PlayerPrefs.SetInt("Money", 5);
        PlayerPrefs.SetInt("GreenLock", 1);
        Make<NewBehaviourScript>();
        Engine.Frame();
        // NewBehaviourScript wipes the saved keys on its first frame.
        Assert.Equal((0, 0), (Key("Money"), Key("GreenLock")));
    }

    [Fact]
    public void BuyTakesThePriceOnceUnlocksSelectsAndHidesTheLock()
    {
        Buy<GreenBuy>(75, "GreenLock", 1);
        Buy<BlueBuy>(75, "BlueLock", 2);
        Buy<BlackBuy>(125, "BlackLock", 3);
        Buy<GoldBuy>(250, "GoldLock", 4);
        Buy<InvertedBuy>(500, "InvertedLock", 5);
    }

    static void Buy<T>(int price, string lockKey, int character) where T : MonoBehaviour
    {
        dynamic shop = Make<T>();
        GameObject[] parts = { new GameObject("Lock"), new GameObject("Text"), new GameObject("Coin") };
        (shop.Lock, shop.Text, shop.Coin) = (parts[0], parts[1], parts[2]);
        PlayerPrefs.SetInt("character", 0);
        // One short of the price: nothing is taken, unlocked or hidden.
        PlayerPrefs.SetInt("Money", price - 1);
        shop.Buy();
        Engine.Frame();
        Assert.Equal((price - 1, 0, 0), (Key("Money"), Key(lockKey), Key("character")));
        Assert.All(parts, p => Assert.True(p.activeSelf));

        PlayerPrefs.SetInt("Money", price + 10);
        shop.Buy();
        Engine.Frame();
        // Price plus 10 leaves 10, unlocks, selects the skin and hides lock, text and coin.
        Assert.Equal((10, 1, character), (Key("Money"), Key(lockKey), Key("character")));
        Assert.All(parts, p => Assert.False(p.activeSelf));
        shop.Buy();
        // A skin that is already unlocked is not charged again.
        Assert.Equal(10, Key("Money"));
    }

    [Fact]
    public void SelectTakesOnlyUnlockedSkinsAndOnlyTheSelectedFrameShows()
    {
        GameObject[] frames = { Frame<FrameScript>(), Frame<FrameScript1>(), Frame<FrameScript2>(), Frame<FrameScript3>(), Frame<FrameScript4>(), Frame<FrameScript5>() };
        (Action select, string lockKey)[] selects =
        {
            (Make<Select1>().Select, "GreenLock"), (Make<Select2>().Select, "BlueLock"), (Make<Select3>().Select, "BlackLock"),
            (Make<Select4>().Select, "GoldLock"), (Make<Select5>().Select, "InvertedLock"),
        };
        for (int i = 0; i < selects.Length; i++)
        {
            PlayerPrefs.SetInt("character", 0);
            selects[i].select();
            // A skin still locked is not selected.
            Assert.Equal(0, Key("character"));
            PlayerPrefs.SetInt(selects[i].lockKey, 1);
            selects[i].select();
            Engine.Frame();
            Assert.Equal(i + 1, Key("character"));
            // Frame 0 belongs to the default skin, so skin i + 1 shows frame i + 1 and no other.
            for (int j = 0; j < frames.Length; j++) Assert.Equal(j == i + 1, frames[j].activeSelf);
        }
        Make<Select0>().Select();
        Engine.Frame();
        Assert.Equal(0, Key("character"));
        Assert.True(frames[0].activeSelf);
    }

    static GameObject Frame<T>() where T : MonoBehaviour
    {
        var frame = new GameObject("frame");
        Set(Make<T>(), "frame", frame);
        return frame;
    }

    [Fact]
    public void LabelsShowCoinsAndHighScoresAndCoinsShiftPerDigit()
    {
        PlayerPrefs.SetInt("Money", 1234);
        var currency = Make<Currency>().gameObject.AddComponent<TextMeshProUGUI>();
        TextMeshProUGUI[] highScores =
        {
            HighScore(Make<HighScore1>(), 1), HighScore(Make<HighScore2>(), 2), HighScore(Make<HighScore3>(), 3),
            HighScore(Make<HighScore4>(), 4), HighScore(Make<HighScore5>(), 5),
        };
        (Score1.score1, Score2.score2, Score3.score3, Score4.score4, MoveUp.coin1) = (5, 10, 999, 12345, 100);
        Component[] coins = { Make<MoneyMove>(), Make<CoinMove1>(), Make<CoinMove2>(), Make<CoinMove3>(), Make<CoinMove4>(), Make<CoinMove5>() };
        Engine.Frame();

        Assert.Equal("1234", currency.text);
        for (int i = 0; i < 5; i++) Assert.Equal("HighScore: " + 10 * (i + 1), highScores[i].text);
        // 0.6 per digit past the first: 1234 gives 1.8, 5 gives 0, 10 gives 0.6, 999 gives 1.2,
        // 12345 gives 2.4 and 100 gives 1.2.
        float[] shifts = { 1.8f, 0f, 0.6f, 1.2f, 2.4f, 1.2f };
        for (int i = 0; i < coins.Length; i++) Assert.Equal(shifts[i], coins[i].transform.position.x, 4);
    }

    static TextMeshProUGUI HighScore(Component script, int game)
    {
        PlayerPrefs.SetInt("HighScore" + game, 10 * game);
        var label = Label();
        Set(script, "highScore" + game, label);
        return label;
    }

    [Fact]
    public void HintsHideOnFirstUseAndStayHiddenInANewScene()
    {
        Hint<FirstTimeFlappy>("text1", Engine.Click);
        Hint<FirstTimeJump>("text2", () => Engine.Press(KeyCode.Space));
        Hint<FirstTimeJumpOverEnemies>("text3", () => Engine.Press(KeyCode.Space));
        Hint<FirstTimeJumpUp>("text5", () => Engine.Release(KeyCode.A));
        // Either key hides the hint, so both are checked from a clean start.
        Hint<FirstTimeJumpUp>("text5", () => Engine.Release(KeyCode.D));
        Hint<FirstTimeShoot>("text4", () => Engine.Press(KeyCode.LeftArrow));
        Hint<FirstTimeShoot>("text4", () => Engine.Press(KeyCode.RightArrow));
    }

    static void Hint<T>(string field, Action use) where T : MonoBehaviour
    {
        // Clears the stored first use, so the first scene shows the hint again.
        PlayerPrefs.DeleteAll();
        for (int scene = 0; scene < 2; scene++)
        {
            Engine.Reset();
            var hint = new GameObject("hint");
            Set(Make<T>(), field, hint);
            Frames(2);
            // After the first use the hint is hidden from the start of the next scene.
            Assert.Equal(scene == 0, hint.activeSelf);
            use();
            Engine.Frame();
            Assert.False(hint.activeSelf);
        }
    }
}
