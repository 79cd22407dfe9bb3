/*
 * Tests single scripts outside the full play flow: the analytics wrappers that write to
 * AnalyticsLog, language files and fonts, picking a language from the system culture, the buff
 * timer and its formatter, the building scroll layout, and small behaviours that move, scale, fade
 * or destroy objects. Most tests start with TestGame.Fresh or TestGame.Launch before they set
 * static States fields. They build bare objects with Make, advance time with Engine.Step or
 * Engine.Run, and then read positions, scales, colours or texts. Most of them end by asserting
 * that Engine.Errors is empty.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using GameAnalyticsSDK;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Returns the parameters of the latest event with this name. Enumerable.Last throws when no
    /// such event exists, so each lookup also asserts that the event was logged.
    /// </summary>
    private static System.Collections.Generic.IDictionary<string, object> Logged(string name)
    {
        return AnalyticsLog.Events.Last(e => e.name == name).parameters;
    }

    // Each FirebaseManager call reaches the analytics log with its parameters; an unknown item is ITEM_UNKNOWN.
    [Fact]
    public void AnalyticsCallsReachTheLogWithTheirParameters()
    {
        TestGame.Fresh();
        // Item index 1 must log as ITEM_SWAP. Index 10 at the end of the test falls outside the
        // known items and must log ITEM_UNKNOWN.
        FirebaseManager.UseItems(1);
        Assert.Equal("ITEM_SWAP", Logged("USE_ITEMS")["item_name"]);
        FirebaseManager.RevenueCheck("KRW", "₩1,200");
        Assert.Equal("₩1,200", Logged("ecommerce_purchase")["price"]);
        Assert.Equal("KRW", Logged("ecommerce_purchase")["currency"]);
        FirebaseManager.NewBusinessEventGooglePlay("USD", 99, "ruby", "ruby_100", "shop", "rcpt", "sig");
        // Values is compared as a sequence, so the order in which the parameters were stored is
        // checked as well as their values.
        Assert.Equal(new object[] { "USD", 99, "ruby", "ruby_100", "shop", "rcpt", "sig" }, Logged("business").Values);
        FirebaseManager.NewProgressionEvent("TOUR3", 1500);
        Assert.Equal(new object[] { GAProgressionStatus.Complete, "TOUR3", 1500 }, Logged("progression").Values);
        // The boolean picks the flow type: true logs Sink here, and false logs Source in the next
        // call.
        FirebaseManager.NewResourceEvent(true, "ruby", 30f, "item", "bomb");
        Assert.Equal(new object[] { GAResourceFlowType.Sink, "ruby", 30f, "item", "bomb" }, Logged("resource").Values);
        FirebaseManager.NewResourceEvent(false, "ruby", 20f, "ads", "treasure");
        Assert.Equal(new object[] { GAResourceFlowType.Source, "ruby", 20f, "ads", "treasure" }, Logged("resource").Values);
        FirebaseManager.DailyRetention("2026|8|1");
        Assert.Equal("2026|8|1", Logged("app_open")["start_date"]);
        FirebaseManager.PlayCount(7);
        // The int count of 7 must arrive as the float 7f under a fixed design event name.
        Assert.Equal(new object[] { "PALY_COUNT_BY_GAME", 7f }, Logged("design").Values);
        // Running one second of engine time makes Time.time non-zero before PlayTime logs it as a
        // string.
        Engine.Run(1f);
        FirebaseManager.PlayTime();
        Assert.Equal(Time.time.ToString(), Logged("PALY_TIME_BY_GAME")["PLAY_TIME"]);
        States._CURRENT_TOUR_STAGE = 5;
        FirebaseManager.PlayStage();
        States._GAME_MODE = States.MODE_RANK;
        States._CURRENT_RANK_STAGE = 4;
        FirebaseManager.PlayStage();
        // Each level_start event carries exactly one parameter (Single throws otherwise). The
        // expected sequence pairs the mode name with mode plus stage index: first tour mode at
        // stage 5, then rank mode at stage 4.
        var stages = AnalyticsLog.Events.Where(e => e.name == "level_start").Select(e => e.parameters.Single().Value);
        Assert.Equal(new object[] { "TOUR", "TOUR5", "RANK", "RANK4" }, stages);
        FirebaseManager.UserRewarded("ruby", 25);
        Assert.Equal("ruby", Logged("REWARDED")["group_id"]);
        // The expected value is the double 25.0, so the int 25 passed in must be stored as a
        // double.
        Assert.Equal(25.0, Logged("REWARDED")["price"]);
        FirebaseManager.UseItems(10);
        Assert.Equal("ITEM_UNKNOWN", Logged("USE_ITEMS")["item_name"]);
    }

    // A saved language fills LanguageData from its file, and the play scene shows it with its font.
    [Fact]
    public void SavedLanguageShowsInPlaySceneWithItsFont()
    {
        // Both arrays are indexed by the saved language number: names supplies the font suffix and
        // close the expected close-button text.
        string[] names = { "English", "Korean", "French", "Portuguese", "Spanish", "Chinese", "Japanese", "Russian" };
        string[] close = { "Close", "닫기", "Fermer", "Fechar", "Cerrar", "关闭", "閉じる", "Закрыть" };
        for (int i = 0; i < names.Length; i++)
        {
            // Every pass resets and relaunches, so the saved language index is the only thing that
            // changes between passes.
            TestGame.Fresh();
            PlayerPrefs.SetInt(StatesPrefs.KEY_IS_FIRST, 0);
            PlayerPrefs.SetInt(StatesPrefs.KEY_CURRENT_LANGUAGE, i);
            PlayerPrefs.Save();
            LanguageManager texts = TestGame.Launch(keepPrefs: true).languageManager;

            Assert.Equal(close[i], texts.ShopClose.text);
            Assert.Equal(close[i], texts.RankModeOpenOk.text);
            // The font asset name must be "Font_" plus the language name, checked on two unrelated
            // texts.
            Assert.Equal("Font_" + names[i], texts.TutorialTitls.font.name);
            Assert.Equal("Font_" + names[i], texts.ModeButtonRankTitle.font.name);
            Assert.Empty(Engine.Errors);
        }
    }

    // The Korean file holds LanguageData's own Korean texts, line for line in SetLnaguage's order; building names by country.
    [Fact]
    public void KoreanFileMatchesLanguageDataKorean()
    {
        TestGame.Fresh();
        // Only mutable public static string fields are kept, because constants and readonly fields
        // cannot be overwritten by loading a language.
        FieldInfo[] fields = typeof(LanguageData).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(string) && !f.IsLiteral && !f.IsInitOnly).ToArray();
        // This snapshot is taken before any language is loaded, so it holds the built-in values,
        // trimmed for comparison.
        object[] korean = fields.Select(f => ((string)f.GetValue(null)).Trim()).ToArray();
        // Loading index 0 first replaces the built-in values. Loading index 1 afterwards must then
        // rewrite every field, so a field the file skips would keep its index 0 text and fail the
        // comparison.
        LanguageManager.SetLnaguage(0);
        LanguageManager.SetLnaguage(1);
        Assert.Equal(korean, fields.Select(f => f.GetValue(null)).ToArray());
        // each country's buildings in its own row: "그리스 건물1" in Greece's row
        for (int i = 0; i <= 10; i++)
        {
            // Row i of BUILDING_NAME must begin with AGE_TITLE[i] followed by a space, for rows 0
            // through 10.
            Assert.StartsWith(LanguageData.AGE_TITLE[i] + " ", LanguageData.BUILDING_NAME[i, 0]);
        }
    }

    // On a first run the language comes from the system language (German has no file: English).
    [Fact]
    public void FirstRunTakesSystemLanguage()
    {
        // CurrentUICulture is shared by the whole test process, so it is restored in finally even
        // when an assertion fails.
        CultureInfo saved = CultureInfo.CurrentUICulture;
        try
        {
            // Each pair gives a system culture and the language index expected from it; de-DE must
            // fall back to 0.
            foreach (var (culture, language) in new[] { ("fr-FR", 2), ("ja-JP", 6), ("ko-KR", 1), ("de-DE", 0) })
            {
                CultureInfo.CurrentUICulture = new CultureInfo(culture);
                TestGame.Fresh();
                // Setting -1 first stops the assertion from passing on a value left over from an
                // earlier pass.
                States._CURRENT_LANGUAGE = -1;
                StatesPrefs.LoadAllStates();
                Assert.Equal(language, States._CURRENT_LANGUAGE);
                // The second load keeps the prefs, checking that the chosen index is still there
                // after a restart.
                TestGame.Fresh(keepPrefs: true);   // the next start keeps it
                StatesPrefs.LoadAllStates();
                Assert.Equal(language, States._CURRENT_LANGUAGE);
            }
        }
        finally
        {
            CultureInfo.CurrentUICulture = saved;
        }
    }

    // The buff timer counts down once a second as hh:mm:ss / mm:ss and hides at the end.
    [Fact]
    public void BuffTimerCountsDownAndHides()
    {
        TestGame.Fresh();
        GameObject buff = new GameObject("BuffManager", typeof(BuffManager));
        Text text = new GameObject("BuffTime", typeof(Text)).GetComponent<Text>();
        buff.GetComponent<BuffManager>().buffTime = text;
        // 3601 s is 1 h 0 min 1 s, so the hh:mm:ss form is used.
        States._CURRENT_BUFF_TIME = 3601;

        // After half a second the label still shows 3601. Each later second takes one off: 3600
        // shows as 01:00:00, and 3599 falls below an hour and switches to the mm:ss form, 59:59.
        Engine.Run(0.5f);
        Assert.Equal("01:00:01", text.text);
        Engine.Run(1f);
        Assert.Equal("01:00:00", text.text);
        Engine.Run(1f);
        Assert.Equal("59:59", text.text);
        Assert.True(buff.activeSelf);

        // From 1 s, one second shows 00:00. The next second hides the object and leaves the time
        // at 0, not below it.
        States._CURRENT_BUFF_TIME = 1;
        Engine.Run(1f);
        Assert.Equal("00:00", text.text);
        Engine.Run(1f);
        Assert.False(buff.activeSelf);
        Assert.Equal(0, States._CURRENT_BUFF_TIME);
        Assert.Empty(Engine.Errors);
    }

    // SecToString at the minute and hour edges.
    [Fact]
    public void SecToStringEdges()
    {
        // Below 3600 the output is mm:ss. From 3600 on it is hh:mm:ss with no wrap at 24 hours:
        // 90061 = 25 × 3600 + 61, which gives 25:01:01.
        Assert.Equal("00:00", BuffManager.SecToString(0));
        Assert.Equal("00:59", BuffManager.SecToString(59));
        Assert.Equal("01:00", BuffManager.SecToString(60));
        Assert.Equal("59:59", BuffManager.SecToString(3599));
        Assert.Equal("01:00:00", BuffManager.SecToString(3600));
        Assert.Equal("25:01:01", BuffManager.SecToString(90061));
    }

    // The collect popup's scroll lays out BUILDING_COUNT buttons left to right, scrollbar at 0.
    [Fact]
    public void BuildingScrollLaysOutStageBuildings()
    {
        TestGame.Launch();
        ScrollManager scroll = GameObject.Find(Scenes.POPUP_ROOT).transform.Find("Collect/BuildingScroll").GetComponent<ScrollManager>();
        // The scrollbar is moved to 0.7 first, so the final assertion shows that
        // InitBuildingScrollView puts it back to 0.
        scroll.ScrollBar.GetComponent<Scrollbar>().value = 0.7f;
        scroll.InitBuildingScrollView();

        RectTransform content = (RectTransform)scroll.Content.transform;
        RectTransform[] buttons = content.Cast<RectTransform>().ToArray();
        Assert.Equal(StatesAges.BUILDING_COUNT[States._CURRENT_TOUR_STAGE], buttons.Length);
        // The gap before the first button equals the gap after the last one.
        Assert.Equal(buttons[0].offsetMin.x - content.offsetMin.x, content.offsetMax.x - buttons.Last().offsetMax.x);
        for (int i = 0; i < buttons.Length; i++)
        {
            Assert.Equal(200f, buttons[i].rect.width);
            // Buttons must not overlap: each one starts at or after the right edge of the one
            // before.
            if (i > 0) Assert.True(buttons[i].offsetMin.x >= buttons[i - 1].offsetMax.x);
        }
        Assert.Equal(0f, scroll.ScrollBar.GetComponent<Scrollbar>().value);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// Makes a GameObject named after T with T as its first component, followed by any extra
    /// components, and returns its T.
    /// </summary>
    private static T Make<T>(params Type[] more) where T : Component
    {
        return new GameObject(typeof(T).Name, more.Prepend(typeof(T)).ToArray()).GetComponent<T>();
    }

    // Clouds, sun and tutorial finger move as frames run; a cloud past its left edge comes back on the right.
    [Fact]
    public void MoversMove()
    {
        TestGame.Fresh();
        CloudMove cloud = Make<CloudMove>();
        cloud.Cloud_Name = "top_04";
        // The cloud starts at x = -8.4; after one second it must be back near the right side,
        // between 7.5 and 8.
        cloud.transform.position = new Vector3(-8.4f, 1f, 0);
        CloudUpDown upDown = Make<CloudUpDown>();
        upDown.MoveType = "up";
        // In "up" mode with Speed_X 0.2 and starting at x 0, one second should leave x near -0.2
        // while y rises. End_PosX is far enough away not to be reached in that time.
        upDown.Speed_X = 0.2f;
        upDown.End_PosX = -8f;
        SunLight sun = Make<SunLight>(typeof(LensFlare));
        sun.lensFlare = sun.GetComponent<LensFlare>();
        sun.transform.position = new Vector3(0, 3.3f, 0);
        TutorialFinger finger = Make<TutorialFinger>();
        finger.TutorialFocus = new GameObject("Focus", typeof(Image));
        // One frame lets each component's Start run before the finger is told where to move.
        Engine.Step();
        finger.MovePosition(new Vector3(1, 1, 0));
        Engine.Run(1f);

        Assert.InRange(cloud.transform.position.x, 7.5f, 8f);
        Assert.InRange(upDown.transform.position.x, -0.21f, -0.19f);
        Assert.True(upDown.transform.position.y > 0f);
        Assert.True(sun.transform.position.y > 3.35f);
        Assert.Equal(new Vector3(1, 1, 0), finger.transform.position);
        Assert.Empty(Engine.Errors);
    }

    // Flag, pos, in/decrease, present and finger scales pulse between their bounds; a disabled flag gets its scale back.
    [Fact]
    public void ScalersPulseBetweenBounds()
    {
        TestGame.Fresh();
        Transform[] all = { Make<FlagEffect>().transform, Make<PosEffect>().transform, Make<InDecreaseScale>().transform,
            Make<PresentEffect>().transform, Make<TutorialFinger>().transform };
        all[4].GetComponent<TutorialFinger>().TutorialFocus = new GameObject("Focus", typeof(Image));
        // Expected lowest and highest localScale.x for each object, in the order of the array.
        // PresentEffect's low of 1 means it never shrinks below its starting scale.
        float[] low = { 0.89f, 0.79f, 0.625f, 1f, 0.89f }, high = { 1.11f, 1.01f, 1f, 1.15f, 1.11f };
        // Both trackers start at 1, the initial scale, so an object that only grows records 1 as
        // its minimum.
        float[] min = { 1, 1, 1, 1, 1 }, max = { 1, 1, 1, 1, 1 };
        Engine.Step();
        all[1].GetComponent<PosEffect>().StartEffect();
        // 120 frames must be enough for every object to reach both bounds within 0.003.
        for (int frame = 0; frame < 120; frame++)
        {
            Engine.Step();
            for (int i = 0; i < all.Length; i++)
            {
                min[i] = Math.Min(min[i], all[i].localScale.x);
                max[i] = Math.Max(max[i], all[i].localScale.x);
            }
        }
        for (int i = 0; i < all.Length; i++)
        {
            Assert.InRange(min[i], low[i] - 0.003f, low[i] + 0.003f);
            Assert.InRange(max[i], high[i] - 0.003f, high[i] + 0.003f);
        }
        // Disabling FlagEffect must reset its scale to one immediately.
        all[0].gameObject.SetActive(false);
        Assert.Equal(Vector3.one, all[0].localScale);
        Assert.Empty(Engine.Errors);
    }

    // Stars, waves and the present base fade (the base also turns); the focus circle opens.
    [Fact]
    public void FadersFade()
    {
        TestGame.Fresh();
        // A fixed seed makes the star's random delay before fading the same on every run.
        UnityEngine.Random.InitState(7);   // the star starts fading after a random number of frames
        Star star = Make<Star>(typeof(SpriteRenderer));
        star.sprite = star.GetComponent<SpriteRenderer>();
        SpriteRenderer wave = Make<WaveBlink>(typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        Image canvasWave = Make<WaveBlinkForCanvas>(typeof(Image)).GetComponent<Image>();
        PresentBaseEffect present = Make<PresentBaseEffect>(typeof(RectTransform), typeof(Image));
        present.isAlpha = present.isRotate = true;
        present.alpha = 2;
        present.speed = 100;
        Image focus = Make<FocusCircleTu>(typeof(Image)).GetComponent<Image>();
        Engine.Step();
        // The focus radius starts at 0.65 and must have grown above that after three seconds.
        focus.GetComponent<FocusCircleTu>().StartFocus(0.65f);
        Engine.Run(3f);

        Assert.InRange(star.sprite.color.a, 0f, 0.75f);
        Assert.InRange(wave.color.a, 0.5f, 0.8f);
        Assert.InRange(canvasWave.color.a, 0.5f, 0.8f);
        Assert.InRange(present.GetComponent<Image>().color.a, 0.2f, 0.9f);
        Assert.True(present.transform.rotation.eulerAngles.z < -100f);
        Assert.True(focus.material.GetFloat("_Radius") > 0.65f);
        Assert.Empty(Engine.Errors);
    }

    // The goal slider fills step by step when animated; a value set before its Start shows and stays.
    [Fact]
    public void GoalSliderFillsGradually()
    {
        TestGame.Fresh();
        GoalSlider goal = Make<GoalSlider>(typeof(Slider));
        GoalSlider early = Make<GoalSlider>(typeof(Slider));
        // Without animation the value appears at once, and the Start run by the next Step must not
        // reset it.
        early.UpdateProgress(false, 0.5f);
        Assert.Equal(0.5f, early.GetComponent<Slider>().value);
        Engine.Step();
        Assert.Equal(0.5f, early.GetComponent<Slider>().value);
        goal.UpdateProgress(true, 0.8f);
        Engine.Step();
        // Animated, one frame fills only a small part of the way toward 0.8; two more seconds
        // reach exactly 0.8.
        Assert.InRange(goal.GetComponent<Slider>().value, 0.001f, 0.1f);
        Engine.Run(2f);
        Assert.Equal(0.8f, goal.GetComponent<Slider>().value);
    }

    // Touch, drop star and effects destroy themselves in time; the high-score finish effect adds a copy.
    [Fact]
    public void SelfDestroyersGoInTime()
    {
        TestGame.Fresh();
        Transform touch = Make<TouchPostion>().transform;
        DropStar drop = Make<DropStar>();
        drop.star = new GameObject("Star");
        drop.tail = new GameObject("Tail");
        drop.star.transform.SetParent(drop.transform);
        drop.tail.transform.SetParent(drop.transform);
        GameObject effect = Make<EffectDestroy>().gameObject, doubled = Make<EffectDouble>().gameObject;
        EffectControl control = Make<EffectControl>();
        control.ParticleFinishGameHighScore = new GameObject("Particle");
        // Board_Shake is cleared first, so the assertion after StartFinishEffectHighScore shows
        // that the call set it.
        States.Board_Shake = false;
        Engine.Step();
        drop.ShowDropStar();
        control.StartFinishEffectHighScore();
        // The touch marker starts at a local scale of 0.06.
        Assert.Equal(0.06f, touch.localScale.x, 3);
        Assert.True(States.Board_Shake);
        Assert.NotNull(GameObject.Find("Particle(Clone)"));

        // Times add up: the touch marker is gone by 0.3 s, EffectDouble between 0.3 and 0.5 s,
        // DropStar between 0.5 and 2.9 s, and EffectDestroy between 2.9 and 3.1 s.
        Engine.Run(0.3f);
        // Unity overloads == on objects, so a destroyed component compares equal to null.
        Assert.True(touch == null);
        Assert.True(drop.star.transform.localScale.x > 0.5f);
        Assert.False(doubled == null);
        Engine.Run(0.2f);
        Assert.True(doubled == null);
        Engine.Run(2.4f);
        Assert.True(drop == null);
        Assert.False(effect == null);
        Engine.Run(0.2f);
        Assert.True(effect == null);
        Assert.Empty(Engine.Errors);
    }
}
