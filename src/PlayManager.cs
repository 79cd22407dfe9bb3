/*
 * Runs the play screen: a 7×6 board kept in HexaMapData, where a tapped building moves to a tapped
 * empty cell only along a path found by FindPath, then combines, and a move without a combine
 * places the next cells. ClickHexa and UseItem both end in CheckBoard, which handles stage clear
 * or game over, saves board and score, and redraws through UpdateBoard. Progress, items, quests
 * and rewards live in static States… fields shared with other classes and are written out through
 * StatesPrefs. Rank and tour mode each keep their own stage, score, saved flag and progress
 * arrays, picked by IsRankMode. Popups are children of PopupRoot opened and closed by name, and
 * while any is open States._IS_POPUP blocks cell taps. Start needs the title scene's managers to
 * exist already, since it finds them by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayManager : MonoBehaviour
{
    // Board : PlayView의 자식 "Hexa" + y + x (7 x 6)
    public GameObject PlayView;
    public Vector3 HEXA_OFFSET_POS = new Vector3(0.0f, 0.0f, 0.0f);

    // 팝업 : PopupRoot의 자식을 이름으로 열고 닫음
    public GameObject PopupRoot;

    // 다음 Hexa 미리보기
    public SpriteRenderer[] NextHexaSprites = new SpriteRenderer[5];

    /// <summary>
    /// Shows States._CURRENT_CASH, refreshed by UpdateAllItems.
    /// </summary>
    public Text RubyText;
    /// <summary>
    /// Shown only while the no-ads package is not owned, through UpdateHiddenMenu.
    /// </summary>
    public GameObject HiddenMenu;
    /// <summary>
    /// Follows the same rule through UpdateBannerLogo.
    /// </summary>
    public GameObject BannerLogo;
    /// <summary>
    /// On while some opened tour stage has not been played yet; see UpdateNewAgeNotice.
    /// </summary>
    public GameObject NewAgeNotice;

    // 아이템 사용중 패널 (ItemCancelName, ItemCancelContent, 닫기 ItemCancel)
    public GameObject ItemCancelPanel;

    public LanguageManager languageManager;
    public PresentHexaManager presentHexaManager;
    public BuffManager buffManager;

    /// <summary>
    /// Replaced by a fresh HexaMapData on every StartStage, so a reference taken earlier points at
    /// the old board; NonSerialized keeps Unity from serializing it.
    /// </summary>
    [NonSerialized] public HexaMapData mapData;
    /// <summary>
    /// Found by name in Start, like the private managers below.
    /// </summary>
    [NonSerialized] public AgeSpriteManager ageSpriteManager;

    private AudioManager audioManager;
    private AdsMananger adsManager;
    private GPGSManager gpgsManager;

    /// <summary>
    /// Board size; every loop and array index here uses it, so it must match the Hexa cells in
    /// PlayView and the map HexaMapData builds.
    /// </summary>
    private const int MAP_X_COUNT = 7;
    private const int MAP_Y_COUNT = 6;

    // 브릿지(음악 페이드 아웃 + 효과음) 시간
    private const float BRIDGE_TIME = 3.0f;

    // 선택된 Hexa
    private SimpleHexa selectHexa = null;

    // 사용중인 아이템과 그 대상 Hexa들
    private int useItemType = States.ITEM_TYPE_NONE;
    /// <summary>
    /// Holds clones of the cells chosen for the current item, compared by position.
    /// </summary>
    private List<SimpleHexa> itemHexa = new List<SimpleHexa>();

    // 세계지도에서 고른 스테이지
    private int selectAge = 0;

    void Start()
    {
        // Looked up by exact object name; these come from the title scene, and if one is missing
        // Find gives null and GetComponent throws, stopping Start.
        audioManager = GameObject.Find("AudioManager").GetComponent<AudioManager>();
        adsManager = GameObject.Find("AdvertisementManager").GetComponent<AdsMananger>();
        gpgsManager = GameObject.Find("GPGSManager").GetComponent<GPGSManager>();
        ageSpriteManager = GameObject.Find("AgeSpriteManager").GetComponent<AgeSpriteManager>();

        // SetAgeState is called ahead of StartStage here, in NewBoard and in ClickChangeModeYes,
        // so it always runs before UpdateBoard reads BuildingSprite.
        ageSpriteManager.SetAgeState();
        StartStage();

        languageManager.SetPlayLanguage();
        languageManager.SetFont(States._CURRENT_LANGUAGE);
        audioManager.SetSourceBGM();

        UpdateAllItems();
        UpdatePresentState();
        UpdateDailyQuest();
        UpdateCollectShop();
        UpdateShopBuyButton();
        UpdateHiddenMenu();
        UpdateBannerLogo();
        UpdateNewAgeNotice();
        StartLevel();

        // A tutorial run starts with the first hint; ClickHexa moves it on to the second and ends
        // the tutorial at the first combine.
        if (States._IS_TUTORIAL)
        {
            ShowNotice(LanguageData.TUTORIALS_1);
        }

        // May open the DailyReward popup at once, which blocks cell taps until it is closed.
        CheckDailyReward();

        // 보물 : 시작 후 120초, 이후 130초마다
        InvokeRepeating("ShowPresentHexa", States.PRESENT_HEXA_START_TIME, States.PRESENT_HEXA_REPEAT_TIME);
        // Ticks once a second, starting one second in, for the present countdown and the
        // double-score time.
        InvokeRepeating("DecreaseTimeRemaining", 1.0f, 1.0f);
    }

    void Update()
    {
    }

    // 앱 종료, 일시정지 때 전체 저장
    void OnApplicationQuit()
    {
        StatesPrefs.SaveAllStates();
    }

    void OnApplicationPause(bool pause)
    {
        // Saves only when the app goes into pause, not when it comes back.
        if (pause)
        {
            StatesPrefs.SaveAllStates();
        }
    }

    // 현재 모드의 스테이지와 점수
    private bool IsRankMode()
    {
        return States._GAME_MODE == States.MODE_RANK;
    }

    private int GetCurrentStage()
    {
        return IsRankMode() ? States._CURRENT_RANK_STAGE : States._CURRENT_TOUR_STAGE;
    }

    private int GetCurrentScore()
    {
        return IsRankMode() ? States._CURRENT_RANK_SCORE : States._CURRENT_TOUR_SCORE;
    }

    /// <summary>
    /// Only the current mode's score is set; the other mode keeps its own.
    /// </summary>
    private void SetCurrentScore(int score)
    {
        if (IsRankMode())
        {
            States._CURRENT_RANK_SCORE = score;
        }
        else
        {
            States._CURRENT_TOUR_SCORE = score;
        }
    }

    // 스테이지 이름 (LanguageData.STAGE)
    private string GetStageText(int stage)
    {
        // Stages are counted from 0 but shown from 1 with three digits: stage 4 puts 005 in place
        // of [stage_num].
        return LanguageData.STAGE.Replace("[stage_num]", (stage + 1).ToString("D3"));
    }

    // 새 Board 시작 : 현재 모드의 스테이지 표시, 레벨 시작 기록
    private void StartLevel()
    {
        languageManager.MainStage.text = GetStageText(GetCurrentStage());
        FirebaseManager.PlayStage();
    }

    // 최고 점수 갱신 여부
    private bool UpdateTopScore(int stage, int score)
    {
        // True only for a strictly higher score, so an equal score is not a new top; the array is
        // the States one itself, so the write below changes the stored top score.
        int[] topScore = IsRankMode() ? States._RANK_MODE_TOP_SCORE : States._TOUR_MODE_TOP_SCORE;
        if (score <= topScore[stage])
        {
            return false;
        }
        topScore[stage] = score;
        return true;
    }

    // Board 생성 : 저장된 Board가 없으면 첫 Hexa들을 셋팅
    private void StartStage()
    {
        selectHexa = null;
        // A new map each time drops the old board along with the cleared selection.
        mapData = new HexaMapData();
        mapData.InitMapData(MAP_X_COUNT, MAP_Y_COUNT);

        // A mode with no saved board gets its first cells and next queue and is saved at once;
        // otherwise the map is used as InitMapData left it.
        int isSaved = IsRankMode() ? States._IS_SAVED_RANK_MODE : States._IS_SAVED_TOUR_MODE;
        if (isSaved != States.VALUE_TRUE)
        {
            //튜토리얼은 준비된 Board와 다음 Hexa (투어 모드, HexaMapData.InitMapData)
            if (States._IS_TUTORIAL && !IsRankMode())
            {
                mapData.CreateTutorialNextHexa();
            }
            else
            {
                List<SimpleHexa> addHexa = new List<SimpleHexa>();
                mapData.CreateNextHexaForStart();
                // The placed start cells are not checked for combines.
                mapData.AddNextHexa(ref addHexa);
                mapData.CreateNextHexa();
            }
            mapData.SaveData();
        }

        // Marks the stage as played, which takes it out of UpdateNewAgeNotice's check.
        if (IsRankMode())
        {
            StatesAgesRankMode.IS_FIRST_PLAY_AGE[States._CURRENT_RANK_STAGE] = false;
        }
        else
        {
            StatesAges.IS_FIRST_PLAY_AGE[States._CURRENT_TOUR_STAGE] = false;
        }
        UpdateBoard();
    }

    // Board, 점수, 다음 Hexa 표시
    private void UpdateBoard()
    {
        for (int y = 0; y < MAP_Y_COUNT; y++)
        {
            for (int x = 0; x < MAP_X_COUNT; x++)
            {
                SimpleHexa hexa = mapData.hexaMap[y, x];
                Transform number = PlayView.transform.Find("Hexa" + y + x).Find("Number");
                // Empty cells get no sprite; every building drawn is also marked open for the
                // current stage through OpenBuild.
                number.GetComponent<SpriteRenderer>().sprite = hexa.IsNotEmptyHexa() ? GetBuildingSprite(hexa.value) : null;
                if (hexa.IsNotEmptyHexa())
                {
                    OpenBuild(hexa.value);
                }
            }
        }

        List<SimpleHexa> nextHexa = mapData.GetNextHexa();
        for (int idx = 0; idx < NextHexaSprites.Length; idx++)
        {
            // Preview slots past the queue's length are cleared.
            NextHexaSprites[idx].sprite = idx < nextHexa.Count ? GetBuildingSprite(nextHexa[idx].value) : null;
        }

        languageManager.CurrentScore.text = GetCurrentScore().ToString();
    }

    // Board에 나온 건물은 열림 (성장 아이템은 열린 건물로만 : HexaMapData.IsUpdatableHexa)
    private void OpenBuild(int value)
    {
        // Values missing from BUILDING_NUMBER are skipped instead of indexing with -1.
        int index = Array.IndexOf(LanguageData.BUILDING_NUMBER, value);
        if (index < 0)
        {
            return;
        }
        if (IsRankMode())
        {
            StatesAgesRankMode.IS_OPEN_BUILD[States._CURRENT_RANK_STAGE, index] = true;
        }
        else
        {
            StatesAges.IS_OPEN_BUILD[States._CURRENT_TOUR_STAGE, index] = true;
        }
    }

    private Sprite GetBuildingSprite(int value)
    {
        Sprite sprite = null;
        // A value with no sprite entry gives null, so the cell shows nothing instead of failing.
        ageSpriteManager.BuildingSprite.TryGetValue(value, out sprite);
        return sprite;
    }

    private void ShowNotice(string notice)
    {
        languageManager.NoticeText.text = notice;
    }

    // Hexa 터치
    public void ClickHexa(string hexaName)
    {
        // Any open popup blocks taps on the board.
        if (States._IS_POPUP)
        {
            return;
        }

        // Reads the row and column digits from the cell name: Hexa23 gives y 2 and x 3; this needs
        // single-digit coordinates, as on the 7×6 board.
        int y = hexaName[4] - '0';
        int x = hexaName[5] - '0';
        SimpleHexa hexa = mapData.hexaMap[y, x];

        //아이템 사용중이면 대상 Hexa 선택
        if (useItemType != States.ITEM_TYPE_NONE)
        {
            // While an item is in use, taps only pick its targets and never select or move.
            SelectItemHexa(hexaName, hexa);
            return;
        }

        //Hexa 선택
        if (hexa.IsNotEmptyHexa())
        {
            // Tapping a building selects it, replacing any earlier selection; the clone keeps its
            // place and value as they are now.
            selectHexa = hexa.Clone();
            audioManager.SelectPlayOneShot();
            PlayView.transform.Find(hexaName).GetComponent<HexaObject>().SelectHexaEffect();
            if (States._IS_TUTORIAL)
            {
                ShowNotice(LanguageData.TUTORIALS_2);
            }
            return;
        }

        // A cell that is neither filled nor empty by SimpleHexa's checks ignores the tap.
        if (!hexa.IsEmptyHexa())
        {
            return;
        }

        if (selectHexa == null)
        {
            ShowNotice(LanguageData.SELECT_HEXA);
            return;
        }

        //빈 Hexa로 이동 경로 검색
        if (!FindPath(selectHexa, hexa))
        {
            // A blocked move keeps the selection, so another empty cell can be tried.
            ShowNotice(LanguageData.NO_PATH);
            audioManager.NoPathPlayOneShot();
            return;
        }

        // Moving, counting and clearing the selection come before the combine, which starts from
        // the destination cell.
        mapData.MoveHexaData(selectHexa, hexa);
        audioManager.MovePlayOneShot();
        States._TOTAL_MOVE_COUNT++;
        selectHexa = null;

        // A clone is passed so CombineHexa can move its ref argument along a chain without
        // touching the map's own cell object.
        bool combine = CombineHexa(mapData.hexaMap[y, x].Clone());
        bool isFinish = false;

        //병합이 없으면 다음 Hexa를 Board에 추가
        if (!combine)
        {
            List<SimpleHexa> addHexa = new List<SimpleHexa>();
            mapData.AddNextHexa(ref addHexa);
            audioManager.GenerationPlayOneShot();
            foreach (SimpleHexa tmp in addHexa)
            {
                // Each newly placed cell is checked, and any combine among them also counts for
                // the tutorial.
                combine |= CombineHexa(tmp);
            }
            mapData.CreateNextHexa();
            // The game ends only here, when a move without a combine leaves no empty cell once the
            // new cells are placed; a move that combines never ends it.
            isFinish = mapData.GetEmptyHexaCount() == 0;
        }

        if (combine && States._IS_TUTORIAL)
        {
            ShowNotice(LanguageData.TUTORIALS_FINISH);
            States._IS_TUTORIAL = false;
        }
        CheckBoard(isFinish);
    }

    // 이동, 아이템 사용 뒤 : 클리어, 게임 오버 확인 후 저장, 표시
    private void CheckBoard(bool isFinish)
    {
        // A clear is checked before game over, so a board that clears is never also a loss;
        // ClearStage and FinishGame both start a new board, so the save and redraw below act on
        // that new board.
        if (mapData.IsClearStage())
        {
            ClearStage();
        }
        else if (isFinish)
        {
            FinishGame();
        }

        mapData.SaveData();
        StatesPrefs.SaveScore();
        UpdateBoard();
    }

    // 아이템 버튼 (0 폭탄, 1 위치 바꾸기, 2 성장) : 갯수가 있으면 사용 시작
    public void ClickItem(int itemType)
    {
        // Nothing starts without at least one of that item; GetItemCount gives 0 for unknown
        // types, so only the three item types get past.
        if (GetItemCount(itemType) <= 0)
        {
            return;
        }
        useItemType = itemType;
        // Starting an item drops earlier targets and the selected building.
        itemHexa.Clear();
        selectHexa = null;

        switch (itemType)
        {
            case States.ITEM_TYPE_HEXA_UPGRADE:
                languageManager.ItemCancelName.text = LanguageData.ITEM_UPGRADE;
                languageManager.ItemCancelContent.text = LanguageData.ITEM_UPGRADE_EXPLAIN_FOR_USE;
                break;
            case States.ITEM_TYPE_HEXA_SWAP:
                languageManager.ItemCancelName.text = LanguageData.ITEM_SWAP;
                languageManager.ItemCancelContent.text = LanguageData.ITEM_SWAP_EXPLAIN_FOR_USE;
                break;
            // Reached only by the delete item, as any other type stopped above.
            default:
                languageManager.ItemCancelName.text = LanguageData.ITEM_DELETE;
                languageManager.ItemCancelContent.text = LanguageData.ITEM_DELETE_EXPLAIN_FOR_USE;
                break;
        }
        ItemCancelPanel.SetActive(true);
        audioManager.ButtonPlayOneShot();
    }

    // ItemCancel 닫기 : 아무것도 쓰지 않고 아이템 사용 끝
    public void ClickItemCancel()
    {
        useItemType = States.ITEM_TYPE_NONE;
        itemHexa.Clear();
        ItemCancelPanel.SetActive(false);
    }

    private int GetItemCount(int itemType)
    {
        switch (itemType)
        {
            case States.ITEM_TYPE_SELECT_DELETE:
                return StatesItems.SELECT_DELETE_COUNT;
            case States.ITEM_TYPE_HEXA_SWAP:
                return StatesItems.HEXA_SWAP_COUNT;
            case States.ITEM_TYPE_HEXA_UPGRADE:
                return StatesItems.UPGRADE_COUNT;
        }
        return 0;
    }

    // 아이템 대상 : 값이 있는 Hexa (성장은 GetUpdatableHexa의 Hexa), 성장 1개, 위치 바꾸기 2개, 폭탄 3개
    private void SelectItemHexa(string hexaName, SimpleHexa hexa)
    {
        // Empty cells and cells already chosen, matched by position, are ignored.
        if (!hexa.IsNotEmptyHexa() || itemHexa.Exists(tmp => tmp.x == hexa.x && tmp.y == hexa.y))
        {
            return;
        }
        if (useItemType == States.ITEM_TYPE_HEXA_UPGRADE)
        {
            List<SimpleHexa> updatable = new List<SimpleHexa>();
            mapData.GetUpdatableHexa(ref updatable);
            if (!updatable.Exists(tmp => tmp.x == hexa.x && tmp.y == hexa.y))
            {
                ShowNotice(LanguageData.NO_UPGRADE);
                return;
            }
        }

        itemHexa.Add(hexa.Clone());
        audioManager.SelectPlayOneShot();
        PlayView.transform.Find(hexaName).GetComponent<HexaObject>().SelectHexaEffect();

        int count = States.SELECT_DELETE_MAX_COUNT;
        if (useItemType == States.ITEM_TYPE_HEXA_UPGRADE)
        {
            count = 1;
        }
        else if (useItemType == States.ITEM_TYPE_HEXA_SWAP)
        {
            count = 2;
        }
        // The item fires as soon as the needed number of targets is reached; for the delete item
        // that is States.SELECT_DELETE_MAX_COUNT.
        if (itemHexa.Count == count)
        {
            UseItem();
        }
    }

    // 아이템 사용 : 갯수 감소, 퀘스트, 업적, 기록, 효과음, 바뀐 Hexa들의 병합 후 이동처럼 Board 확인
    private void UseItem()
    {
        // Type and targets are copied before ClickItemCancel clears them and closes the panel.
        int itemType = useItemType;
        List<SimpleHexa> targets = new List<SimpleHexa>(itemHexa);
        ClickItemCancel();

        switch (itemType)
        {
            case States.ITEM_TYPE_HEXA_UPGRADE:
                mapData.UpgradeHexa(targets[0]);
                break;
            case States.ITEM_TYPE_HEXA_SWAP:
                mapData.SwapHexa(targets[0], targets[1]);
                break;
            default:
                foreach (SimpleHexa tmp in targets)
                {
                    mapData.DeleteSelectHexs(tmp);
                }
                break;
        }

        // One item is used up however many cells it changed.
        AddItems(itemType, -1);
        StatesPrefs.SaveItemsByCash();
        StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT++;
        UpdateDailyQuest();
        gpgsManager.AchieveItemUse(1);
        FirebaseManager.UseItems(itemType);
        audioManager.UseItemPlayOneShot();
        UpdateAllItems();

        // Each target's place is rechecked for combines on the changed board; a deleted cell is
        // empty, so the combine loop does not start there, and item use never counts as game over.
        foreach (SimpleHexa tmp in targets)
        {
            CombineHexa(mapData.hexaMap[tmp.y, tmp.x].Clone());
        }
        CheckBoard(false);
    }

    // 빈 Hexa들을 따라 start에서 desti까지 가는 길이 있는지
    private bool FindPath(SimpleHexa start, SimpleHexa desti)
    {
        // Breadth-first over the places GetNeighbor gives; visit marks each queued place so none
        // is queued twice.
        bool[,] visit = new bool[MAP_Y_COUNT, MAP_X_COUNT];
        Queue<HexaNode> queue = new Queue<HexaNode>();
        List<HexaNode> neighbor = new List<HexaNode>();

        queue.Enqueue(HexaNode.Create(start.x, start.y));
        visit[start.y, start.x] = true;

        while (queue.Count > 0)
        {
            HexaNode node = queue.Dequeue();
            neighbor.Clear();
            mapData.GetNeighbor(node, ref neighbor);

            foreach (HexaNode tmp in neighbor)
            {
                // Finding desti among a node's neighbours ends the search at once, before any
                // visit mark is checked.
                if (tmp.x == desti.x && tmp.y == desti.y)
                {
                    return true;
                }
                if (!visit[tmp.y, tmp.x])
                {
                    visit[tmp.y, tmp.x] = true;
                    queue.Enqueue(tmp);
                }
            }
        }
        return false;
    }

    // 병합이 이어지는 동안 반복
    private bool CombineHexa(SimpleHexa inputHexa)
    {
        bool combine = false;
        bool overCombine = false;
        List<SimpleHexa> combineList = new List<SimpleHexa>();

        // Repeats while the cell at inputHexa's place is still filled and mapData reports another
        // combine; inputHexa is passed by ref, so each round can carry on from the result of the
        // last.
        while (mapData.hexaMap[inputHexa.y, inputHexa.x].IsNotEmptyHexa()
            && mapData.CombineHexa(ref inputHexa, ref combineList, ref overCombine))
        {
            combine = true;
            // The score is set, not added, to States._UPDATE_SCORE on each combine.
            SetCurrentScore(States._UPDATE_SCORE);
            audioManager.CombinePlayOneShot();
            gpgsManager.AchieveCombine(1);
            StatesQuest.CURRENT_DAILY_COMBINE_COUNT++;
            UpdateDailyQuest();
        }
        return combine;
    }

    // 스테이지 클리어 : 보상 후 다음 스테이지
    private void ClearStage()
    {
        int stage = GetCurrentStage();
        int[] clearAges = IsRankMode() ? StatesAgesRankMode.IS_CLEAR_AGES : StatesAges.IS_CLEAR_AGES;

        // 2 marks this stage cleared; the next stage goes from 0 to 1 only when it was 0, so an
        // already cleared next stage keeps its 2.
        clearAges[stage] = 2;
        if (stage + 1 < clearAges.Length && clearAges[stage + 1] == 0)
        {
            clearAges[stage + 1] = 1;
        }

        StatesAds.CURRENT_AGE = stage;
        // The reward comes from per-stage arrays indexed by the cleared stage.
        AddItems(StatesItems.CLEAR_ITEM_TYPE[stage], StatesItems.CLEAR_ITEM_COUNT[stage]);
        languageManager.ClearRewardContent.text = GetItemRewardText(StatesItems.CLEAR_ITEM_TYPE[stage], StatesItems.CLEAR_ITEM_COUNT[stage]);
        // The reward popup opens with sound and StageClear opens over it without, so both are
        // open; closing one leaves _IS_POPUP on while the other stays.
        PopupOpen("StageClearReward");

        //클리어 팝업 : 세계지도의 이름, 클리어 점수
        int score = GetCurrentScore();
        UpdateTopScore(stage, score);
        languageManager.StageClearStage.text = GetStageText(stage);
        // Names come from the world-map texts for this stage; rank mode has no sub name.
        languageManager.StageClearName.text = IsRankMode() ? languageManager.SelectAgeContentTitleRank[stage].text : languageManager.SelectAgeContentTitle[stage].text;
        languageManager.StageClearSubName.text = IsRankMode() ? string.Empty : languageManager.SelectAgeContentSubTitle[stage].text;
        languageManager.StageClearScore.text = score.ToString();
        PopupOpenNoSound("StageClear");
        audioManager.BridgeClearPlayOneShot();
        gpgsManager.AchieveAgeClear(stage);
        FirebaseManager.NewProgressionEvent((IsRankMode() ? "RANK" : "TOUR") + stage, score);
        StatesPrefs.SaveItemsByCash();

        //다음 스테이지
        if (stage + 1 < clearAges.Length)
        {
            if (IsRankMode())
            {
                States._CURRENT_RANK_STAGE = stage + 1;
            }
            else
            {
                States._CURRENT_TOUR_STAGE = stage + 1;
            }
        }
        NewBoard();
        // The stage music returns after BRIDGE_TIME, once the bridge sound has played.
        Invoke("PlayStageBGM", BRIDGE_TIME);
        UpdateAllItems();
        StatesPrefs.SaveAllStates();
    }

    // 게임 오버 : 최고 점수 저장 후 같은 스테이지의 새 Board
    private void FinishGame()
    {
        int stage = GetCurrentStage();
        int score = GetCurrentScore();
        // Only a score strictly higher than the stage's top counts as a win.
        bool isWin = UpdateTopScore(stage, score);

        if (IsRankMode())
        {
            States._FINISH_TYPE_WIN_RANK = isWin;
        }
        else
        {
            States._FINISH_TYPE_WIN = isWin;
        }

        languageManager.FinishCurrentScore.text = score.ToString();
        if (isWin)
        {
            languageManager.FinishTitle.text = LanguageData.FINISH_RESULT_TITLE_HIGH;
            languageManager.FinishContent.text = LanguageData.FINISH_RESULT_CONTENT_HIGH1 + "\n" + LanguageData.FINISH_RESULT_CONTENT_HIGH2;
            audioManager.BridgeHighScorePlayOneShot();
        }
        else
        {
            languageManager.FinishTitle.text = LanguageData.FINISH_RESULT_TITLE_LOW;
            languageManager.FinishContent.text = LanguageData.FINISH_RESULT_CONTENT_LOW1 + "\n" + LanguageData.FINISH_RESULT_CONTENT_LOW2;
            audioManager.BridgeLowScorePlayOneShot();
        }
        PopupOpen("Finish");

        States._TOTAL_GAME_COUNT++;
        StatesQuest.CURRENT_DAILY_PLAY_COUNT++;
        UpdateDailyQuest();
        FirebaseManager.PlayCount(States._TOTAL_GAME_COUNT);
        FirebaseManager.PlayTime();
        gpgsManager.SetRank();

        NewBoard();
        Invoke("PlayStageBGM", BRIDGE_TIME);
        StatesPrefs.SaveAllStates();
    }

    // 브릿지 효과음이 끝난 뒤 스테이지 배경음악
    private void PlayStageBGM()
    {
        audioManager.SetSourceBGM();
    }

    // 점수 0으로 새 Board
    private void NewBoard()
    {
        // Clearing the saved flag makes StartStage build fresh start cells instead of using the
        // saved board.
        SetCurrentScore(0);
        if (IsRankMode())
        {
            States._IS_SAVED_RANK_MODE = States.VALUE_FALSE;
        }
        else
        {
            States._IS_SAVED_TOUR_MODE = States.VALUE_FALSE;
        }
        ageSpriteManager.SetAgeState();
        StartStage();
        StartLevel();
    }

    // 출석 보상 : 오늘 처음 실행이면 지급
    private void CheckDailyReward()
    {
        DateTime today = DateTime.Today;
        // Local date as Year|Month|Day without padding; the reward is given once for each
        // different date string.
        string date = today.Year.ToString() + "|" + today.Month.ToString() + "|" + today.Day.ToString();
        if (StatesItems.DAILY_DATE == date)
        {
            return;
        }

        int day = StatesItems.DAILY_COUNT;
        // day is read before it is advanced, so the reward and its text use the same entry.
        AddItems(StatesItems.DAILY_ITEM_TYPE[day], StatesItems.DAILY_ITEM_COUNT[day]);
        // The day index wraps: with n entries, index n-1 is followed by 0.
        StatesItems.DAILY_COUNT = (day + 1) % StatesItems.DAILY_ITEM_TYPE.Length;
        StatesItems.DAILY_DATE = date;
        StatesPrefs.SaveDailyAdsStates();
        StatesPrefs.SaveItemsByCash();

        languageManager.DailyRewardContent.text = GetItemRewardText(StatesItems.DAILY_ITEM_TYPE[day], StatesItems.DAILY_ITEM_COUNT[day]);
        PopupOpen("DailyReward");
        UpdateAllItems();
    }

    // 아이템 지급 (0 폭탄, 1 위치 바꾸기, 2 성장, 10 모든 아이템)
    private void AddItems(int itemType, int count)
    {
        // ITEM_TYPE_ALL adds to all three counts; UseItem passes -1 to take one away.
        if (itemType == States.ITEM_TYPE_SELECT_DELETE || itemType == States.ITEM_TYPE_ALL)
        {
            StatesItems.SELECT_DELETE_COUNT += count;
        }
        if (itemType == States.ITEM_TYPE_HEXA_SWAP || itemType == States.ITEM_TYPE_ALL)
        {
            StatesItems.HEXA_SWAP_COUNT += count;
        }
        if (itemType == States.ITEM_TYPE_HEXA_UPGRADE || itemType == States.ITEM_TYPE_ALL)
        {
            StatesItems.UPGRADE_COUNT += count;
        }
    }

    // ITEM_REWARD 행 : 성장, 위치 바꾸기, 폭탄, 모든 아이템
    private string GetItemRewardText(int itemType, int count)
    {
        // Row 3 is used for any type not listed, such as ITEM_TYPE_ALL; the column is count-1, so
        // count 1 reads column 0 and count must be at least 1.
        int row = 3;
        switch (itemType)
        {
            case States.ITEM_TYPE_HEXA_UPGRADE:
                row = 0;
                break;
            case States.ITEM_TYPE_HEXA_SWAP:
                row = 1;
                break;
            case States.ITEM_TYPE_SELECT_DELETE:
                row = 2;
                break;
        }
        return LanguageData.ITEM_REWARD[row, count - 1];
    }

    // 보물 Hexa 표시
    private void ShowPresentHexa()
    {
        // The treasure is only shown when the manager found a place for it.
        if (presentHexaManager.SetRandomHexaPosition())
        {
            presentHexaManager.Show();
            presentHexaManager.ResetRemainTime();
        }
    }

    // 1초마다 선물 루비, 점수 2배 시간 감소
    private void DecreaseTimeRemaining()
    {
        // The countdown stops at 0; once the present is ready it is not counted down again here.
        if (!States._IS_PRESENT_READY)
        {
            States.PRESENT_REMAIN_TIME -= 1.0f;
            if (States.PRESENT_REMAIN_TIME <= 0.0f)
            {
                States.PRESENT_REMAIN_TIME = 0.0f;
                States._IS_PRESENT_READY = true;
            }
        }

        // The double-score time loses one each tick until 0.
        if (States._CURRENT_ITEM_DOUBLE_SCORE_TIME > 0)
        {
            States._CURRENT_ITEM_DOUBLE_SCORE_TIME--;
        }
        // The buff and present texts are refreshed every second.
        UpdatePresentState();
    }

    public void ClickPresentHexa(string hexaName)
    {
        //선택된 Hexa가 있으면 보물 아래의 빈 Hexa로 이동
        if (selectHexa != null)
        {
            // With a building selected, a tap on the treasure is handled as a tap on the cell
            // under it, so hexaName must be a cell name that ClickHexa can read.
            ClickHexa(hexaName);
            return;
        }

        // This popup check comes after the selection check; ClickHexa makes its own.
        if (States._IS_POPUP)
        {
            return;
        }
        PopupOpen("Treasure");
        presentHexaManager.Hide();
    }

    // 선물 버튼 : 선물이 준비되었을 때만 Present 팝업
    public void ClickPresentGet()
    {
        if (!States._IS_PRESENT_READY)
        {
            return;
        }
        PopupOpen("Present");
    }

    public void TreasurePlayOneShot()
    {
        audioManager.TreasurePlayOneShot();
    }

    public void AchieveTreasure(int addCount)
    {
        gpgsManager.AchieveTreasure(addCount);
    }

    // 팝업
    public void PopupOpen(string popupName)
    {
        PopupOpenNoSound(popupName);
        audioManager.PopupPlayOneShot();
        adsManager.PopupOpencForInterstitialad();
    }

    public void PopupOpenNoSound(string popupName)
    {
        // The name must be a direct child of PopupRoot; an unknown name makes Find return null and
        // this call throw.
        PopupRoot.transform.Find(popupName).gameObject.SetActive(true);
        States._IS_POPUP = true;
        States._CURRENT_POPUP_NAME = popupName;
    }

    public void PopupClose(string popupName)
    {
        PopupRoot.transform.Find(popupName).gameObject.SetActive(false);

        // The flags are rebuilt from the popups still open; with several open, the last one in
        // child order becomes the current name.
        States._IS_POPUP = false;
        States._CURRENT_POPUP_NAME = "None";
        foreach (Transform popup in PopupRoot.transform)
        {
            if (popup.gameObject.activeSelf)
            {
                States._IS_POPUP = true;
                States._CURRENT_POPUP_NAME = popup.gameObject.name;
            }
        }
    }

    public void PopupCloseAndOpen(string closePopupName, string openPopupName)
    {
        PopupClose(closePopupName);
        // The new popup opens without sound.
        PopupOpenNoSound(openPopupName);
    }

    // 구매 완료 팝업 내용
    public void UpdatePurchaseComplete(int index, string productId, int rubies)
    {
        string content = LanguageData.SHOP_PURCHASE_COMPLETE_CONTENT;
        // Each listed index picks its own text; any other index keeps the generic content, and
        // rubies is only used for index 1000.
        switch (index)
        {
            case 100:
                content = LanguageData.SHOP_ITEM_BOMB_EXPLAIN4;
                break;
            case 101:
                content = LanguageData.SHOP_ITEM_SWAP_EXPLAIN4;
                break;
            case 102:
                content = LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN4;
                break;
            case 103:
                content = LanguageData.SHOP_ITEM_BOMB_EXPLAIN24;
                break;
            case 104:
                content = LanguageData.SHOP_ITEM_SWAP_EXPLAIN24;
                break;
            case 105:
                content = LanguageData.SHOP_ITEM_UPGRADE_EXPLAIN24;
                break;
            case 1000:
                content = LanguageData.SHOP_RUBY_ADS + " X " + rubies;
                break;
            case -1:
                content = LanguageData.SHOP_PURCHASE_COMPLETE_CONTENT + "\n" + productId;
                break;
        }
        languageManager.ShopPurchaseCompleteContent.text = content;
    }

    // 아이템 갯수, 루비
    public void UpdateAllItems()
    {
        languageManager.ItemUpgradeCountText.text = StatesItems.UPGRADE_COUNT.ToString();
        languageManager.ItemSwapCountText.text = StatesItems.HEXA_SWAP_COUNT.ToString();
        languageManager.ItemDeleteCountText.text = StatesItems.SELECT_DELETE_COUNT.ToString();
        RubyText.text = States._CURRENT_CASH.ToString();
    }

    // 점수 2배 버프, 선물 루비 상태
    public void UpdatePresentState()
    {
        if (States._CURRENT_ITEM_DOUBLE_SCORE_TIME > 0)
        {
            //버프가 켜질 때만 버프 시간 셋팅 (이후는 BuffManager가 감소)
            if (!States._CURRENT_DOUBLE_SOCRE_COOL_TIME)
            {
                States._CURRENT_BUFF_TIME = States._CURRENT_ITEM_DOUBLE_SCORE_TIME;
            }
            // The flag stays on while time remains, so later ticks do not copy the time again.
            States._CURRENT_DOUBLE_SOCRE_COOL_TIME = true;
            buffManager.gameObject.SetActive(true);
        }
        else
        {
            States._CURRENT_DOUBLE_SOCRE_COOL_TIME = false;
            buffManager.gameObject.SetActive(false);
        }

        if (States._IS_PRESENT_READY)
        {
            languageManager.PresentGet.text = LanguageData.PRESENT_GET;
        }
        else
        {
            // Remaining seconds are cut to a whole number for the countdown text.
            languageManager.PresentGet.text = BuffManager.SecToString((int)States.PRESENT_REMAIN_TIME);
        }
    }

    public void FinishSpecialAds(int itemType, int count)
    {
        languageManager.SpecialRewardContent.text = GetItemRewardText(itemType, count);
        // The ad popup closes and its reward popup opens in its place.
        PopupCloseAndOpen("Special", "SpecialReward");
    }

    public void FinishTreasureAds(int type, int rubies)
    {
        languageManager.PopupTreasureRewardContent.text = "X " + rubies;
        PopupCloseAndOpen("Treasure", "TreasureReward");
    }

    // 일일 퀘스트 : 횟수 / 목표
    public void UpdateDailyQuest()
    {
        SetQuestButton(languageManager.DailyQuestPlayButton, StatesQuest.CURRENT_DAILY_PLAY_COUNT, StatesQuest.DAILY_PLAY_COUNT, StatesQuest.IS_DAILY_PLAY_REWARD);
        SetQuestButton(languageManager.DailyQuestCombineButton, StatesQuest.CURRENT_DAILY_COMBINE_COUNT, StatesQuest.DAILY_COMBINE_COUNT, StatesQuest.IS_DAILY_COMBINE_REWARD);
        SetQuestButton(languageManager.DailyQuestItemButton, StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT, StatesQuest.DAILY_ITEM_USE_COUNT, StatesQuest.IS_DAILY_ITEM_USE_REWARD);
        SetQuestButton(languageManager.DailyQuestTreasureButton, StatesQuest.CURRENT_DAILY_TREASURE_COUNT, StatesQuest.DAILY_TREASURE_COUNT, StatesQuest.IS_DAILY_TREASURE_REWARD);
        // Quest state is saved on every refresh, and CombineHexa refreshes on every combine.
        StatesPrefs.SaveQuestStates();
    }

    // 일일 퀘스트 보상 받기 (StatesQuest.DAILY_TYPE_…)
    public void ClickQuestReceive(int questType)
    {
        switch (questType)
        {
            case StatesQuest.DAILY_TYPE_PLAY:
                // The reward flag is passed by ref, so ReceiveQuest sets the stored field itself;
                // an unknown questType does nothing.
                ReceiveQuest(ref StatesQuest.IS_DAILY_PLAY_REWARD, StatesQuest.CURRENT_DAILY_PLAY_COUNT, StatesQuest.DAILY_PLAY_COUNT, StatesQuest.DAILY_PLAY_REWARD);
                break;
            case StatesQuest.DAILY_TYPE_COMBINE:
                ReceiveQuest(ref StatesQuest.IS_DAILY_COMBINE_REWARD, StatesQuest.CURRENT_DAILY_COMBINE_COUNT, StatesQuest.DAILY_COMBINE_COUNT, StatesQuest.DAILY_COMBINE_REWARD);
                break;
            case StatesQuest.DAILY_TYPE_ITEM_USE:
                ReceiveQuest(ref StatesQuest.IS_DAILY_ITEM_USE_REWARD, StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT, StatesQuest.DAILY_ITEM_USE_COUNT, StatesQuest.DAILY_ITEM_USE_REWARD);
                break;
            case StatesQuest.DAILY_TYPE_TREASURE:
                ReceiveQuest(ref StatesQuest.IS_DAILY_TREASURE_REWARD, StatesQuest.CURRENT_DAILY_TREASURE_COUNT, StatesQuest.DAILY_TREASURE_COUNT, StatesQuest.DAILY_TREASURE_REWARD);
                break;
        }
    }

    // 목표에 다다랐고 아직 받지 않았으면 루비 지급
    private void ReceiveQuest(ref bool isReward, int count, int goal, int rubies)
    {
        if (isReward || count < goal)
        {
            return;
        }
        isReward = true;
        States._CURRENT_CASH += rubies;
        StatesPrefs.SaveItemsByCash();
        FirebaseManager.NewResourceEvent(false, "RUBY", rubies, "reward", "DAILY_QUEST");

        languageManager.QuestRewardContent.text = "X " + rubies;
        PopupOpen("QuestReward");
        UpdateDailyQuest();
        UpdateAllItems();
    }

    private void SetQuestButton(Text button, int count, int goal, bool isReward)
    {
        if (isReward)
        {
            button.text = LanguageData.DAILY_QUEST_BUTTON_RECEIVED;
        }
        else if (count >= goal)
        {
            button.text = LanguageData.DAILY_QUEST_BUTTON_RECEIVE;
        }
        else
        {
            // Progress shows as count/goal, such as 3/5.
            button.text = count + "/" + goal;
        }
    }

    // 진열대 : 보유중 / 구매, 선택됨 / 선택
    public void UpdateCollectShop()
    {
        Text[] holdButtons = { languageManager.CollectShopTable1_Button1, languageManager.CollectShopTable2_Button1 };
        Text[] selectButtons = { languageManager.CollectShopTable1_Button2, languageManager.CollectShopTable2_Button2 };

        // Each array has two buttons, so COLLECT_TABLE_COUNT must not exceed 2.
        for (int idx = 0; idx < States.COLLECT_TABLE_COUNT; idx++)
        {
            holdButtons[idx].text = States.COLLECT_TABLE[idx] == States.VALUE_TRUE ? LanguageData.COLLECT_SHOP_HOLDING : LanguageData.COLLECT_SHOP_BUY;
            selectButtons[idx].text = States._CURRENT_TABLE == idx ? LanguageData.COLLECT_SHOP_SELECTED : LanguageData.COLLECT_SHOP_SELECT;
        }
    }

    // 진열대 선택 : 보유한 진열대만
    public void ClickCollectShopSelect(int table)
    {
        if (States.COLLECT_TABLE[table] != States.VALUE_TRUE)
        {
            return;
        }
        States._CURRENT_TABLE = table;
        StatesPrefs.SaveAllStates();
        UpdateCollectShop();
    }

    // 세계지도 : 열렸거나 클리어한 스테이지면 확인 팝업
    public void ClickSelectAge(int stage)
    {
        int[] clearAges = IsRankMode() ? StatesAgesRankMode.IS_CLEAR_AGES : StatesAges.IS_CLEAR_AGES;
        // 0 marks a stage not yet open.
        if (clearAges[stage] == 0)
        {
            return;
        }
        selectAge = stage;
        PopupOpen("SelAgeWarning");
    }

    // 고른 스테이지에서 새 Board (지금 게임은 저장되지 않음)
    public void ClickSelAgeWarningYes()
    {
        if (IsRankMode())
        {
            States._CURRENT_RANK_STAGE = selectAge;
        }
        else
        {
            States._CURRENT_TOUR_STAGE = selectAge;
        }
        // The chosen stage is set first, so NewBoard starts there.
        NewBoard();
        audioManager.SetSourceBGM();
        PopupClose("SelAgeWarning");
        // Both the warning and the world map close.
        PopupClose("SelectAge");
        UpdateNewAgeNotice();
        StatesPrefs.SaveAllStates();
    }

    // 모드 버튼 : 모드 변경 확인 팝업
    public void ClickModeButton()
    {
        PopupOpen("ChangeMode");
    }

    // 투어 <-> 순위도전 : 그 모드의 저장된 Board, 없으면 현재 스테이지의 새 Board
    public void ClickChangeModeYes()
    {
        // The mode flips and is saved before the board is loaded, so StartStage picks up the other
        // mode's saved board and score.
        States._GAME_MODE = IsRankMode() ? States.MODE_NORMAR : States.MODE_RANK;
        StatesPrefs.SaveAllStates();
        ageSpriteManager.SetAgeState();
        StartStage();
        StartLevel();
        audioManager.SetSourceBGM();
        PopupClose("ChangeMode");
    }

    // 언어 변경 뒤 : Update… 로 셋팅되는 글자들, 튜토리얼 안내
    public void UpdateLanguage()
    {
        languageManager.MainStage.text = GetStageText(GetCurrentStage());
        // The tutorial hint depends on whether a building is selected; outside the tutorial the
        // notice is emptied.
        ShowNotice(!States._IS_TUTORIAL ? string.Empty : selectHexa == null ? LanguageData.TUTORIALS_1 : LanguageData.TUTORIALS_2);
        UpdatePresentState();
        UpdateDailyQuest();
        UpdateCollectShop();
        UpdateShopBuyButton();
    }

    public void UpdateShopBuyButton()
    {
        languageManager.ShopBeginnertPackageBuy.text = States._IS_BUY_BEGINNER == States.VALUE_TRUE ? LanguageData.SHOP_BOUGHT : LanguageData.SHOP_GET;
        languageManager.ShopNoAdsPackageBuy.text = States._IS_NO_ADS == States.VALUE_TRUE ? LanguageData.SHOP_BOUGHT : LanguageData.SHOP_GET;
    }

    // 광고제거 구매 후 광고 메뉴, 배너 자리 숨김
    public void UpdateHiddenMenu()
    {
        HiddenMenu.SetActive(States._IS_NO_ADS != States.VALUE_TRUE);
    }

    public void UpdateBannerLogo()
    {
        BannerLogo.SetActive(States._IS_NO_ADS != States.VALUE_TRUE);
    }

    // 열렸지만 아직 플레이하지 않은 스테이지가 있으면 표시
    public void UpdateNewAgeNotice()
    {
        bool isNew = false;
        // Only the tour mode's arrays are checked; 1 marks a stage opened but not yet cleared.
        for (int idx = 0; idx < StatesAges.IS_CLEAR_AGES.Length; idx++)
        {
            if (StatesAges.IS_CLEAR_AGES[idx] == 1 && StatesAges.IS_FIRST_PLAY_AGE[idx])
            {
                isNew = true;
            }
        }
        NewAgeNotice.SetActive(isNew);
    }
}
