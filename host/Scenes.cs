/*
 * The game's two scenes, built in code from the real classes (there are no engine scene files):
 * TitleScene with TitleManager and the managers that stay across loads, PlayScene with the play
 * manager, the board, the popups and the texts. Art is placeholder sprites and clips, each named
 * after the slot it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Root names that Program looks up to print the HUD texts and the open popups.
    /// </summary>
    public const string POPUP_ROOT = "Popups";
    public const string HUD = "HUD";

    // LanguageManager texts that sit on the play screen itself, not in a popup
    private static readonly string[] HudTexts = {
        "NoticeText", "ItemUpgradeCountText", "ItemSwapCountText", "ItemDeleteCountText", "CurrentScore",
        "CreateHexaTime", "PresentGet", "MainStage", "GoalNotice", "ModeButtonRankTitle", "ModeButtonTourTitle" };

    // LanguageManager text name prefix -> popup it sits in; other texts sit in the popup named by
    // their first word (SelectAgeTitle -> SelectAge is listed, RetryTitle -> Retry is not)
    private static readonly string[,] PopupByPrefix = {
        { "PopupTreasureReward", "TreasureReward" }, { "TreasureReward", "TreasureReward" },
        { "DailyReward", "DailyReward" }, { "DailyQuest", "DailyQuest" }, { "ClearReward", "StageClearReward" },
        { "ShopPurchaseComplete", "ShopPurchaseComplete" }, { "ShopWarningRuby", "NotEnoughRuby" },
        { "SpecialRewardYes", "Special" }, { "SpecialRewardNo", "Special" }, { "SpecialReward", "SpecialReward" },
        { "WarningNoAds", "WarningNoAds" }, { "WarningNoNetwork", "WarningNoNetwork" },
        { "FinishCanvas", "Finish" }, { "FinishCurrentScore", "Finish" }, { "SelectAge", "SelectAge" },
        { "SelAgeWarning", "SelAgeWarning" }, { "StageClear", "StageClear" }, { "CollectShop", "CollectShop" },
        { "BuyNoAds", "BuyNoAds" }, { "QuestReward", "QuestReward" }, { "SignIn", "SignIn" },
        { "ChangeMode", "ChangeMode" }, { "RankModeOpen", "RankModeOpen" },
        { "Sound", "Option" }, { "Option", "Option" }, { "LanguageTitle", "Option" }, { "CurrentAges", "Option" },
        { "BuildAges", "Option" }, { "UnLock", "Develop" }, { "Unlock", "Develop" } };

    /// <summary>
    /// Lengths of the LanguageManager text arrays: names ending in Rank get 12 entries, all others
    /// 56.
    /// </summary>
    private static readonly int[] SelectAgeCounts = { 56, 12 };

    /// <summary>
    /// Ties each scene name to the method that builds it, so SceneManager.LoadScene can find the
    /// builder.
    /// </summary>
    public static void Register()
    {
        SceneManager.Register("TitleScene", BuildTitleScene);
        SceneManager.Register("PlayScene", BuildPlayScene);
    }

    /// <summary>A fresh engine whose first frame builds TitleScene.</summary>
    public static void Start()
    {
        // Reset comes before Register, and LoadScene last, so the builders are known when the
        // first frame loads TitleScene.
        Engine.Reset();
        Register();
        SceneManager.LoadScene("TitleScene");
    }

    /// <summary>
    /// Components are added as the object is made; with a null parent the object is left at the
    /// root.
    /// </summary>
    private static GameObject New(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name, components);
        if (parent != null) go.transform.SetParent(parent);
        return go;
    }

    /// <summary>
    /// Each placeholder sprite carries the slot name, which is what Program's screen print shows
    /// for it.
    /// </summary>
    private static Sprite Art(string slot)
    {
        Sprite sprite = new Sprite();
        sprite.name = slot;
        return sprite;
    }

    private static void BuildTitleScene()
    {
        GameObject title = New("TitleManager", null, typeof(TitleManager));
        GameObject titleImage = New("Title", title.transform, typeof(SpriteRenderer));
        titleImage.GetComponent<SpriteRenderer>().sprite = Art("Title");
        titleImage.SetActive(false);
        // The title image starts hidden; TitleManager holds the reference, and the screen print
        // reads its scale.
        title.GetComponent<TitleManager>().Title = titleImage;

        GameObject audio = New("AudioManager", null, typeof(AudioManager), typeof(AudioSource));
        AudioManager audioManager = audio.GetComponent<AudioManager>();
        // Every public AudioSource field of AudioManager gets its own child source with a clip
        // named after the field, so each sound slot is filled.
        foreach (FieldInfo f in typeof(AudioManager).GetFields().Where(f => f.FieldType == typeof(AudioSource)))
        {
            AudioSource source = New(f.Name, audio.transform, typeof(AudioSource)).GetComponent<AudioSource>();
            source.clip = new AudioClip();
            source.clip.name = f.Name;
            f.SetValue(audioManager, source);
        }
        // The BGM array is sized by AudioManager itself; this loop only fills its existing slots
        // with named clips.
        for (int i = 0; i < audioManager.BGM.Length; i++)
        {
            audioManager.BGM[i] = new AudioClip();
            audioManager.BGM[i].name = "BGM[" + i + "]";
        }

        AgeSpriteManager ageSpriteManager = New("AgeSpriteManager", null, typeof(AgeSpriteManager)).GetComponent<AgeSpriteManager>();
        // Every public Sprite[] field is filled in place with sprites named field[i], so
        // AgeSpriteManager must already have allocated these arrays; buildings on the board print
        // under these names.
        foreach (FieldInfo f in typeof(AgeSpriteManager).GetFields().Where(f => f.FieldType == typeof(Sprite[])))
        {
            Sprite[] sprites = (Sprite[])f.GetValue(ageSpriteManager);
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i] = Art(f.Name + "[" + i + "]");
            }
        }

        // These object names are the ones PlayManager.Start looks up with GameObject.Find, so they
        // must stay as they are.
        New("AdvertisementManager", null, typeof(AdsMananger));
        New("GPGSManager", null, typeof(GPGSManager));
    }

    private static void BuildPlayScene()
    {
        // One object carries the play, shop and purchasing components, so a click on PlayManager
        // can reach public methods of any of the three.
        GameObject play = New("PlayManager", null, typeof(PlayManager), typeof(ShopManager), typeof(PurchasingManager));
        PlayManager playManager = play.GetComponent<PlayManager>();

        // 버튼에서 나오는 터치 효과
        GameObject touch = Engine.Prefab(New("TouchPosition", null, typeof(TouchPostion), typeof(SpriteRenderer)));
        touch.GetComponent<SpriteRenderer>().sprite = Art("TouchPosition");

        // Board
        GameObject playView = New("PlayView", null);
        // Cells are named Hexa+y+x; PlayManager finds them by this name and reads y and x back
        // from its fifth and sixth characters, which works because both stay single digits.
        for (int y = 0; y < 6; y++)
        {
            for (int x = 0; x < 7; x++)
            {
                GameObject cell = New("Hexa" + y + x, playView.transform, typeof(HexaObject), typeof(SpriteRenderer));
                // Columns step 0.8 from -2.4 and rows step down 0.9 from 2.0, with odd columns
                // raised by 0.45: Hexa00 sits at (-2.4, 2.0), Hexa01 at (-1.6, 2.45) and Hexa56 at
                // (2.4, -2.5).
                cell.transform.position = new Vector3(x * 0.8f - 2.4f, -y * 0.9f + (x % 2) * 0.45f + 2.0f, 0);
                cell.GetComponent<SpriteRenderer>().sprite = Art("BaseHexa");
                cell.GetComponent<HexaObject>().playManager = play;
                cell.GetComponent<HexaObject>().touchPosition = touch;
                // Called after the position is assigned, so it sees the cell's final place.
                cell.GetComponent<HexaObject>().SetPostion();
                // The Number child holds the building sprite that PlayManager.UpdateBoard sets;
                // the cell's own sprite stays BaseHexa.
                New("Number", cell.transform, typeof(SpriteRenderer));
            }
        }
        playManager.PlayView = playView;

        GameObject nextView = New("NextView", null);
        // One preview renderer for each slot of PlayManager's NextHexaSprites array.
        for (int i = 0; i < playManager.NextHexaSprites.Length; i++)
        {
            playManager.NextHexaSprites[i] = New("Next" + i, nextView.transform, typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        }

        // 화면 위의 글자들
        GameObject hud = New(HUD, null);
        playManager.RubyText = New("RubyText", hud.transform, typeof(Text)).GetComponent<Text>();
        playManager.HiddenMenu = New("HiddenMenu", hud.transform);
        playManager.BannerLogo = New("BannerLogo", hud.transform);
        playManager.NewAgeNotice = New("NewAgeNotice", hud.transform);

        // 팝업 : 열기 전에는 숨김
        GameObject popups = New(POPUP_ROOT, null);
        playManager.PopupRoot = popups;
        Dictionary<string, GameObject> popupByName = new Dictionary<string, GameObject>();
        // Popups are made on first use, start hidden and are cached by name, so every text aimed
        // at the same popup shares one parent.
        Func<string, GameObject> popup = name =>
        {
            GameObject p;
            if (!popupByName.TryGetValue(name, out p))
            {
                p = New(name, popups.transform);
                p.SetActive(false);
                popupByName[name] = p;
            }
            return p;
        };
        // 아이템 사용중 패널 : 화면 위, 팝업이 아님 (Hexa 터치가 대상 선택)
        playManager.ItemCancelPanel = New("ItemCancelPanel", hud.transform);
        playManager.ItemCancelPanel.SetActive(false);
        LanguageManager languageManager = New("LanguageManager", null, typeof(LanguageManager)).GetComponent<LanguageManager>();
        foreach (FieldInfo f in typeof(LanguageManager).GetFields())
        {
            // The parent is chosen before the type check, so every field outside the HUD list and
            // the ItemCancel group creates its popup; ItemCancel texts go on the panel that
            // PlayManager.ClickItem opens.
            Transform parent = HudTexts.Contains(f.Name) ? hud.transform
                : f.Name.StartsWith("ItemCancel") ? playManager.ItemCancelPanel.transform : popup(PopupOf(f.Name)).transform;
            if (f.FieldType == typeof(Text))
            {
                f.SetValue(languageManager, New(f.Name, parent, typeof(Text)).GetComponent<Text>());
            }
            else if (f.FieldType == typeof(Text[]))
            {
                // SelectAgeContentTitleRank ends in Rank, so it gets 12 Texts named
                // SelectAgeContentTitleRank0 to SelectAgeContentTitleRank11, which PlayManager
                // indexes by stage.
                int count = f.Name.EndsWith("Rank") ? SelectAgeCounts[1] : SelectAgeCounts[0];
                f.SetValue(languageManager, Enumerable.Range(0, count).Select(i => New(f.Name + i, parent, typeof(Text)).GetComponent<Text>()).ToArray());
            }
        }
        playManager.languageManager = languageManager;

        PopupManager popupManager = New("PopupManager", null, typeof(PopupManager)).GetComponent<PopupManager>();
        // PopupManager is handed the same Text objects LanguageManager holds, so both write to the
        // same labels; only Rank is a Text of its own, in the Option popup.
        popupManager.SoundBg = languageManager.SoundBg;
        popupManager.SoundEffect = languageManager.SoundEffect;
        popupManager.OptionSignIn = languageManager.OptionSignIn;
        popupManager.OptionLanguage = languageManager.OptionLanguage;
        popupManager.Rank = New("Rank", popup("Option").transform, typeof(Text)).GetComponent<Text>();

        // 보물
        GameObject present = New("PresentHexa", null, typeof(PresentHexaManager), typeof(SpriteRenderer));
        New("Number", present.transform, typeof(SpriteRenderer));
        PresentHexaManager presentHexaManager = present.GetComponent<PresentHexaManager>();
        presentHexaManager.playManager = playManager;
        // The count display is a separate root object, not a child of the treasure, and both start
        // hidden.
        presentHexaManager.presentCount = New("PresentCount", null);
        presentHexaManager.presentTime = New("PresentTime", presentHexaManager.presentCount.transform, typeof(Text)).GetComponent<Text>();
        presentHexaManager.presentCount.SetActive(false);
        present.SetActive(false);
        playManager.presentHexaManager = presentHexaManager;

        // 점수 2배 시간
        GameObject buff = New("BuffManager", hud.transform, typeof(BuffManager));
        buff.GetComponent<BuffManager>().buffTime = New("BuffTime", buff.transform, typeof(Text)).GetComponent<Text>();
        buff.GetComponent<BuffManager>().playManager = playManager;
        // Starts hidden; PlayManager.UpdatePresentState turns it on while the double-score time
        // lasts.
        buff.SetActive(false);
        playManager.buffManager = buff.GetComponent<BuffManager>();

        // 기념품 팝업의 건물 목록
        GameObject building = Engine.Prefab(New("PrefBuilding", null, typeof(RectTransform), typeof(Image)));
        ((RectTransform)building.transform).offsetMax = new Vector2(200, 300);
        // The building list sits in the Collect popup; its template and its content get fixed
        // sizes through offsetMax.
        GameObject scroll = New("BuildingScroll", popup("Collect").transform, typeof(ScrollManager));
        ScrollManager scrollManager = scroll.GetComponent<ScrollManager>();
        scrollManager.PrefBuilding = building;
        scrollManager.ScrollBar = New("ScrollBar", scroll.transform, typeof(Scrollbar));
        scrollManager.Content = New("Content", scroll.transform, typeof(RectTransform));
        ((RectTransform)scrollManager.Content.transform).offsetMax = new Vector2(750, 300);

        BuildScenery();
    }

    private static string PopupOf(string textName)
    {
        // Prefixes are tried in table order and the first match wins, so SpecialRewardYes and
        // SpecialRewardNo, listed before SpecialReward, go to Special while SpecialRewardContent
        // goes to SpecialReward.
        for (int i = 0; i < PopupByPrefix.GetLength(0); i++)
        {
            if (textName.StartsWith(PopupByPrefix[i, 0])) return PopupByPrefix[i, 1];
        }
        // Otherwise the first word: end starts at 1 and stops at the next capital, so FinishTitle
        // gives Finish; a name with no later capital is used whole.
        int end = 1;
        while (end < textName.Length && !char.IsUpper(textName[end])) end++;
        return textName.Substring(0, end);
    }

    // 배경 : 구름, 별, 물결, 깃발, 해
    private static void BuildScenery()
    {
        // Each scenery object is set up with the values its component reads, under one Scenery
        // root.
        GameObject scenery = New("Scenery", null);
        GameObject cloud = New("Cloud", scenery.transform, typeof(CloudMove));
        cloud.GetComponent<CloudMove>().Cloud_Name = "top_01";
        GameObject cloudUpDown = New("CloudUpDown", scenery.transform, typeof(CloudUpDown));
        cloudUpDown.GetComponent<CloudUpDown>().MoveType = "up";
        cloudUpDown.GetComponent<CloudUpDown>().Start_PosX = 8f;
        cloudUpDown.GetComponent<CloudUpDown>().End_PosX = -8f;
        cloudUpDown.GetComponent<CloudUpDown>().Speed_X = 0.2f;
        GameObject star = New("Star", scenery.transform, typeof(Star), typeof(SpriteRenderer));
        star.GetComponent<Star>().sprite = star.GetComponent<SpriteRenderer>();
        New("Wave", scenery.transform, typeof(WaveBlink), typeof(SpriteRenderer));
        New("Flag", scenery.transform, typeof(FlagEffect));
        GameObject sun = New("Sun", scenery.transform, typeof(SunLight), typeof(LensFlare));
        sun.GetComponent<SunLight>().lensFlare = sun.GetComponent<LensFlare>();
        sun.transform.position = new Vector3(0, 3.3f, 0);
    }
}
