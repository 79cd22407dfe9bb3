/*
 * Loads one language's UI strings from a text resource into static LanguageData fields, then
 * copies those strings, and a chosen font, onto the scene's UI Text labels. SetLnaguage is static:
 * it reads the file named by StatesLanguage.FILE_NAME[index], takes up to 400 lines, and assigns
 * them by position to LanguageData members. SetPlayLanguage reads those LanguageData values and
 * States._CURRENT_LANGUAGE, writes label text, and shrinks or grows some font sizes for particular
 * languages or long strings. SetFont loads the font named by StatesLanguage.FONT_NAME[index] and
 * puts it on the label fields. SetLnaguage must run before SetPlayLanguage, because
 * SetPlayLanguage only reads what SetLnaguage stored.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds references to the game's UI Text labels, grouped by popup or screen, and rewrites their
/// text, sizes and fonts when a language is applied. The public fields are Unity-serialized, so
/// they are wired up in the scene. The methods dereference them without checks, so a missing
/// reference throws NullReferenceException as soon as the method reaches that label, and the labels
/// after it are not updated.
/// </summary>
public class LanguageManager : MonoBehaviour {

    //튜토리얼 팝업-시작.
    public Text PopupTreasureRewardContent;
    //튜토리얼 팝업-끝.

    //옵션 팝업-시작. 
    public Text SoundBg;
    /// <summary>
    /// SoundBg through UnLockContent get a font in SetFont, but SetPlayLanguage never writes their
    /// text. Their wording is set outside this class.
    /// </summary>
    public Text SoundEffect;
    public Text CurrentAgesTitle;
    public Text CurrentAgesSubTitle;
    public Text BuildAgesTitle;
    public Text FinishCurrentScore;
    public Text UnLockTitle;
    public Text UnLockContent;
    //옵션 팝업-끝. 

    //Daily 팝업-시작. 
    public Text DailyRewardContent;
    //Daily 팝업-끝. 

    //Clear Reward 팝업-시작. 
    public Text ClearRewardContent;
    //Clear Reward 팝업-끝. 

    //CurrentAges 팝업-시작. 
    public Text LanguageTitle;
    /// <summary>
    /// OptionSignIn, OptionLeaderboard and OptionAchievement get both text and font here.
    /// LanguageTitle and OptionLanguage only get the font.
    /// </summary>
    public Text OptionLanguage;
    public Text OptionSignIn;
    public Text OptionLeaderboard;
    public Text OptionAchievement;
    //CurrentAges 팝업-끝. 

    //ItemCancel 팝업-시작. 
    public Text ItemCancelContent;
    /// <summary>
    /// ItemCancelContent and ItemCancelName only get a font here, not text.
    /// </summary>
    public Text ItemCancelName;
    //ItemCancel 팝업-끝. 

    //Notice표시-시작. 
    public Text NoticeText;
    //Notice표시-끝. 

    //Item수량-시작. 
    public Text ItemUpgradeCountText;
    /// <summary>
    /// The item count labels, CurrentScore and CreateHexaTime only get a font from this class.
    /// Their numbers are written elsewhere.
    /// </summary>
    public Text ItemSwapCountText;
    public Text ItemDeleteCountText;
    //Item수량-끝. 

    //현재 Score-시작. 
    public Text CurrentScore;
    //현재 Score-끝. 

    //생성-시작. 
    public Text CreateHexaTime;
    //생성-끝. 

    //Tutorial-시작. 
    public Text TutorialTitls;
    /// <summary>
    /// Tutorial labels. Several reuse strings loaded for other screens: TutorialTapHowTo shows
    /// SELECT_AGE_PLAY, TutorialTapItem shows SHOP_ITEM_TITLE, and TutorialOk shows CLOSE.
    /// </summary>
    public Text TutorialTapHowTo;
    public Text TutorialTapItem;
    public Text TutorialSubTitlsType1;
    public Text TutorialSubTitlsType2;
    public Text TutorialSubTitlsType3;
    public Text TutorialContentType1;
    public Text TutorialContentType2;
    public Text TutorialContentType3;
    public Text TutorialSwap;
    public Text TutorialSwapExplain;
    public Text TutorialBomb;
    public Text TutorialBombExplain;
    public Text TutorialUpgrade;
    public Text TutorialUpgradeExplain;
    public Text TutorialOk;
    //Tutorial-끝. 

    //Daily-시작. 
    public Text DailyTitle;
    /// <summary>
    /// DailyType1 to DailyType7 each show an item name and a reward line joined by a separator.
    /// DailyOk and DailyRewardAds both show CLOSE.
    /// </summary>
    public Text DailyType1;
    public Text DailyType2;
    public Text DailyType3;
    public Text DailyType4;
    public Text DailyType5;
    public Text DailyType6;
    public Text DailyType7;
    public Text DailyOk;
    public Text DailyRewardTitle;
    public Text DailyRewardAds;
    //Daily-끝. 

    //Retry-시작. 
    public Text RetryTitle;
    public Text RetryContent;
    public Text RetryYes;
    public Text RetryNo;
    //Retry-끝. 

    //Select Age-시작. 
    public Text SelAgeWarningTitle;
    public Text SelAgeWarningContent;
    public Text SelAgeWarningYes;
    public Text SelAgeWarningNo;
    //Select Age-끝. 

    //Quit-시작. 
    public Text QuitTitle;
    public Text QuitContent;
    public Text QuitYes;
    public Text QuitNo;
    //Quit-끝.

    //Clear Reward-시작. 
    public Text ClearRewardTitle;
    public Text ClearRewardAds;
    //Clear Reward-끝. 

    //Shop-시작. 
    public Text ShopTitle;
    /// <summary>
    /// Shop labels. The fields ending in 15 get titles with " x24" and the fields ending in 3 get
    /// titles with " x4". Their Buy labels get fixed numbers in SetPlayLanguage, not loaded
    /// strings.
    /// </summary>
    public Text ShopTapPackTitle;
    public Text ShopTapItemTitle;
    public Text ShopTapRubyTitle;
    public Text ShopBeginnerPackageTitle;
    public Text ShopBeginnerPackageExplain;
    public Text ShopBeginnertPackageBuy;
    public Text ShopNoAdsPackageTitle;
    public Text ShopNoAdsPackageExplain;
    public Text ShopNoAdsPackageBuy;
    public Text ShopItemPackageTitle;
    public Text ShopItemPackageExplain;
    public Text ShopItemPackageBuy;
    public Text ShopRubyTitle0;
    public Text ShopRubyExplain0;
    public Text ShopRubyBuy0;
    public Text ShopRubyTitle1;
    public Text ShopRubyExplain1;
    public Text ShopRubyBuy1;
    public Text ShopRubyTitle2;
    public Text ShopRubyExplain2;
    public Text ShopRubyBuy2;
    public Text ShopRubyTitle3;
    public Text ShopRubyExplain3;
    public Text ShopRubyBuy3;
    public Text ShopRubyTitle4;
    public Text ShopRubyExplain4;
    public Text ShopRubyBuy4;
    public Text ShopRubyTitle5;
    public Text ShopRubyExplain5;
    public Text ShopRubyBuy5;
    public Text ShopRubyTitle6;
    public Text ShopRubyExplain6;
    public Text ShopRubyBuy6;            
    public Text ShopUpgradeTitle15;
    public Text ShopUpgradeExplain15;
    public Text ShopUpgradeBuy15;
    public Text ShopSwapTitle15;
    public Text ShopSwapExplain15;
    public Text ShopSwapBuy15;
    public Text ShopBombTitle15;
    public Text ShopBombExplain15;
    public Text ShopBombBuy15;
    public Text ShopUpgradeTitle3;
    public Text ShopUpgradeExplain3;
    public Text ShopUpgradeBuy3;
    public Text ShopSwapTitle3;
    public Text ShopSwapExplain3;
    public Text ShopSwapBuy3;
    public Text ShopBombTitle3;
    public Text ShopBombExplain3;
    public Text ShopBombBuy3;
    public Text ShopClose;
    //Shop-끝. 

    //Select Age-시작. 
    public Text SelectAgeTitle;
    /// <summary>
    /// SelectAgeRank, and the SelectAgeContentStage array, only receive a font from this class.
    /// Their text is not set here.
    /// </summary>
    public Text SelectAgeTotalScore;
    public Text SelectAgeRank;
    public Text SelectAgeTapTour;
    public Text SelectAgeTapRank;
    /// <summary>
    /// These arrays are walked by index in SetPlayLanguage. SelectAgeContentTitleRank indexes
    /// AGE_TITLE directly, SelectAgeContentTitle and SelectAgeContentSubTitle index the StatesAges
    /// tables, so each array must not be longer than the table it indexes.
    /// </summary>
    public Text[] SelectAgeContentTitle;
    public Text[] SelectAgeContentSubTitle;
    public Text[] SelectAgeContentPlay;
    public Text[] SelectAgeContentStage;
    public Text[] SelectAgeContentTitleRank;
    public Text[] SelectAgeContentPlayRank;
    public Text SelectAgeClose;
    //Select Age-끝. 

    //Goal-시작. 
    public Text GoalTitle;
    /// <summary>
    /// GoalAgeName and GoalSubAgeName only get a font. SetPlayLanguage writes the title, content
    /// and close text of this group.
    /// </summary>
    public Text GoalAgeName;
    public Text GoalSubAgeName;
    public Text GoalContent;
    public Text GoalClose;
    //Goal-끝. 

    //Option-시작. 
    public Text OptionTitle;
    public Text OptionTutorial;
    public Text OptionClose;
    //Option-끝. 

    //Stage Clear-시작. 
    public Text StageClearTitle;
    /// <summary>
    /// StageClearName, StageClearSubName, StageClearStage and StageClearScore only get a font here.
    /// Only the title and explanation text are written in SetPlayLanguage.
    /// </summary>
    public Text StageClearName;
    public Text StageClearSubName;
    public Text StageClearStage;
    public Text StageClearExplain;
    public Text StageClearScore;
    //Stage Clear-끝. 

    //Develop-시작. 
    public Text DevelopTitle;
    public Text DevelopContent;
    public Text DevelopOk;
    public Text UnlockOk;
    public Text UnlockUnlock;
    //Develop-끝. 

    //Finish-시작. 
    public Text FinishTitle;
    public Text FinishContent;
    public Text FinishYes;
    public Text FinishNo;
    //Finsh-끝. 

    //Treasure-시작. 
    public Text TreasureTitle;
    public Text TreasureContent;
    public Text TreasureYes;
    public Text TreasureNo;
    //Treasure-끝.

    //Treasure Reward-시작. 
    public Text TreasureRewardTitle;
    public Text TreasureRewardOk;
    //Treasure Reward-끝. 

    //Present-시작. 
    public Text PresentTitle;
    public Text PresentContent;
    public Text PresentYes;
    public Text PresentNo;
    public Text PresentNotice;
    //Present-끝. 

    //FinishCanvs-시작.
    public Text FinishCanvasTitle;
    public Text FinishCanvasContent;
    public Text FinishCanvasTitleLow;
    public Text FinishCanvasContentLow;
    //FinishCanvs-끝.

    //Language-시작
    public Text LanguageClose;
    //Language-끝. 

    //Close-시작
    public Text ItemCancel;
    //Close-끝

    //Review-시작.
    public Text ReviewEnjoyTitle;
    public Text ReviewEnjoyContent;
    public Text ReviewEnjoyYes;
    public Text ReviewEnjoyNo;
    public Text ReviewFeedbackTitle;
    public Text ReviewFeedbackContent;
    public Text ReviewFeedbackYes;
    public Text ReviewFeedbackNo;
    public Text ReviewStoreTitle;
    public Text ReviewStoreContent;
    public Text ReviewStoreYes;
    public Text ReviewStoreNo;
    //Review-끝.

    //ShopPurchaseComplete-시작.
    public Text ShopPurchaseCompleteTitle;
    public Text ShopPurchaseCompleteContent;
    public Text ShopPurchaseCompleteOk;
    //ShopPurchaseComplete-끝.

    //ShopWarningRuby-시작.
    public Text ShopWarningRubyTitle;
    public Text ShopWarningRubyContent;
    public Text ShopWarningRubyOk;
    //ShopWarningRuby-끝.

    //CollectShop-시작.
    public Text CollectShopTitle;
    /// <summary>
    /// The CollectShop title and both table sections get a font but no text from this class. Only
    /// CollectShopClose gets localized text.
    /// </summary>
    public Text CollectShopTable1_Title;
    public Text CollectShopTable1_Content1;
    public Text CollectShopTable1_Content2;
    public Text CollectShopTable1_Button1;
    public Text CollectShopTable1_Button2;
    public Text CollectShopTable2_Title;
    public Text CollectShopTable2_Content1;
    public Text CollectShopTable2_Content2;
    public Text CollectShopTable2_Button1;
    public Text CollectShopTable2_Button2;
    public Text CollectShopClose;
    //CollectShop-끝.

    //Collect-시작.
    public Text CollectTitle;
    public Text CollectBaseTitle;
    public Text CollectBaseBuildingA;
    public Text CollectBaseBuildingB;
    public Text CollectOk;
    public Text CollectShop;
    //Collect-끝.

    //Special Reward-시작.
    public Text SpecialRewardTitle;
    public Text SpecialRewardContent;
    public Text SpecialRewardYes;
    public Text SpecialRewardNo;
    //Special Reward-끝.

    //Buy NoAds-시작.
    public Text BuyNoAdsTitle;
    public Text BuyNoAdsContent;
    public Text BuyNoAdsBuy;
    public Text BuyNoAdsCancel;
    //Buy NoAds-끝.

    //Warning No ads-시작.
    public Text WarningNoAds;
    public Text WarningNoAdsTitle;
    public Text WarningNoAdsClose;
    //Warning No ads-끝.

    //No Network-시작.
    public Text WarningNoNetwork;
    public Text WarningNoNetworkTitle;
    public Text WarningNoNetworkClose;
    //No Network-끝.

    //Daily Quest-시작.
    public Text DailyQuestTitle;
    /// <summary>
    /// The four DailyQuest...Button labels only get a font. Their sibling labels show either a
    /// loaded explanation or a fixed "X n" count.
    /// </summary>
    public Text DailyQuestContent;
    public Text DailyQuestPlay;
    public Text DailyQuestPlayButton;
    public Text DailyQuestPlayContent;
    public Text DailyQuestCombine;
    public Text DailyQuestCombineButton;
    public Text DailyQuestCombineContent;
    public Text DailyQuestItem;
    public Text DailyQuestItemButton;
    public Text DailyQuestItemContent;
    public Text DailyQuestTreasure;
    public Text DailyQuestTreasureButton;
    public Text DailyQuestTreasureContent;
    public Text DailyQuestOk;    
    //Daily Quest-끝.

    //Quest Reward-시작.
    public Text QuestRewardTitle;
    public Text QuestRewardContent;
    public Text QuestRewardOk;
    //Quest Reward-끝.

    //Sign In-시작.
    public Text SignInTitle;
    public Text SignInContentTitle;
    public Text SignInContent;
    public Text SignInButtonSignIn;
    public Text SignInButtonClose;
    //Sign In-끝.

    //Present Get-시작.
    public Text PresentGet;
    //Present Get-끝.

    //Main-시작.
    public Text MainStage;  
    /// <summary>
    /// GoalNotice only gets a font. MainStage gets its text built from the STAGE template in
    /// SetPlayLanguage.
    /// </summary>
    public Text GoalNotice;
    //Main-끝.

    //Change Mode-시작.
    public Text ChangeModeTitle;
    /// <summary>
    /// ChangeModeTitle and ChangeModeContent only get a font. SetPlayLanguage writes just the yes
    /// and no buttons of this popup.
    /// </summary>
    public Text ChangeModeContent;
    public Text ChangeModeYes;
    public Text ChangeModeNo;
    //Change Mode-끝.

    //State Ranking-시작.
    public Text RankModeOpenTitle;
    public Text RankModeOpenContent;
    public Text RankModeOpenOk;
    //State Ranking-끝.

    //Mode Button-시작.
    public Text ModeButtonRankTitle;
    public Text ModeButtonTourTitle;
    //Mode Button-끝.

    //언어를 설정한다.
    private static int LANGUAG_LINE_NUM = 400;
    /// <summary>
    /// Writes the current LanguageData strings into the labels, so SetLnaguage must have filled
    /// LanguageData first, or labels get null or stale text. Several font sizes depend on
    /// States._CURRENT_LANGUAGE or on string length, and these sizes are reassigned on each call,
    /// so switching languages also resets them. MainStage replaces "[stage_num]" in STAGE with
    /// States._CURRENT_TOUR_STAGE + 1, padded to three digits by "D3": stage index 4 gives "005",
    /// and index 119 gives "120".
    /// </summary>
    public void SetPlayLanguage()
    {
        //튜토리얼 팝업-시작.
        TutorialTitls.text = LanguageData.TUTORIAL_TITLE;
        // Sets the tutorial labels from strings loaded for the shop and select-age screens as well
        // as the tutorial's own lines. A change to those shared strings shows up in both places.
        TutorialTapHowTo.text = LanguageData.SELECT_AGE_PLAY;
        TutorialTapItem.text = LanguageData.SHOP_ITEM_TITLE;
        TutorialSubTitlsType1.text = LanguageData.TUTORIAL_TYPE_1_SUB_TITLE;
        TutorialSubTitlsType2.text = LanguageData.TUTORIAL_TYPE_2_SUB_TITLE;
        TutorialSubTitlsType3.text = LanguageData.TUTORIAL_TYPE_3_SUB_TITLE;
        // Each tutorial body is two loaded lines joined with "\n", so the label shows them on two
        // rows. The loader stores each line separately and has no way to hold a line break inside
        // one entry.
        TutorialContentType1.text = LanguageData.TUTORIAL_TYPE_1_CONTENT_1 + "\n" + LanguageData.TUTORIAL_TYPE_1_CONTENT_2;
        TutorialContentType2.text = LanguageData.TUTORIAL_TYPE_2_CONTENT_1 + "\n" + LanguageData.TUTORIAL_TYPE_2_CONTENT_2;
        TutorialContentType3.text = LanguageData.TUTORIAL_TYPE_3_CONTENT_1 + "\n" + LanguageData.TUTORIAL_TYPE_3_CONTENT_2;
        TutorialSwap.text = LanguageData.ITEM_SWAP;
        TutorialSwapExplain.text = LanguageData.ITEM_SWAP_EXPLAIN;
        TutorialBomb.text = LanguageData.ITEM_DELETE;
        TutorialBombExplain.text = LanguageData.ITEM_DELETE_EXPLAIN;
        TutorialUpgrade.text = LanguageData.ITEM_UPGRADE;
        TutorialUpgradeExplain.text = LanguageData.ITEM_UPGRADE_EXPLAIN;
        TutorialOk.text = LanguageData.CLOSE;
        //튜토리얼 팝업-끝.

        //Daily 팝업-시작. 
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.FR) { 
            // French gets the smaller size 40 for the daily title, and every other language gets
            // 50. Both branches are kept because the size has to be reset when the language
            // changes away from French.
            DailyTitle.fontSize = 40;
        } else {
            DailyTitle.fontSize = 50;
        }
        DailyTitle.text = LanguageData.DAILY_TITLE;
        // Each daily reward label is an item name, a newline, then a reward phrase. DailyType1 and
        // DailyType7 use ITEM_ALL, while the middle days use single item names with DAILY_TYPE_2.
        DailyType1.text = LanguageData.ITEM_ALL + "\n" + LanguageData.DAILY_TYPE_1;
        DailyType2.text = LanguageData.ITEM_DELETE + "\n" + LanguageData.DAILY_TYPE_2;
        DailyType3.text = LanguageData.ITEM_SWAP + "\n" + LanguageData.DAILY_TYPE_2;
        DailyType4.text = LanguageData.ITEM_DELETE + "\n" + LanguageData.DAILY_TYPE_2;
        DailyType5.text = LanguageData.ITEM_SWAP + "\n" + LanguageData.DAILY_TYPE_2;
        DailyType6.text = LanguageData.ITEM_UPGRADE + "\n" + LanguageData.DAILY_TYPE_2;
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.DE) { 
            // For German the last day's item name and phrase are joined by a space instead of a
            // newline. Other languages split them over two rows.
            DailyType7.text = LanguageData.ITEM_ALL + " " + LanguageData.DAILY_TYPE_3;
        } else {
            DailyType7.text = LanguageData.ITEM_ALL + "\n" + LanguageData.DAILY_TYPE_3;
        }
        DailyOk.text = LanguageData.CLOSE;
        // The reward popup reuses DAILY_TITLE as its heading and CLOSE on its ad button, so no
        // separate strings are loaded for them.
        DailyRewardTitle.text = LanguageData.DAILY_TITLE;
        DailyRewardAds.text = LanguageData.CLOSE;
        //Daily 팝업-끝. 

        //Retry 팝업-시작. 
        RetryTitle.text = LanguageData.WARNING;
        // The retry warning is the retry question plus the shared WARNING_NO_SAVE line on a second
        // row. The select-age warning below uses the same second line.
        RetryContent.text = LanguageData.RETRY_CONTENT + "\n" + LanguageData.WARNING_NO_SAVE;
        RetryYes.text = LanguageData.YES;
        RetryNo.text = LanguageData.NO;
        //Retry 팝업-끝. 

        //Select Age-시작. 
        SelAgeWarningTitle.text = LanguageData.WARNING;
        // The select-age warning shares WARNING as its title and YES and NO for its buttons, like
        // the retry popup.
        SelAgeWarningContent.text = LanguageData.SELECT_AGE + "\n" + LanguageData.WARNING_NO_SAVE;
        SelAgeWarningYes.text = LanguageData.YES;
        SelAgeWarningNo.text = LanguageData.NO;
        //Select Age-끝. 

        //Quit 팝업-시작. 
        QuitTitle.text = LanguageData.QUIT_TITLE;
        // The quit popup text comes from its own two loaded strings, and its buttons use the
        // shared YES and NO.
        QuitContent.text = LanguageData.QUIT_CONTENT;
        QuitYes.text = LanguageData.YES;
        QuitNo.text = LanguageData.NO;
        //Quit 팝업-끝. 

        //Clear Reward-시작. 
        ClearRewardTitle.text = LanguageData.STAGE_CLEAR_REWARD_TITLE;
        // ClearRewardAds shows CLOSE.
        ClearRewardAds.text = LanguageData.CLOSE;
        //Clear Reward-끝. 

        //Shop-시작. 
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.ES
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.BR
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.PT) {
            // Spanish, Brazilian and Portuguese get size 24 for both upgrade item titles, and
            // every other language gets 28. The else branch restores 28 when the language is
            // switched away from these three.
            ShopUpgradeTitle3.fontSize = 24;
            ShopUpgradeTitle15.fontSize = 24;

        } else {
            ShopUpgradeTitle3.fontSize = 28;
            ShopUpgradeTitle15.fontSize = 28;
        }
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.ES) {
            // Only Spanish shrinks the item package title, to 23. Every other language uses 28.
            ShopItemPackageTitle.fontSize = 23;         
        } else {
            ShopItemPackageTitle.fontSize = 28;
        }
        // The shop title reuses VIEW_SHOP, and the tab labels come from the package, item and ruby
        // title strings.
        ShopTitle.text = LanguageData.VIEW_SHOP;
        ShopTapPackTitle.text = LanguageData.SHOP_PACKAGE_TITLE;
        ShopTapItemTitle.text = LanguageData.SHOP_ITEM_TITLE;
        ShopTapRubyTitle.text = LanguageData.SHOP_RUBY_TITLE;

        ShopBeginnerPackageTitle.text = LanguageData.SHOP_PACK_BEGINNER_TITLE;
        // The beginner and item packages show their first explanation line, and the no-ads package
        // shows SHOP_NOADS_EXPLAIN2. The Buy NoAds popup later uses SHOP_NOADS_EXPLAIN1 instead.
        ShopBeginnerPackageExplain.text = LanguageData.SHOP_PACK_BEGINNER_EXPLAIN1;
        ShopBeginnertPackageBuy.text = LanguageData.SHOP_GET;
        ShopNoAdsPackageTitle.text = LanguageData.SHOP_NOADS_TITLE;
        ShopNoAdsPackageExplain.text = LanguageData.SHOP_NOADS_EXPLAIN2;
        ShopNoAdsPackageBuy.text = LanguageData.SHOP_GET;
        ShopItemPackageTitle.text = LanguageData.SHOP_PACK_ITEM_TITLE;
        ShopItemPackageExplain.text = LanguageData.SHOP_PACK_ITEM_EXPLAIN1;
        ShopItemPackageBuy.text = LanguageData.SHOP_GET;

        // Ruby slot 0 shows the SHOP_RUBY_ADS strings, while slots 1 to 6 use SHOP_RUBY_TITLEn and
        // SHOP_RUBY_EXPLAINn with SHOP_GET on the buy button. Only slots 1 to 6 get buy text from
        // this method.
        ShopRubyTitle0.text = LanguageData.SHOP_RUBY_ADS;
        ShopRubyExplain0.text = LanguageData.SHOP_RUBY_ADS_EXPLAIN1;
        ShopRubyTitle1.text = LanguageData.SHOP_RUBY_TITLE1;
        ShopRubyExplain1.text = LanguageData.SHOP_RUBY_EXPLAIN1;
        ShopRubyBuy1.text = LanguageData.SHOP_GET;
        ShopRubyTitle2.text = LanguageData.SHOP_RUBY_TITLE2;
        ShopRubyExplain2.text = LanguageData.SHOP_RUBY_EXPLAIN2;
        ShopRubyBuy2.text = LanguageData.SHOP_GET;
        ShopRubyTitle3.text = LanguageData.SHOP_RUBY_TITLE3;
        ShopRubyExplain3.text = LanguageData.SHOP_RUBY_EXPLAIN3;
        ShopRubyBuy3.text = LanguageData.SHOP_GET;
        ShopRubyTitle4.text = LanguageData.SHOP_RUBY_TITLE4;
        ShopRubyExplain4.text = LanguageData.SHOP_RUBY_EXPLAIN4;
        ShopRubyBuy4.text = LanguageData.SHOP_GET;
        ShopRubyTitle5.text = LanguageData.SHOP_RUBY_TITLE5;
        ShopRubyExplain5.text = LanguageData.SHOP_RUBY_EXPLAIN5;
        ShopRubyBuy5.text = LanguageData.SHOP_GET;
        ShopRubyTitle6.text = LanguageData.SHOP_RUBY_TITLE6;
        ShopRubyExplain6.text = LanguageData.SHOP_RUBY_EXPLAIN6;
        ShopRubyBuy6.text = LanguageData.SHOP_GET;

        // Item titles append a literal count to the loaded item name, for example ITEM_UPGRADE + "
        // x24". The count is not translated, so it reads the same in every language.
        ShopUpgradeTitle15.text = LanguageData.ITEM_UPGRADE + " x24";
        ShopUpgradeExplain15.text = LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN24;
        // Prices are fixed integers turned into text with ToString(), so 1000 shows as "1000" with
        // no grouping separator. Changing a price here only changes the label, not what the shop
        // charges.
        ShopUpgradeBuy15.text = 1000.ToString();
        ShopSwapTitle15.text = LanguageData.ITEM_SWAP + " x24";
        ShopSwapExplain15.text = LanguageData.SHOP_ITEM_SWAP_EXPLAIN24;
        ShopSwapBuy15.text = 500.ToString();
        ShopBombTitle15.text = LanguageData.ITEM_DELETE + " x24";
        ShopBombExplain15.text = LanguageData.SHOP_ITEM_BOMB_EXPLAIN24;
        ShopBombBuy15.text = 400.ToString();
        ShopUpgradeTitle3.text = LanguageData.ITEM_UPGRADE + " x4";
        ShopUpgradeExplain3.text = LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN4;
        ShopUpgradeBuy3.text = 200.ToString();
        ShopSwapTitle3.text = LanguageData.ITEM_SWAP + " x4";
        ShopSwapExplain3.text = LanguageData.SHOP_ITEM_SWAP_EXPLAIN4;
        ShopSwapBuy3.text = 100.ToString();
        ShopBombTitle3.text = LanguageData.ITEM_DELETE + " x4";
        ShopBombExplain3.text = LanguageData.SHOP_ITEM_BOMB_EXPLAIN4;
        ShopBombBuy3.text = 80.ToString();
        ShopClose.text = LanguageData.CLOSE;
        //Shop-끝. 

        //Select Age-시작. 
        SelectAgeTitle.text = LanguageData.SELECT_AGE_TITLE;
        // The two mode tabs take MODE_NORMAL and MODE_RANKING.
        SelectAgeTotalScore.text = LanguageData.SELECT_AGE_TOTAL_SCORE;
        SelectAgeTapTour.text = LanguageData.MODE_NORMAL;
        SelectAgeTapRank.text = LanguageData.MODE_RANKING;

        // Ranking-mode titles map one to one onto AGE_TITLE, slot i showing age i. SetLnaguage
        // fills AGE_TITLE[0] to AGE_TITLE[11], so this array should hold at most 12 labels.
        for (int i = 0; i < SelectAgeContentTitleRank.Length; i++) {          
            //시대이름 긴시대는 글씨를 작게.
            if (LanguageData.AGE_TITLE[i].Length > 10) {
                SelectAgeContentTitleRank[i].fontSize = 20;
            } else {
                SelectAgeContentTitleRank[i].fontSize = 25;
            }
            SelectAgeContentTitleRank[i].text = LanguageData.AGE_TITLE[i];
        }

        // Tour-mode titles go through StatesAges.COUNTRY_BY_STAGE. If COUNTRY_BY_STAGE[i] is 3,
        // label i shows AGE_TITLE[3], so several stage slots can show the same age name. The same
        // 10-character rule sets their size.
        for (int i = 0; i < SelectAgeContentTitle.Length; i++) {           
            //시대이름 긴시대는 글씨를 작게.
            if (LanguageData.AGE_TITLE[StatesAges.COUNTRY_BY_STAGE[i]].Length > 10) {
                SelectAgeContentTitle[i].fontSize = 20;
            } else {
                SelectAgeContentTitle[i].fontSize = 25;
            }
            SelectAgeContentTitle[i].text = LanguageData.AGE_TITLE[StatesAges.COUNTRY_BY_STAGE[i]];
        }

        for (int i = 0; i < SelectAgeContentSubTitle.Length; i++) {
            // A stage that is its age's last day gets STAGE_SUB_TITLE_LAST, whatever its day
            // number. For example, with COUNTRY_COUNT 4 for the stage's age, day 3 (4 − 1) takes
            // this branch.
            if (StatesAges.DAY_BY_STAGE[i] == StatesAges.COUNTRY_COUNT[StatesAges.COUNTRY_BY_STAGE[i]] - 1) {
                SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_LAST;
            } else {
                // Days 0 to 5 map to STAGE_SUB_TITLE_1 to STAGE_SUB_TITLE_6. A larger day that is
                // not the last falls to the default and also shows STAGE_SUB_TITLE_LAST. For
                // example, day 1 of an age with 4 days shows STAGE_SUB_TITLE_2.
                switch (StatesAges.DAY_BY_STAGE[i]) {
                    case 0:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_1;
                        break;
                    case 1:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_2;
                        break;
                    case 2:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_3;
                        break;
                    case 3:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_4;
                        break;
                    case 4:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_5;
                        break;
                    case 5:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_6;
                        break;
                    default:
                        SelectAgeContentSubTitle[i].text = LanguageData.STAGE_SUB_TITLE_LAST;
                        break;
                }
            }
        }

        // Tour-mode play buttons show SELECT_AGE_PLAY, and the ranking-mode buttons in the next
        // loop show SELECT_AGE_CHALLENGE.
        for (int i = 0; i < SelectAgeContentPlay.Length; i++) {
            SelectAgeContentPlay[i].text = LanguageData.SELECT_AGE_PLAY;
        }
        for (int i = 0; i < SelectAgeContentPlayRank.Length; i++) {
            SelectAgeContentPlayRank[i].text = LanguageData.SELECT_AGE_CHALLENGE;
        }
        SelectAgeClose.text = LanguageData.CLOSE;
        //Select Age-끝. 

        //Goal-시작.
        GoalTitle.text = LanguageData.MENU_TITLE;
        // The goal popup title uses MENU_TITLE, not the loaded GOAL_TITLE. Its body is the two
        // goal lines joined by a single space, so they flow as one paragraph.
        GoalContent.text = LanguageData.GOAL_CONTENT1 + " " + LanguageData.GOAL_CONTENT2;
        GoalClose.text = LanguageData.CLOSE;
        //Goal-끝.

        //Option-시작.
        OptionTitle.text = LanguageData.OPTION_TITLE;
        OptionTutorial.text = LanguageData.OPTION_TUTORIAL;
        OptionClose.text = LanguageData.CLOSE;
        //Option-끝.

        //Stage Clear-시작. 
        StageClearTitle.text = LanguageData.STAGE_CLEAR_TITLE;
        // The stage clear explanation joins three LanguageData lines with newlines, giving a
        // three-row block.
        StageClearExplain.text = LanguageData.STAGE_CLEAR_EXPLAIN_LAST_1 + "\n"
            + LanguageData.STAGE_CLEAR_EXPLAIN_LAST_2 + "\n"
            + LanguageData.STAGE_CLEAR_EXPLAIN_LAST_3;
        //Stage Clear-끝. 

        //Develop -시작.
        DevelopTitle.text = LanguageData.DEVELOP_TITLE;
        // The develop popup shows DEVELOP_CONTENT_2. The unlock popup's two buttons share CLOSE
        // and UNLOCK.
        DevelopContent.text = LanguageData.DEVELOP_CONTENT_2;
        DevelopOk.text = LanguageData.CLOSE;
        UnlockOk.text = LanguageData.CLOSE;
        UnlockUnlock.text = LanguageData.UNLOCK;
        //Develop -끝. 

        //Finish-시작. 
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.FR) {
            // French uses size 19 for the retry button and other languages use 25. The length
            // check further down assigns FinishYes.fontSize again.
            FinishYes.fontSize = 19;
        } else {
            FinishYes.fontSize = 25;
        }
        FinishTitle.text = LanguageData.FINISH_TITLE;
        // The finish popup body is three loaded lines separated by newlines.
        FinishContent.text = LanguageData.FINISH_CONTENT_1 
            + "\n" 
            + LanguageData.FINISH_CONTENT_2
            + "\n"
            + LanguageData.FINISH_CONTENT_3;
        // Button labels longer than 8 characters get size 20, otherwise 25. For example a
        // 9-character retry label gets 20 and a 6-character one gets 25. This assignment is the
        // one FinishYes keeps.
        if (LanguageData.FINISH_BUTTON_RETRY.Length > 8) {
            FinishYes.fontSize = 20;
        } else {
            FinishYes.fontSize = 25;
        }
        FinishYes.text = LanguageData.FINISH_BUTTON_RETRY;
        // The continue button follows the same rule as the retry button: more than 8 characters
        // gives 20, otherwise 25.
        if (LanguageData.FINISH_BUTTON_CONTINUE.Length > 8) {
            FinishNo.fontSize = 20;
        } else {
            FinishNo.fontSize = 25;
        }
        FinishNo.text = LanguageData.FINISH_BUTTON_CONTINUE;
        //Finsh-끝. 

        //Treasure-시작. 
        TreasureTitle.text = LanguageData.TREASURE_TITLE;
        // The treasure popup body is two loaded lines on separate rows, with shared YES and NO
        // buttons.
        TreasureContent.text = LanguageData.TREASURE_CONTENT_1 + "\n" + LanguageData.TREASURE_CONTENT_2;
        TreasureYes.text = LanguageData.YES;
        TreasureNo.text = LanguageData.NO;
        //Treasure-끝.

        //Treasure Reward-시작. 
        TreasureRewardTitle.text = LanguageData.TREASURE_REWARD_TITLE;
        // The treasure reward popup only needs its title and the shared CLOSE.
        TreasureRewardOk.text = LanguageData.CLOSE;
        //Treasure Reward-끝.

        //Present-시작. 
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.ES) { 
            // Spanish shrinks the present popup body to 23, and other languages use 26.
            PresentContent.fontSize = 23;
        } else {
            PresentContent.fontSize = 26;
        }
        PresentTitle.text = LanguageData.VIEW_PRESENT;
        // The present popup reuses the two treasure lines as its body and VIEW_PRESENT as its
        // title. Its notice shows PRESENT_GET, the same string as the PresentGet label.
        PresentContent.text = LanguageData.TREASURE_CONTENT_1 + "\n" + LanguageData.TREASURE_CONTENT_2;
        PresentYes.text = LanguageData.YES;
        PresentNo.text = LanguageData.NO;
        PresentNotice.text = LanguageData.PRESENT_GET;
        //Present-끝.

        //FinishCanvs-시작.
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.RU) {
            // Russian gets size 38 for the high-result title, and other languages get 50.
            FinishCanvasTitle.fontSize = 38;
        } else {
            FinishCanvasTitle.fontSize = 50;
        }
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.FR) {
            // French gets 36 for the low-result title, and other languages get 40.
            FinishCanvasTitleLow.fontSize = 36;
        } else {
            FinishCanvasTitleLow.fontSize = 40;
        }
        FinishCanvasTitle.text = LanguageData.FINISH_RESULT_TITLE_HIGH;
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.DE
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.UK) {
            // German and the UK setting use size 30 for both result bodies, and other languages
            // use 25. The two bodies always share one size.
            FinishCanvasContent.fontSize = 30;
            FinishCanvasContentLow.fontSize = 30;
        } else {
            FinishCanvasContent.fontSize = 25;
            FinishCanvasContentLow.fontSize = 25;
        }
        // Each result body joins two loaded lines with a newline. The high and low variants use
        // separate strings.
        FinishCanvasContent.text = LanguageData.FINISH_RESULT_CONTENT_HIGH1 + "\n" + LanguageData.FINISH_RESULT_CONTENT_HIGH2;
        FinishCanvasTitleLow.text = LanguageData.FINISH_RESULT_TITLE_LOW;
        FinishCanvasContentLow.text = LanguageData.FINISH_RESULT_CONTENT_LOW1 + "\n" + LanguageData.FINISH_RESULT_CONTENT_LOW2;
        //FinishCanvs-끝.

        //Review-시작.
        ReviewEnjoyTitle.text = LanguageData.REVIEW_TITLE;
        // The three review popups share REVIEW_TITLE. The enjoy and feedback popups use YES and
        // NO.
        ReviewEnjoyContent.text = LanguageData.REVIEW_ENJOY_CONTET;
        ReviewEnjoyYes.text = LanguageData.YES;
        ReviewEnjoyNo.text = LanguageData.NO;
        ReviewFeedbackTitle.text = LanguageData.REVIEW_TITLE;
        ReviewFeedbackContent.text = LanguageData.REVIEW_FEEDBACK_CONTET1 + "\n" + LanguageData.REVIEW_FEEDBACK_CONTET2;
        ReviewFeedbackYes.text = LanguageData.YES;
        ReviewFeedbackNo.text = LanguageData.NO;
        ReviewStoreTitle.text = LanguageData.REVIEW_TITLE;
        ReviewStoreContent.text = LanguageData.REVIEW_STORE_CONTET1 + "\n" + LanguageData.REVIEW_STORE_CONTET2;
        // The store review popup uses its own comment and later labels instead of YES and NO.
        ReviewStoreYes.text = LanguageData.REVIEW_STORE_COMMENT;
        ReviewStoreNo.text = LanguageData.REVIEW_STORE_LATER;
        //Review-끝.

        //Language-시작
        LanguageClose.text = LanguageData.CLOSE;
        //Language-끝. 

        //Close-시작
        ItemCancel.text = LanguageData.CLOSE;
        //Close-끝

        //ShopPurchaseComplete-시작.
        ShopPurchaseCompleteTitle.text = LanguageData.SHOP_PURCHASE_COMPLETE_TITLE;
        // Purchase-complete and ruby-warning popups each take a title, a content line and CLOSE.
        ShopPurchaseCompleteContent.text = LanguageData.SHOP_PURCHASE_COMPLETE_CONTENT;
        ShopPurchaseCompleteOk.text = LanguageData.CLOSE;
        //ShopPurchaseComplete-끝.

        //ShopWarningRuby-시작.
        ShopWarningRubyTitle.text = LanguageData.SHOP_WARNING_RUBY_TITLE;
        ShopWarningRubyContent.text = LanguageData.SHOP_WARNING_RUBY_CONTENT;
        ShopWarningRubyOk.text = LanguageData.CLOSE;
        //ShopWarningRuby-끝.

        //CollectShop-시작.
        CollectShopClose.text = LanguageData.CLOSE;
        //CollectShop-끝.

        //Collect-시작.
        CollectTitle.text = LanguageData.COLLECT_TITLE;
        // In the collect screen, the OK button shows CLOSE and the shop button shows
        // COLLECT_CHANGE.
        CollectOk.text = LanguageData.CLOSE;
        CollectShop.text = LanguageData.COLLECT_CHANGE;
        //Collect-끝.

        //CurrentAges-시작. 
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.FR
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.BR
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.PT) {
            // French, Brazilian and Portuguese shrink the sign-in option label to 20, and other
            // languages use 25.
            OptionSignIn.fontSize = 20;
        } else {
            OptionSignIn.fontSize = 25;
        }
        // The option entry always shows the Google sign-in string. OPTION_SIGN_IN_APPLE is loaded
        // but not placed on any label here.
        OptionSignIn.text = LanguageData.OPTION_SIGN_IN_GOOGLE;
        OptionLeaderboard.text = LanguageData.OPTION_LEADERBOARD;
        OptionAchievement.text = LanguageData.OPTION_ACHIEVEMENT;
        //CurrentAges-끝. 

        //Special Reward-시작.
        SpecialRewardTitle.text = LanguageData.SPECIAL_REWARD_TITLE;
        // The special reward popup uses its own title and content with the shared YES and NO
        // buttons.
        SpecialRewardContent.text = LanguageData.SPECIAL_REWARD_CONTENT;
        SpecialRewardYes.text = LanguageData.YES;
        SpecialRewardNo.text = LanguageData.NO;
        //Special Reward-끝.

        //Buy NoAds-시작.
        BuyNoAdsTitle.text = LanguageData.SHOP_NOADS_TITLE;
        // The no-ads purchase popup shows SHOP_NOADS_EXPLAIN1, while the shop's no-ads card shows
        // SHOP_NOADS_EXPLAIN2. Its buy button borrows COLLECT_SHOP_BUY and its cancel button uses
        // CANCEL.
        BuyNoAdsContent.text = LanguageData.SHOP_NOADS_EXPLAIN1;
        BuyNoAdsBuy.text = LanguageData.COLLECT_SHOP_BUY;
        BuyNoAdsCancel.text = LanguageData.CANCEL;
        //Buy NoAds-끝.

        //Warning No ads-시작.
        WarningNoAds.text = LanguageData.NO_READY_ADS;
        // The no-ads and no-network warnings share WARNING as their title and CLOSE as their
        // button. Their messages are NO_READY_ADS and NOT_CONNECT_INTERNET.
        WarningNoAdsTitle.text = LanguageData.WARNING;
        WarningNoAdsClose.text = LanguageData.CLOSE;
        //Warning No ads-끝.

        //No Network-시작.
        WarningNoNetwork.text = LanguageData.NOT_CONNECT_INTERNET;
        WarningNoNetworkTitle.text = LanguageData.WARNING;
        WarningNoNetworkClose.text = LanguageData.CLOSE;
        //No Network-끝.

        //Daily Quest-시작.
        DailyQuestTitle.text = LanguageData.DAILY_QUEST_TITLE;
        if (States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.DE
            || States._CURRENT_LANGUAGE == StatesLanguage.LANGUAGE.UK) {
            // German and the UK setting use size 30 for the quest description, and other languages
            // use 25.
            DailyQuestContent.fontSize = 30;            
        } else {
            DailyQuestContent.fontSize = 25;
        }
        // The quest description is two loaded lines on separate rows.
        DailyQuestContent.text = LanguageData.DAILY_QUEST_EXPLAIN1+ "\n"
            + LanguageData.DAILY_QUEST_EXPLAIN2;
        // Quest reward amounts are fixed numbers shown as "X " plus the value, for example "X 30".
        // Only the explanation beside each amount is translated.
        DailyQuestPlay.text = "X " + 30.ToString();
        DailyQuestPlayContent.text = LanguageData.DAILY_QUEST_PLAY_EXPLAIN1;
        DailyQuestCombine.text = "X " + 30.ToString();
        DailyQuestCombineContent.text = LanguageData.DAILY_QUEST_COMBINE_EXPLAIN1;
        DailyQuestItem.text = "X " + 80.ToString();
        DailyQuestItemContent.text = LanguageData.DAILY_QUEST_ITEM_EXPLAIN1;
        DailyQuestTreasure.text = "X " + 40.ToString();
        DailyQuestTreasureContent.text = LanguageData.DAILY_QUEST_TREASURE_EXPLAIN1;
        DailyQuestOk.text = LanguageData.CLOSE;
        //Daily Quest-끝.

        //Quest Reward-시작.
        QuestRewardTitle.text = LanguageData.DAILY_QUEST_REWARD_TITLE;
        // The quest reward popup sets its title and OK button. QuestRewardContent is left to other
        // code.
        QuestRewardOk.text = LanguageData.CLOSE;
        //Quest Reward-끝.
        
        //Sigin In-Google-시작.
        SignInTitle.text = LanguageData.SIGN_IN_TITLE_GOOGLE;
        // The sign-in popup title always uses the Google variant. The Apple title strings are
        // loaded but not used in this method.
        SignInContentTitle.text = LanguageData.SIGN_IN_CONTENT_TITLE;
        // Each of the three benefit lines is prefixed with "+" and followed by "\n". The text
        // therefore ends with a newline, which adds an empty final row.
        SignInContent.text = "+" + LanguageData.SIGN_IN_CONTENT_1 + "\n"
            + "+" + LanguageData.SIGN_IN_CONTENT_2 + "\n"
            + "+" + LanguageData.SIGN_IN_CONTENT_REWARD + "\n";
        SignInButtonSignIn.text = LanguageData.SIGN_IN_BUTTON_SIGNIN;
        SignInButtonClose.text = LanguageData.CLOSE;
        //Sigin In-Google-끝.

        //Present Get-시작.
        PresentGet.text = LanguageData.PRESENT_GET;
        //Present Get-끝.

        //Main-시작.
        MainStage.text = LanguageData.STAGE.Replace("[stage_num]", (States._CURRENT_TOUR_STAGE + 1).ToString("D3"));        
        //Main-끝.

        //Change Mode-시작.
        ChangeModeYes.text = LanguageData.YES;
        // Only the buttons of the change-mode popup get text here. ChangeModeTitle and
        // ChangeModeContent keep whatever other code gives them.
        ChangeModeNo.text = LanguageData.NO;
        //Change Mode-끝.

        //State Ranking-시작.
        RankModeOpenTitle.text = LanguageData.POPUP_RANKING_TITLE;
        // The ranking-mode popup takes its own title and explanation, and CLOSE as its button.
        RankModeOpenContent.text = LanguageData.POPUP_RANKING_EXPLAIN;
        RankModeOpenOk.text = LanguageData.CLOSE;
        //State Ranking-끝.

        //Mode Button-시작.
        ModeButtonTourTitle.text = LanguageData.BUTTON_CHANGE_TOUR;
        // The two mode buttons take BUTTON_CHANGE_TOUR and BUTTON_CHANGE_RANK.
        ModeButtonRankTitle.text = LanguageData.BUTTON_CHANGE_RANK;
        //Mode Button-끝.
    }   
    /// <summary>
    /// Loads the language at position index of StatesLanguage.FILE_NAME into the static
    /// LanguageData fields, using the order of lines in the file as the only key. It is static and
    /// touches no label, so it can run before any LanguageManager exists. SetPlayLanguage must be
    /// called afterwards for the screen to change.
    /// </summary>
    public static void SetLnaguage(int index){
        //지정된언어를 읽어 LanguageData에 저장한다.
        string[] textData = new string[LANGUAG_LINE_NUM];
        string fileName = StatesLanguage.FILE_NAME[index];
        System.IO.StringReader reader = null;
        string strLine = string.Empty;
        int idx = 0;
        // Loads a TextAsset from a Resources folder under "Langs/" with the configured file name.
        // The file must be packaged as a TextAsset there, otherwise textParam is null and reading
        // .text throws.
        TextAsset textParam = (TextAsset)Resources.Load("Langs/" + fileName, typeof(TextAsset));
        reader = new System.IO.StringReader(textParam.text);
        if (reader != null) {
            strLine = reader.ReadLine();
            // Reads lines until the reader returns null at end of text, or the 400-line cap is
            // hit. Blank lines are kept as empty strings and still take a slot, so an extra empty
            // line shifts every later string by one.
            while (strLine != null) {
                // Trimming removes leading and trailing whitespace, including a trailing '\r' if
                // one is left on the line.
                strLine = strLine.Trim();
                // The two Replace calls shrink inner runs of 2 to 4 spaces to one. For example 4
                // spaces become 2 after the first call, then 1 after the second. A run of 5 ends
                // as 2 spaces.
                strLine = strLine.Replace("   ", " ");
                strLine = strLine.Replace("  ", " ");
                textData[idx] = strLine;
                strLine = reader.ReadLine();              
                idx++;
                // Stops at 400 lines so idx never reaches past the buffer. Lines beyond the 400th
                // are ignored.
                if (LANGUAG_LINE_NUM == idx) {
                    break;
                }
            }
        }
        // From here each textData entry is assigned in file order, so line n of the language file
        // always feeds the n-th assignment. Inserting or removing a line in one file, or
        // reordering these statements, misaligns every string after that point. Each language file
        // must follow this same order.
        idx = 0;
        LanguageData.TUTORIALS_1 = textData[idx++];
        LanguageData.TUTORIALS_2 = textData[idx++];
        LanguageData.TUTORIALS_FINISH = textData[idx++];
        LanguageData.TUTORIALS_SEC_1 = textData[idx++];
        LanguageData.TUTORIALS_SEC_2 = textData[idx++];
        LanguageData.NO_PATH = textData[idx++];
        LanguageData.SELECT_HEXA = textData[idx++];
        LanguageData.NO_UPGRADE = textData[idx++];
        LanguageData.NO_READY_ADS = textData[idx++];
        LanguageData.NOT_CONNECT_INTERNET = textData[idx++];
        LanguageData.OK = textData[idx++];
        LanguageData.YES = textData[idx++];
        LanguageData.NO = textData[idx++];
        LanguageData.CLOSE = textData[idx++];
        LanguageData.CANCEL = textData[idx++];
        LanguageData.UNLOCK = textData[idx++];
        LanguageData.WARNING = textData[idx++];
        // The select-age, retry and quit strings follow, with both WARNING_NO_SAVE variants,
        // before the tutorial popup block.
        LanguageData.SELECT_AGE_PLAY_CONTENT = textData[idx++];
        LanguageData.SELECT_AGE_CHALLENGE_CONTENT = textData[idx++];
        LanguageData.WARNING_NO_SAVE = textData[idx++];
        LanguageData.WARNING_NO_SAVE_2 = textData[idx++];
        LanguageData.RETRY_CONTENT = textData[idx++];
        LanguageData.SELECT_AGE = textData[idx++];
        LanguageData.SELECT_AGE_PLAY = textData[idx++];
        LanguageData.SELECT_AGE_CHALLENGE = textData[idx++];
        LanguageData.SELECT_AGE_TOTAL_SCORE = textData[idx++];
        LanguageData.QUIT_TITLE = textData[idx++];
        LanguageData.QUIT_CONTENT = textData[idx++];
        LanguageData.TUTORIAL_TITLE = textData[idx++];
        LanguageData.TUTORIAL_TYPE_1_SUB_TITLE = textData[idx++];
        LanguageData.TUTORIAL_TYPE_1_CONTENT_1 = textData[idx++];
        LanguageData.TUTORIAL_TYPE_1_CONTENT_2 = textData[idx++];
        LanguageData.TUTORIAL_TYPE_2_SUB_TITLE = textData[idx++];
        LanguageData.TUTORIAL_TYPE_2_CONTENT_1 = textData[idx++];
        LanguageData.TUTORIAL_TYPE_2_CONTENT_2 = textData[idx++];
        LanguageData.TUTORIAL_TYPE_3_SUB_TITLE = textData[idx++];
        LanguageData.TUTORIAL_TYPE_3_CONTENT_1 = textData[idx++];
        LanguageData.TUTORIAL_TYPE_3_CONTENT_2 = textData[idx++];
        // The daily reward, shop tab and collect shop strings come next. DAILY_TYPE_2 is shared by
        // five daily labels in SetPlayLanguage.
        LanguageData.DAILY_TITLE = textData[idx++];
        LanguageData.DAILY_TYPE_1 = textData[idx++];
        LanguageData.DAILY_TYPE_2 = textData[idx++];
        LanguageData.DAILY_TYPE_3 = textData[idx++];
        LanguageData.SHOP_PACKAGE_TITLE = textData[idx++];
        LanguageData.SHOP_ITEM_TITLE = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE = textData[idx++];
        LanguageData.SHOP_BOUGHT = textData[idx++];
        LanguageData.COLLECT_TITLE = textData[idx++];
        LanguageData.COLLECT_SHOP_HOLDING = textData[idx++];
        LanguageData.COLLECT_SHOP_BUY = textData[idx++];
        LanguageData.COLLECT_SHOP_SELECT = textData[idx++];
        LanguageData.COLLECT_SHOP_SELECTED = textData[idx++];
        LanguageData.SELECT_AGE_TITLE = textData[idx++];                      
        LanguageData.GOAL_TITLE = textData[idx++];
        LanguageData.GOAL_CONTENT1 = textData[idx++];
        LanguageData.GOAL_CONTENT2 = textData[idx++];        
        // The options block includes separate on and off strings for background sound and effect
        // sound, and sign-in strings for both Google and Apple.
        LanguageData.OPTION_TITLE = textData[idx++];
        LanguageData.OPTION_SOUND_BG_TITLE_ON = textData[idx++];
        LanguageData.OPTION_SOUND_BG_TITLE_OFF = textData[idx++];
        LanguageData.OPTION_SOUND_EFFECT_TITLE_ON = textData[idx++];
        LanguageData.OPTION_SOUND_EFFECT_TITLE_OFF = textData[idx++];
        LanguageData.OPTION_LANGUAGE = textData[idx++];
        LanguageData.OPTION_TUTORIAL = textData[idx++];
        LanguageData.OPTION_LEADERBOARD = textData[idx++];
        LanguageData.OPTION_ACHIEVEMENT = textData[idx++];
        LanguageData.OPTION_SIGN_IN_GOOGLE = textData[idx++];
        LanguageData.OPTION_SIGN_IN_APPLE = textData[idx++];
        // The stage clear explanations come in pairs for the first through sixth clears, then the
        // last pair, followed by the reward title.
        LanguageData.STAGE_CLEAR_TITLE = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FIRST_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FIRST_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_SECOND_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_SECOND_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_THIRD_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_THIRD_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FOURTH_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FOURTH_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FIFTH_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_FIFTH_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_SIXTH_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_SIXTH_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_LAST_1 = textData[idx++];
        LanguageData.STAGE_CLEAR_EXPLAIN_LAST_2 = textData[idx++];
        LanguageData.STAGE_CLEAR_REWARD_TITLE = textData[idx++];
        LanguageData.DEVELOP_TITLE = textData[idx++];
        LanguageData.DEVELOP_CONTENT_1 = textData[idx++];
        LanguageData.DEVELOP_CONTENT_2 = textData[idx++];
        // The finish popup lines and the high and low result strings are loaded here.
        // SetPlayLanguage joins them with newlines.
        LanguageData.FINISH_TITLE = textData[idx++];
        LanguageData.FINISH_CONTENT_1 = textData[idx++];
        LanguageData.FINISH_CONTENT_2 = textData[idx++];
        LanguageData.FINISH_CONTENT_3 = textData[idx++];
        LanguageData.FINISH_RESULT_TITLE_HIGH = textData[idx++];
        LanguageData.FINISH_RESULT_CONTENT_HIGH1 = textData[idx++];
        LanguageData.FINISH_RESULT_CONTENT_HIGH2 = textData[idx++];
        LanguageData.FINISH_RESULT_TITLE_LOW = textData[idx++];
        LanguageData.FINISH_RESULT_CONTENT_LOW1 = textData[idx++];
        LanguageData.FINISH_RESULT_CONTENT_LOW2 = textData[idx++];
        LanguageData.TREASURE_TITLE = textData[idx++];
        LanguageData.TREASURE_CONTENT_1 = textData[idx++];
        LanguageData.TREASURE_CONTENT_2 = textData[idx++];
        LanguageData.TREASURE_REWARD_TITLE = textData[idx++];
        LanguageData.VIEW_OPTION = textData[idx++];
        LanguageData.VIEW_SCREEN_SHOT = textData[idx++];
        LanguageData.VIEW_RETRY = textData[idx++];
        LanguageData.VIEW_SHOP = textData[idx++];
        LanguageData.VIEW_PRESENT = textData[idx++];
        // Each item has three strings in the order name, explanation, and usage explanation, for
        // upgrade, swap and delete, then ITEM_ALL.
        LanguageData.ITEM_UPGRADE = textData[idx++];
        LanguageData.ITEM_UPGRADE_EXPLAIN = textData[idx++];
        LanguageData.ITEM_UPGRADE_EXPLAIN_FOR_USE = textData[idx++];
        LanguageData.ITEM_SWAP = textData[idx++];
        LanguageData.ITEM_SWAP_EXPLAIN = textData[idx++];
        LanguageData.ITEM_SWAP_EXPLAIN_FOR_USE = textData[idx++];
        LanguageData.ITEM_DELETE = textData[idx++];
        LanguageData.ITEM_DELETE_EXPLAIN = textData[idx++];
        LanguageData.ITEM_DELETE_EXPLAIN_FOR_USE = textData[idx++];
        LanguageData.ITEM_ALL = textData[idx++];
        // The review strings follow, then the purchase, ruby warning, notification and special
        // reward strings.
        LanguageData.REVIEW_TITLE = textData[idx++];
        LanguageData.REVIEW_ENJOY_CONTET = textData[idx++];
        LanguageData.REVIEW_FEEDBACK_CONTET1 = textData[idx++];
        LanguageData.REVIEW_FEEDBACK_CONTET2 = textData[idx++];
        LanguageData.REVIEW_STORE_CONTET1 = textData[idx++];
        LanguageData.REVIEW_STORE_CONTET2 = textData[idx++];
        LanguageData.REVIEW_STORE_TYPE1 = textData[idx++];
        LanguageData.REVIEW_STORE_TYPE2 = textData[idx++];
        LanguageData.REVIEW_STORE_TYPE3 = textData[idx++];
        LanguageData.REVIEW_STORE_COMMENT = textData[idx++];
        LanguageData.REVIEW_STORE_LATER = textData[idx++];
        LanguageData.SHOP_PURCHASE_COMPLETE_TITLE = textData[idx++];
        LanguageData.SHOP_PURCHASE_COMPLETE_CONTENT = textData[idx++];
        LanguageData.SHOP_WARNING_RUBY_TITLE = textData[idx++];
        LanguageData.SHOP_WARNING_RUBY_CONTENT = textData[idx++];
        LanguageData.NOTIFI_TITLE = textData[idx++];
        LanguageData.NOTIFI_TICKER = textData[idx++];
        LanguageData.NOTIFI_CONTENT = textData[idx++];
        LanguageData.SPECIAL_REWARD_TITLE = textData[idx++];
        LanguageData.SPECIAL_REWARD_CONTENT = textData[idx++];
        LanguageData.ITEM_REWARD[0, 0] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 1] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 2] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 3] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 4] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 5] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 6] = textData[idx++];
        LanguageData.ITEM_REWARD[0, 7] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 0] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 1] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 2] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 3] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 4] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 5] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 6] = textData[idx++];
        LanguageData.ITEM_REWARD[1, 7] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 0] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 1] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 2] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 3] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 4] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 5] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 6] = textData[idx++];
        LanguageData.ITEM_REWARD[2, 7] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 0] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 1] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 2] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 3] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 4] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 5] = textData[idx++];       
        LanguageData.ITEM_REWARD[3, 6] = textData[idx++];
        LanguageData.ITEM_REWARD[3, 7] = textData[idx++];        
        // The double-score item strings and the ruby-ad shop strings sit between the item rewards
        // and the stage subtitles.
        LanguageData.ITEM_DOUBLE_SCORE = textData[idx++];
        LanguageData.ITEM_DOUBLE_SCORE_EXPLAIN1 = textData[idx++];
        LanguageData.ITEM_DOUBLE_SCORE_EXPLAIN2 = textData[idx++];
        LanguageData.SHOP_RUBY_ADS = textData[idx++];
        LanguageData.SHOP_RUBY_ADS_EXPLAIN1 = textData[idx++];
        // Seven stage subtitles: six numbered ones for days 0 to 5, and a LAST one that
        // SetPlayLanguage uses for an age's final day and for higher day numbers.
        LanguageData.STAGE_SUB_TITLE_1 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_2 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_3 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_4 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_5 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_6 = textData[idx++];
        LanguageData.STAGE_SUB_TITLE_LAST = textData[idx++];
        // The continue label comes before the retry label in the file, the reverse of the order in
        // which SetPlayLanguage uses them.
        LanguageData.FINISH_BUTTON_CONTINUE = textData[idx++];
        LanguageData.FINISH_BUTTON_RETRY = textData[idx++];
        LanguageData.DAILY_QUEST_TITLE = textData[idx++];
        LanguageData.DAILY_QUEST_EXPLAIN1 = textData[idx++];
        LanguageData.DAILY_QUEST_EXPLAIN2 = textData[idx++];
        LanguageData.DAILY_QUEST_PLAY_EXPLAIN1 = textData[idx++];
        LanguageData.DAILY_QUEST_COMBINE_EXPLAIN1 = textData[idx++];
        LanguageData.DAILY_QUEST_ITEM_EXPLAIN1 = textData[idx++];
        LanguageData.DAILY_QUEST_TREASURE_EXPLAIN1 = textData[idx++];
        LanguageData.DAILY_QUEST_BUTTON_RECEIVE = textData[idx++];
        LanguageData.DAILY_QUEST_BUTTON_RECEIVED = textData[idx++];
        LanguageData.DAILY_QUEST_REWARD_TITLE = textData[idx++];
        LanguageData.COLLECT_CHANGE = textData[idx++];
        LanguageData.SHOP_GET = textData[idx++];
        LanguageData.PRESENT_GET = textData[idx++];
        // STAGE must contain the placeholder "[stage_num]". SetPlayLanguage replaces it with the
        // three-digit stage number, and without it the label shows no number.
        LanguageData.STAGE = textData[idx++];
        LanguageData.MENU_TITLE = textData[idx++];
        LanguageData.STAGE_CLEAR = textData[idx++];
        LanguageData.SIGN_IN_TITLE_GOOGLE = textData[idx++];
        LanguageData.SIGN_IN_TITLE_APPLE = textData[idx++];
        LanguageData.SIGN_IN_CONTENT_TITLE = textData[idx++];
        LanguageData.SIGN_IN_CONTENT_1 = textData[idx++];
        LanguageData.SIGN_IN_CONTENT_2 = textData[idx++];
        LanguageData.SIGN_IN_CONTENT_REWARD = textData[idx++];
        LanguageData.SIGN_IN_BUTTON_SIGNIN = textData[idx++];
        LanguageData.SIGN_IN_REWARD_TITLE_GOOGLE = textData[idx++];
        LanguageData.SIGN_IN_REWARD_TITLE_APPLE = textData[idx++];
        // The mode names and the popups for switching between tour and ranking are loaded here.
        // BUTTON_CHANGE_RANK comes last, after MAP_SCORE_TITLE, not beside BUTTON_CHANGE_TOUR.
        LanguageData.MODE_NORMAL = textData[idx++];
        LanguageData.MODE_RANKING = textData[idx++];
        LanguageData.STAGE_TOPTITLE = textData[idx++];
        LanguageData.POPUP_RANKING_TITLE = textData[idx++];
        LanguageData.POPUP_RANKING_EXPLAIN = textData[idx++];
        LanguageData.BUTTON_CHANGE_TOUR = textData[idx++];
        LanguageData.POPUP_CHANGE_TOUR_TITLE = textData[idx++];
        LanguageData.POPUP_CHANGE_TOUR_EXPLAIN1 = textData[idx++];
        LanguageData.POPUP_CHANGE_TOUR_EXPLAIN2 = textData[idx++];
        LanguageData.POPUP_CHANGE_RANK_TITLE = textData[idx++];
        LanguageData.POPUP_CHANGE_RANK_EXPLAIN1 = textData[idx++];
        LanguageData.POPUP_CHANGE_RANK_EXPLAIN2 = textData[idx++];
        LanguageData.MAP_SCORE_TITLE = textData[idx++];
        LanguageData.BUTTON_CHANGE_RANK = textData[idx++];
        //시대별 제목 스트링 세팅.
        LanguageData.AGE_TITLE[0] = textData[idx++];
        // Twelve age titles, AGE_TITLE[0] to AGE_TITLE[11], one per line. Both select-age loops in
        // SetPlayLanguage read them, so the indices the StatesAges tables use must fall in this
        // range.
        LanguageData.AGE_TITLE[1] = textData[idx++];
        LanguageData.AGE_TITLE[2] = textData[idx++];
        LanguageData.AGE_TITLE[3] = textData[idx++];
        LanguageData.AGE_TITLE[4] = textData[idx++];
        LanguageData.AGE_TITLE[5] = textData[idx++];
        LanguageData.AGE_TITLE[6] = textData[idx++];
        LanguageData.AGE_TITLE[7] = textData[idx++];
        LanguageData.AGE_TITLE[8] = textData[idx++];
        LanguageData.AGE_TITLE[9] = textData[idx++];
        LanguageData.AGE_TITLE[10] = textData[idx++];
        LanguageData.AGE_TITLE[11] = textData[idx++];
        //건물세팅.
        LanguageData.BUILDING_NAME[0, 0] = textData[idx++];
        // BUILDING_NAME rows have different lengths. Row 0 takes 8 lines, row 1 takes 10, rows 2
        // to 6 and row 9 take 12 each, and rows 7, 8 and 10 take 14 each, 132 lines in total. A
        // language file must match these counts exactly.
        LanguageData.BUILDING_NAME[0, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[0, 7] = textData[idx++];
        // Row 1 stops at column 9, so the next line of the file starts row 2.
        LanguageData.BUILDING_NAME[1, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[1, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[2, 11] = textData[idx++];
        // Rows 3 to 6 each take columns 0 to 11 in order, so 48 lines in a row.
        LanguageData.BUILDING_NAME[3, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[3, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[4, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[5, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[6, 11] = textData[idx++];
        // Rows 7 and 8 go up to column 13, two more entries than the rows around them.
        LanguageData.BUILDING_NAME[7, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 12] = textData[idx++];
        LanguageData.BUILDING_NAME[7, 13] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 12] = textData[idx++];
        LanguageData.BUILDING_NAME[8, 13] = textData[idx++];
        // Row 9 returns to 12 entries, and row 10 goes back up to 14.
        LanguageData.BUILDING_NAME[9, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[9, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 0] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 1] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 2] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 3] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 4] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 5] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 6] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 7] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 8] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 9] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 10] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 11] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 12] = textData[idx++];
        LanguageData.BUILDING_NAME[10, 13] = textData[idx++];                
        // The shop block comes after the building names. It opens with the three no-ads strings,
        // then six ruby title and explanation pairs in slot order.
        LanguageData.SHOP_NOADS_TITLE = textData[idx++];
        LanguageData.SHOP_NOADS_EXPLAIN1 = textData[idx++];
        LanguageData.SHOP_NOADS_EXPLAIN2 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE1 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN1 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE2 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN2 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE3 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN3 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE4 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN4 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE5 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN5 = textData[idx++];
        LanguageData.SHOP_RUBY_TITLE6 = textData[idx++];
        LanguageData.SHOP_RUBY_EXPLAIN6 = textData[idx++];
        // Item pack explanations are loaded in the order bomb, swap, upgrade, first for the
        // 4-packs and then for the 24-packs. SetPlayLanguage places them under the matching
        // titles.
        LanguageData.SHOP_ITEM_BOMB_EXPLAIN4 = textData[idx++];
        LanguageData.SHOP_ITEM_SWAP_EXPLAIN4 = textData[idx++];
        LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN4 = textData[idx++];
        LanguageData.SHOP_ITEM_BOMB_EXPLAIN24 = textData[idx++];
        LanguageData.SHOP_ITEM_SWAP_EXPLAIN24 = textData[idx++];
        LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN24 = textData[idx++];
        // The package strings include a golden pack and a second beginner line, which
        // SetPlayLanguage does not place on any label.
        LanguageData.SHOP_PACK_BEGINNER_TITLE = textData[idx++];
        LanguageData.SHOP_PACK_BEGINNER_EXPLAIN1 = textData[idx++];
        LanguageData.SHOP_PACK_BEGINNER_EXPLAIN2 = textData[idx++];
        LanguageData.SHOP_PACK_GOLDEN_TITLE = textData[idx++];
        LanguageData.SHOP_PACK_GOLDEN_EXPLAIN1 = textData[idx++];
        LanguageData.SHOP_PACK_GOLDEN_EXPLAIN2 = textData[idx++];
        LanguageData.SHOP_PACK_ITEM_TITLE = textData[idx++];
        LanguageData.SHOP_PACK_ITEM_EXPLAIN1 = textData[idx++];
        // The eight SHOP_ITEM_PRICE strings end the file. With these the mapping has read all 400
        // lines, matching LANGUAG_LINE_NUM.
        LanguageData.SHOP_ITEM_PRICE_1000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_2000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_3000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_4000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_10000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_15000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_20000 = textData[idx++];
        LanguageData.SHOP_ITEM_PRICE_30000 = textData[idx++];
    }
    /// <summary>
    /// Loads the font named StatesLanguage.FONT_NAME[index] from a Resources "Fonts/" folder and
    /// assigns it to the label fields, arrays included. It does not depend on SetLnaguage, but it
    /// should be given the same index so that the glyphs match the loaded language. If the asset is
    /// not found, Resources.Load returns null and the labels receive a null font.
    /// </summary>
    public void SetFont(int index){        
        //언어별 지정된폰트를 로드한다.
        Font uiFont = (Font)Resources.Load("Fonts/" + StatesLanguage.FONT_NAME[index]);
        //튜토리얼 팝업-시작.
        TutorialTitls.font = uiFont;
        // Each popup group is assigned in the same order as the field declarations, so a newly
        // added label must be added here as well, or it keeps its old font after a language
        // switch.
        TutorialTapHowTo.font = uiFont;
        TutorialTapItem.font = uiFont;
        TutorialSubTitlsType1.font = uiFont;
        TutorialSubTitlsType2.font = uiFont;
        TutorialSubTitlsType3.font = uiFont;
        TutorialContentType1.font = uiFont;
        TutorialContentType2.font = uiFont; 
        TutorialContentType3.font = uiFont;
        TutorialSwap.font = uiFont;
        TutorialSwapExplain.font = uiFont;
        TutorialBomb.font = uiFont;
        TutorialBombExplain.font = uiFont;
        TutorialUpgrade.font = uiFont;
        TutorialUpgradeExplain.font = uiFont;
        TutorialOk.font = uiFont;
        //튜토리얼 팝업-끝.

        //Daily 팝업-시작. 
        DailyTitle.font = uiFont;
        DailyType1.font = uiFont;
        DailyType2.font = uiFont;
        DailyType3.font = uiFont;
        DailyType4.font = uiFont;
        DailyType5.font = uiFont;
        DailyType6.font = uiFont;
        DailyType7.font = uiFont;
        DailyOk.font = uiFont;
        DailyRewardTitle.font = uiFont;
        DailyRewardAds.font = uiFont;
        //Daily 팝업-끝. 

        //Retry 팝업-시작. 
        RetryTitle.font = uiFont;
        RetryContent.font = uiFont;
        RetryYes.font = uiFont;
        RetryNo.font = uiFont;
        //Retry 팝업-끝. 

        //Select Age-시작. 
        SelAgeWarningTitle.font = uiFont;
        SelAgeWarningContent.font = uiFont;
        SelAgeWarningYes.font = uiFont;
        SelAgeWarningNo.font = uiFont;
        //Select Age-끝. 

        //Quit 팝업-시작. 
        QuitTitle.font = uiFont;
        QuitContent.font = uiFont;
        QuitYes.font = uiFont;
        QuitNo.font = uiFont;
        //Quit 팝업-끝. 

        //Clear Reward-시작. 
        ClearRewardTitle.font = uiFont;
        ClearRewardAds.font = uiFont;
        //Clear Reward-끝. 

        //Shop-시작. 
        ShopTitle.font = uiFont;
        ShopTapPackTitle.font = uiFont;
        ShopTapItemTitle.font = uiFont;
        ShopTapRubyTitle.font = uiFont;
        ShopBeginnerPackageTitle.font = uiFont;
        ShopBeginnerPackageExplain.font = uiFont;
        ShopBeginnertPackageBuy.font = uiFont;
        ShopNoAdsPackageTitle.font = uiFont;
        ShopNoAdsPackageExplain.font = uiFont;
        ShopNoAdsPackageBuy.font = uiFont;
        ShopItemPackageTitle.font = uiFont;
        ShopItemPackageExplain.font = uiFont;
        ShopItemPackageBuy.font = uiFont;
        ShopRubyTitle0.font = uiFont;
        ShopRubyExplain0.font = uiFont;
        ShopRubyBuy0.font = uiFont;
        ShopRubyTitle1.font = uiFont;
        ShopRubyExplain1.font = uiFont;
        ShopRubyBuy1.font = uiFont;
        ShopRubyTitle2.font = uiFont;
        ShopRubyExplain2.font = uiFont;
        ShopRubyBuy2.font = uiFont;
        ShopRubyTitle3.font = uiFont;
        ShopRubyExplain3.font = uiFont;
        ShopRubyBuy3.font = uiFont;
        ShopRubyTitle4.font = uiFont;
        ShopRubyExplain4.font = uiFont;
        ShopRubyBuy4.font = uiFont;
        ShopRubyTitle5.font = uiFont;
        ShopRubyExplain5.font = uiFont;
        ShopRubyBuy5.font = uiFont;
        ShopRubyTitle6.font = uiFont;
        ShopRubyExplain6.font = uiFont;
        ShopRubyBuy6.font = uiFont;
        ShopUpgradeTitle15.font = uiFont;
        ShopUpgradeExplain15.font = uiFont;
        ShopUpgradeBuy15.font = uiFont;
        ShopSwapTitle15.font = uiFont;
        ShopSwapExplain15.font = uiFont;
        ShopSwapBuy15.font = uiFont;
        ShopBombTitle15.font = uiFont;
        ShopBombExplain15.font = uiFont;
        ShopBombBuy15.font = uiFont;
        ShopUpgradeTitle3.font = uiFont;
        ShopUpgradeExplain3.font = uiFont;
        ShopUpgradeBuy3.font = uiFont;
        ShopSwapTitle3.font = uiFont;
        ShopSwapExplain3.font = uiFont;
        ShopSwapBuy3.font = uiFont;
        ShopBombTitle3.font = uiFont;
        ShopBombExplain3.font = uiFont;
        ShopBombBuy3.font = uiFont;
        ShopClose.font = uiFont;
        //Shop-끝. 

        //Select Age-시작. 
        SelectAgeTitle.font = uiFont;
        SelectAgeTotalScore.font = uiFont;
        SelectAgeRank.font = uiFont;
        SelectAgeTapTour.font = uiFont;
        SelectAgeTapRank.font = uiFont;
        // The select-age arrays are walked to their own lengths, so any number of stage slots set
        // up in the scene receive the font.
        for (int i = 0; i < SelectAgeContentTitle.Length; i++) { 
            SelectAgeContentTitle[i].font = uiFont;
        }
        for (int i = 0; i < SelectAgeContentSubTitle.Length; i++) {
            SelectAgeContentSubTitle[i].font = uiFont;
        }
        for (int i = 0; i < SelectAgeContentPlay.Length; i++) {
            SelectAgeContentPlay[i].font = uiFont;
        }
        // SelectAgeContentStage appears only here. SetPlayLanguage does not give it text.
        for (int i = 0; i < SelectAgeContentStage.Length; i++) {
            SelectAgeContentStage[i].font = uiFont;
        }
        for (int i = 0; i < SelectAgeContentTitleRank.Length; i++) {
            SelectAgeContentTitleRank[i].font = uiFont;
        }
        for (int i = 0; i < SelectAgeContentPlayRank.Length; i++) {
            SelectAgeContentPlayRank[i].font = uiFont;
        }
        SelectAgeClose.font = uiFont;
        //Select Age-끝. 

        //Goal-시작.
        GoalTitle.font = uiFont;
        GoalAgeName.font = uiFont;
        GoalSubAgeName.font = uiFont;
        GoalContent.font = uiFont;
        GoalClose.font = uiFont;
        //Goal-끝.

        //Option-시작. 
        OptionTitle.font = uiFont;
        OptionTutorial.font = uiFont;
        OptionClose.font = uiFont;
        //Option-끝. 

        //Stage Clear-시작. 
        StageClearTitle.font = uiFont;
        StageClearName.font = uiFont;
        StageClearSubName.font = uiFont;
        StageClearStage.font = uiFont;
        StageClearExplain.font = uiFont;
        StageClearScore.font = uiFont;
        //Stage Clear-끝. 

        //Develop-시작. 
        DevelopTitle.font = uiFont;
        DevelopContent.font = uiFont;
        DevelopOk.font = uiFont;
        UnlockOk.font = uiFont;
        UnlockUnlock.font = uiFont;
        //Develop-끝. 

        //Finish-시작. 
        FinishTitle.font = uiFont;
        FinishContent.font = uiFont;
        // The finish buttons get the font here, but their sizes are decided in SetPlayLanguage.
        FinishYes.font = uiFont;
        FinishNo.font = uiFont;
        //Finsh-끝. 

        //Treasure-시작. 
        TreasureTitle.font = uiFont;
        TreasureContent.font = uiFont;
        TreasureYes.font = uiFont;
        TreasureNo.font = uiFont;
        //Treasure-끝.

        //Treasure Reward-시작. 
        TreasureRewardTitle.font = uiFont;
        TreasureRewardOk.font = uiFont;
        //Treasure Reward-끝.

        //Present-시작. 
        PresentTitle.font = uiFont;
        PresentContent.font = uiFont;
        PresentYes.font = uiFont;
        PresentNo.font = uiFont;
        PresentNotice.font = uiFont;
        //Present-끝.
        
        //FinishCanvs-시작.
        FinishCanvasTitle.font = uiFont;
        FinishCanvasContent.font = uiFont;
        FinishCanvasTitleLow.font = uiFont;
        FinishCanvasContentLow.font = uiFont;
        //FinishCanvs-끝.

        //Language-시작
        LanguageClose.font = uiFont;
        //Language-끝. 

        //Close-시작
        ItemCancel.font = uiFont;
        //Close-끝

        //No Ads-시작. 
        WarningNoAds.font = uiFont;
        WarningNoAdsTitle.font = uiFont;
        WarningNoAdsClose.font = uiFont;
        //No Ads-끝. 

        //No Network-시작. 
        WarningNoNetwork.font = uiFont;
        WarningNoNetworkTitle.font = uiFont;
        WarningNoNetworkClose.font = uiFont;
        //No Network-끝. 

        //튜토리얼 팝업-시작.
        PopupTreasureRewardContent.font = uiFont;
        //튜토리얼 팝업-끝.

        //리워드 버튼-시작. 
        SoundBg.font = uiFont;
        // These labels get a font in this method only. Their text comes from other code, so the
        // font applies to whatever they show.
        SoundEffect.font = uiFont;
        CurrentAgesTitle.font = uiFont;
        CurrentAgesSubTitle.font = uiFont;
        BuildAgesTitle.font = uiFont;
        FinishCurrentScore.font = uiFont;
        UnLockTitle.font = uiFont;
        UnLockContent.font = uiFont;
        //리워드 버튼-끝. 

        //옵션 팝업-시작. 
        DailyRewardContent.font = uiFont;
        // The reward, notice, item-count, score and timer labels get the same font, so numbers
        // drawn there use the language's font too.
        ClearRewardContent.font = uiFont;
        LanguageTitle.font = uiFont;
        OptionLanguage.font = uiFont;
        ItemCancelContent.font = uiFont;
        ItemCancelName.font = uiFont;
        NoticeText.font = uiFont;
        ItemUpgradeCountText.font = uiFont;
        ItemSwapCountText.font = uiFont;
        ItemDeleteCountText.font = uiFont;
        CurrentScore.font = uiFont;
        CreateHexaTime.font = uiFont;
        //옵션 팝업-끝. 

        //Review-시작.
        ReviewEnjoyTitle.font = uiFont;
        ReviewEnjoyContent.font = uiFont;
        ReviewEnjoyYes.font = uiFont;
        ReviewEnjoyNo.font = uiFont;
        ReviewFeedbackTitle.font = uiFont;
        ReviewFeedbackContent.font = uiFont;
        ReviewFeedbackYes.font = uiFont;
        ReviewFeedbackNo.font = uiFont;
        ReviewStoreTitle.font = uiFont;
        ReviewStoreContent.font = uiFont;
        ReviewStoreYes.font = uiFont;
        ReviewStoreNo.font = uiFont;
        //Review-끝.

        //ShopPurchaseComplete-시작.
        ShopPurchaseCompleteTitle.font = uiFont;
        ShopPurchaseCompleteContent.font = uiFont;
        ShopPurchaseCompleteOk.font = uiFont;
        //ShopPurchaseComplete-끝.

        //Buy NoAds-시작.
        BuyNoAdsTitle.font = uiFont;
        BuyNoAdsContent.font = uiFont;
        BuyNoAdsBuy.font = uiFont;
        BuyNoAdsCancel.font = uiFont;
        //Buy NoAds-끝.

        //ShopWarningRuby-시작.
        ShopWarningRubyTitle.font = uiFont;
        ShopWarningRubyContent.font = uiFont;
        ShopWarningRubyOk.font = uiFont;
        //ShopWarningRuby-끝.

        //Special Reward-시작.
        SpecialRewardTitle.font = uiFont;
        SpecialRewardContent.font = uiFont;
        SpecialRewardYes.font = uiFont;
        SpecialRewardNo.font = uiFont;
        //Special Reward-끝.

        //CollectShop-시작.
        CollectShopTitle.font = uiFont;
        CollectShopTable1_Title.font = uiFont;
        CollectShopTable1_Content1.font = uiFont;
        CollectShopTable1_Content2.font = uiFont;
        CollectShopTable1_Button1.font = uiFont;
        CollectShopTable1_Button2.font = uiFont;
        CollectShopTable2_Title.font = uiFont;
        CollectShopTable2_Content1.font = uiFont;
        CollectShopTable2_Content2.font = uiFont;
        CollectShopTable2_Button1.font = uiFont;
        CollectShopTable2_Button2.font = uiFont;
        CollectShopClose.font = uiFont;
        //CollectShop-끝.

        //Collect-시작.
        CollectTitle.font = uiFont;
        CollectBaseTitle.font = uiFont;
        // The collect base and building labels, like the collect shop tables above, get only the
        // font from this class.
        CollectBaseBuildingA.font = uiFont;
        CollectBaseBuildingB.font = uiFont;
        CollectShop.font = uiFont;
        CollectOk.font = uiFont;
        //Collect-끝

        //CurrentAges-시작. 
        OptionSignIn.font = uiFont;
        OptionLeaderboard.font = uiFont;
        OptionAchievement.font = uiFont;
        //CurrentAges-끝. 

        //Daily Quest-시작.
        DailyQuestTitle.font = uiFont;
        DailyQuestContent.font = uiFont;
        // The quest amount labels, whose "X n" text is fixed, also take the language font.
        DailyQuestPlay.font = uiFont;
        DailyQuestPlayButton.font = uiFont;
        DailyQuestPlayContent.font = uiFont;
        DailyQuestCombine.font = uiFont;
        DailyQuestCombineButton.font = uiFont;
        DailyQuestCombineContent.font = uiFont;
        DailyQuestItem.font = uiFont;
        DailyQuestItemButton.font = uiFont;
        DailyQuestItemContent.font = uiFont;
        DailyQuestTreasure.font = uiFont;
        DailyQuestTreasureButton.font = uiFont;
        DailyQuestTreasureContent.font = uiFont;
        DailyQuestOk.font = uiFont;
        //Daily Quest-끝.

        //Quest Reward-시작.
        QuestRewardTitle.font = uiFont;
        QuestRewardContent.font = uiFont;
        QuestRewardOk.font = uiFont;
        //Quest Reward-끝.
    
        //Present Get-시작.
        PresentGet.font = uiFont;
        //Present Get-끝.

        //Main-시작.
        MainStage.font = uiFont;
        //Main-끝.

        //Sign In-시작.
        SignInTitle.font = uiFont;
        // The sign-in labels get the font regardless of which platform's sign-in strings appear on
        // them.
        SignInContentTitle.font = uiFont ;
        SignInContent.font = uiFont  ;
        SignInButtonSignIn.font = uiFont ;
        SignInButtonClose.font = uiFont ;
        //Sign In-끝.

        //Goal Notice-시작.
        GoalNotice.font = uiFont;
        //Goal Notice-끝.

        //Change Mode-시작.
        ChangeModeTitle.font = uiFont;
        ChangeModeContent.font = uiFont;
        ChangeModeYes.font = uiFont;
        ChangeModeNo.font = uiFont;
        //Change Mode-끝.

        //State Ranking-시작.
        RankModeOpenTitle.font= uiFont;
        RankModeOpenContent.font = uiFont;
        RankModeOpenOk.font = uiFont;
        //State Ranking-끝.

        //Mode Button-시작.
        ModeButtonTourTitle.font = uiFont;
        // The mode buttons are the last labels handled. A new label group added to SetPlayLanguage
        // needs its own assignment in this method too.
        ModeButtonRankTitle.font = uiFont;
        //Mode Button-끝.
    }
}
