/*
 * Holds the game's global mutable state and tuning constants in static classes that managers read
 * and write directly. These cover mode and stage selection, currency and item counts, timers,
 * popups, tutorial, review, quests, analytics flags and per-stage tables. StatesAges tables are
 * indexed by tour stage 0 to 55 and StatesAgesRankMode tables by rank stage 0 to 11, several of
 * them built with LINQ during static initialization. Purchase and save flags are ints in which
 * VALUE_TRUE is 0 and VALUE_FALSE is 1.
 */
using System.Linq;

public static class States
{
    // TIME ---------------------------------------
    public const float DEFAULT_NOTICE_TIME = 0.5f;
    public const float DEFAULT_PRESENT_HEXA_SHOW_TIME = 10.0f;

    // UI Size ------------------------------------
    public const float DEFAULT_WIDTH = 750.0f;
    public const float DEFAULT_HEIGHT = 1334.0f;


    public const float PRESENT_HEXA_REPEAT_TIME = 130.0f;
    public const float PRESENT_HEXA_START_TIME = 120.0f;
    /// <summary>
    /// Integer countdown start used by PresentHexaManager: the bonus counts 10 down to 0, one step
    /// per second.
    /// </summary>
    public const int PRESENT_HEXA_SHOW_TIME = 10;
    public static bool Board_Shake = true;

    // * Ending case result
    public static int ENDING_CASE = 0;

    public static bool DEBUG_MODE = true;

    // -------------------------------
    // Value
    // -------------------------------
    // Mode
    public const int RANDOM_DELETE_HEXA_STANDARD = 6;
    public const int RANDOM_DELETE_HEXA_NUM = 5;

    public const int SELECT_DELETE_MAX_COUNT = 3;


    // 4가지 모드 (기본, 시간, 익스트림, 순위도전)
    public static int _GAME_MODE = 0;
    public const int UNKNOWN_RANK = -1;
    public const int MODE_UNKNOWN = -1;
    public const int MODE_NORMAR = 0;
    public const int MODE_TIME_ATTACK = 1;
    public const int MODE_EXTREME = 2;
    public const int MODE_RANK = 3;

    // 모드 변경
    public static int _NEXT_GAME_MODE = _GAME_MODE;


    // _TOUR_MODE_TOP_SCORE[] SAVE

    // _RANK_MODE_TOP_SCORE SAVE

    // 초기 설정 : 필수 저장만
    public static int _IS_NO_ADS = VALUE_FALSE;
    public static int _IS_BUY_BEGINNER = VALUE_FALSE;
    public static int _IS_BUY_GOLDEN = VALUE_FALSE;

    // 최초 실행 확인
    // Default 0
    public static int _IS_FIRST = 0;
    /// <summary>
    /// The encoding is inverted, with 0 meaning true and 1 meaning false, so compare against these
    /// constants rather than treating 0 as false.
    /// </summary>
    public const int VALUE_TRUE = 0;
    public const int VALUE_FALSE = 1;

    // 앱 실행 연출 관련
    public static int _IS_SAVED_TOUR_MODE = VALUE_FALSE;
    public static int _IS_SAVED_RANK_MODE = VALUE_FALSE;

    
    // Default 0
    public static int _TOTAL_MOVE_COUNT = 0;


    // Default 0
    public static int _TOTAL_GAME_COUNT = 0;

    // Default 0
    public static int[] _TOUR_MODE_TOP_SCORE = new int[100];

    // Default 0
    public static int[] _RANK_MODE_TOP_SCORE = new int[100];

    // Default 0
    public static int[] _RANK_SCORE = new int[100];

    // Default 100 
    public const int STAR_SCORE_DEFAULT = 100;

    /// <summary>
    /// Entry 0 starts at 0 and every other entry at 1; ShopManager.BuyItem code 201 sets entry 1 to
    /// 0.
    /// </summary>
    public static int[] COLLECT_TABLE = new int[] { 0 ,1, 1, 1, 1, 1, 1, 1, 1, 1 };
    public const int COLLECT_TABLE_COUNT = 2;

    // Default 0
    public static int _TOTAL_RANK = 0;

    // ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ 
    // ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ 




    // Default 0
    public static int _CURRENT_CASH = 0;
    public static int _CURRENT_TOUR_SCORE = 0;
    public static int _CURRENT_RANK_SCORE = 0;
    public static int _UPDATE_SCORE = 0;


    // ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ ↑ 
    // ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓ ↓
    public static int _CURRENT_TABLE = 0;


    public static bool _SOUND_BG = true;
    public static bool _SOUND_EFFECT = true;
    public static bool _SOUND_EFFECT_TEMP = true;
    /// <summary>
    /// Follows the same pattern of 0 for on and 1 for off as VALUE_TRUE and VALUE_FALSE.
    /// </summary>
    public const int SOUND_ON = 0;
    public const int SOUND_OFF = 1;


    // 정보성 DATA ////////////////////////////////////////////////

    public static string _CURRENT_POPUP_NAME = "None";
    public static bool _IS_POPUP = false;

    public static int _CURRENT_ITEM_DOUBLE_SCORE_TIME = 0;

    // Default false
    public static bool _IS_ENABLE_UNDO = false;
    public static bool _IS_ENABLE_DELETE = false;

    public static bool _IS_BUFF_STATE = false;
    public static bool _CURRENT_DOUBLE_SOCRE_COOL_TIME = false;


    // Default 0
    public static int _CURRENT_BUFF_TIME = 0;
    /// <summary>
    /// The bonus tile countdown in seconds: PresentHexaManager decrements it each second and resets
    /// it to PRESENT_HEXA_SHOW_TIME.
    /// </summary>
    public static int _CURRENT_PRESENT_TIME = 0;

    // Default -1
    public const int ITEM_TYPE_NONE = -1;
    public const int ITEM_TYPE_SELECT_DELETE = 0;
    public const int ITEM_TYPE_HEXA_SWAP = 1;
    public const int ITEM_TYPE_HEXA_UPGRADE = 2;
    public const int ITEM_TYPE_DOUBLE_SCORE = 3;
    public const int ITEM_TYPE_RUBY = 4;
    /// <summary>
    /// ITEM_TYPE_ALL is 10, the same code StatesItems uses for all-item rewards.
    /// </summary>
    public const int ITEM_TYPE_ALL = 10;


    /// <summary>
    /// Starts as ITEM_TYPE_NONE, -1, and holds one of the ITEM_TYPE_ codes above.
    /// </summary>
    public static int _CURRENT_REWARD = ITEM_TYPE_NONE;

    /// <summary>
    /// Indexes the StatesAges tables (0 to 55); _CURRENT_RANK_STAGE indexes the StatesAgesRankMode
    /// tables (0 to 11).
    /// </summary>
    public static int _CURRENT_TOUR_STAGE = 0;
    public static int _CURRENT_RANK_STAGE = 0;


    // 튜토리얼 스텝 Default 1
    public static int _IS_TUTORIAL_STEP = 1;

    public static bool _IS_TUTORIAL = false;
    public static bool _IS_TUTORIAL_SEC = false;
    

    public static bool _IS_FINISH = false;
    public static bool _IS_CLEAR = false;
   
    public static bool _FINISH_TYPE_WIN = false;
    public static bool _FINISH_TYPE_WIN_RANK = false;


    public const int RESULT_TYPE_HOME = 10;
    public const int RESULT_TYPE_RETRY = 11;


    // 리뷰 Default는 NONE NONE
    public const string REVIEW_STATE_NONE = "REVIEW_NONE";
    public const string REVIEW_STATE_COMPLETE = "REVIEW_COMPLETE";

    public static string _REVIEW_STATE = REVIEW_STATE_NONE;


    public const int REVIEW_TYPE_BASE = 0;          
    public const int REVIEW_TYPE_IMMEDI_A = 1;
    public const int REVIEW_TYPE_IMMEDI_B = 2;
    public const int REVIEW_TYPE_IMMEDI_C = 3;

    // Default 0
    // 대체로 -1로만 쓰여서 0이면 리뷰를 하지 않도록
    public static int _REVIEW_STEP = 0;     

    // 출석체크보상관련
    public static bool _SIGN_IN_REWARD = false;
    public static bool _SIGN_IN_STATE = false;  // N Days SUCCESS


    // Default true
    public static bool _ENABLE_ADS = true;

    // 튜토리얼 인덱스 Data 초기화
    // Default -1
    public static int _CURRENT_TUTORIAL_INDEX = -1;

    // Default 250
    public static int _LIMIT_HEXA_VALUE_A = 250;
    public static int _LIMIT_HEXA_VALUE_B = 250;

    // Default 5
    public const int _NEXT_HEXA_COUNT_DEFAULT = 5;
    /// <summary>
    /// Starts at the default of 5 and may change at runtime, while the constant keeps the default.
    /// </summary>
    public static int _NEXT_HEXA_COUNT = _NEXT_HEXA_COUNT_DEFAULT;


    public static int _GO_TO_NEXT_STAGE = -1;
    public static int _CURRENT_STAGE_CLEAR_REWARD = -1;
    public static int _CURRENT_TREASURE_REWARD = -1;
    public static int _CURRENT_TREASURE_REWARD_COUNT = 0;
    public static int _CURRENT_PRESENT_COUNT = 0;

    // Default 0
    public static int _CURRENT_LANGUAGE = 0;

    public static bool _IS_PRESENT_READY = true;

    // @ Present 시간 관련 연산을 위해 실시간 저장
    public static float PRESENT_REMAIN_TIME= 0;
    public const float PRESENT_TIME = 300.0f;
    /// <summary>
    /// Set to the local time when the class initializes.
    /// </summary>
    public static System.DateTime _SAVE_TIME = System.DateTime.Now;

	public static int _START_DAY_FOR_DAILY_QUEST = 0;

    public static bool _IS_CLEAR_REWARD = true;
    public static bool _IS_FIRST_PLAY = true;

    public static bool _IS_SHOW_HIDDEN_MENU = true;

    // @PROMOTION
    public static bool _IS_SPECIAL_REWARD = false;
    public static int SPECIAL_REWARD_COUNT = 0;
    public const float SPECIAL_REWARD_TIME = 300.0f;
    /// <summary>
    /// Starts at the 300-second SPECIAL_REWARD_TIME and may change at runtime, while the constant
    /// keeps that value.
    /// </summary>
    public static float SPECIAL_REWARD_TARGET_TIME = SPECIAL_REWARD_TIME;

    public static bool MODE_CHANGE_TO_TOUR = false;
    public static bool MODE_CHANGE_TO_RANK = false;
}

/// <summary>
/// Four daily quests share the type codes 0 to 3 (play, combine, item use, treasure). Each has a
/// progress counter, a reward flag, a target count and a reward amount.
/// </summary>
public static class StatesQuest
{
    // 안드로이드 광고정책에 따른 매일 해야하는 것
    public static int CURRENT_DAILY_PLAY_COUNT = 0;
    /// <summary>
    /// Fields without initializers start at 0 or false by C# default.
    /// </summary>
    public static int CURRENT_DAILY_COMBINE_COUNT;
    public static int CURRENT_DAILY_ITEM_USE_COUNT;
    public static int CURRENT_DAILY_TREASURE_COUNT;

    public static bool IS_DAILY_PLAY_REWARD;
    public static bool IS_DAILY_COMBINE_REWARD;
    public static bool IS_DAILY_ITEM_USE_REWARD;
    public static bool IS_DAILY_TREASURE_REWARD;

    public const int DAILY_TYPE_PLAY = 0;
    public const int DAILY_TYPE_COMBINE = 1;
    public const int DAILY_TYPE_ITEM_USE = 2;
    public const int DAILY_TYPE_TREASURE = 3;

    public const int DAILY_PLAY_COUNT = 2;
    public const int DAILY_COMBINE_COUNT = 30;
    public const int DAILY_ITEM_USE_COUNT = 2;
    public const int DAILY_TREASURE_COUNT = 3;

    public const int DAILY_PLAY_REWARD = 30;
    public const int DAILY_COMBINE_REWARD = 30;
    public const int DAILY_ITEM_USE_REWARD = 80;
    public const int DAILY_TREASURE_REWARD = 40;

}

public static class StatesAnalytic
{
    public static int CURRENT_PLAY_START_TIME = 0;
    public static int CURRENT_PLAY_FINISH_TIME;

    public static int CURRENT_PLAY_START_TIME_BY_AGE;
    public static int CURRENT_PLAY_FINISH_TIME_BY_AGE;

    // GOAL 1 : 2일 차 리텐션

    // GOAL 2 : 유저 플레이 타임 30분 이상

    // GOAL 3 : 게임 메시지를 수집하고 읽은 기록이 있음

    // GOAL 4 : 하루에 평균적으로 플레이하는 게임판 (튜토리얼 3판)

    // GOAL 5 : 동일 유저가 하루에 구매하는 아이템 갯수

    ////////// 불필요한 정보 /////////////////////////////////////////
    public static int CURRENT_PLAY_COUNT;
    public static int CURRENT_TREASURE_CLICK_COUNT;
    ////////// 불필요한 정보 /////////////////////////////////////////

    ////////// 선구매 정보 (보석 등) /////////////////////////////////////////
    public static bool FIRST_GAME_FINISH = false;
    public static bool FIRST_USE_ITEM = false;

    public static bool FIRST_BUY_ITEM_TIME = false;
    public static bool FIRST_BUY_ITEM_AGE = false;

    public static bool FIRST_BUY_NOADS_TIME = false;
    public static bool FIRST_BUY_NOADS_COUNTS = false;
    /////////////////////////////////////////////////////////////////

}

public static class StatesExtremeMode
{
    // 익스트림 기본, 변수 러닝 타임
    public const float CREATE_HEXA_DEFAULT_TIME = 1.5f;
    /// <summary>
    /// Starts at the 1.5-second default, and the constant keeps that starting value.
    /// </summary>
    public static float CREATE_HEXA_REMAIN_TIME = CREATE_HEXA_DEFAULT_TIME;

}

public static class StatesAchieve
{
    // Achieve CATEGORY
    /// <summary>
    /// 동일한 목표인데, 스테이지를 넘었기 때문에 추가 달성이 됨. 치수 정보 리셋을 따로 해줘야하는지 의문
    /// </summary>
    public static int ITEM_USE_COUNT = 0;

    public static int COMBINE_COUNT;
    public static int TREASURE_COUNT;

    public const int TREASURE_HUNTER_1 = 10;
    public const int TREASURE_HUNTER_2 = 50;
    public const int TREASURE_HUNTER_3 = 100;

    public const int PIONEER_OF_CIVILIZATION_1 = 30;
    public const int PIONEER_OF_CIVILIZATION_2 = 100;
    public const int PIONEER_OF_CIVILIZATION_3 = 200;

}

public static class StatesItems
{
    // 아이템 보유 갯수 Default 0
    public static int UPGRADE_COUNT = 0;
    public static int HEXA_SWAP_COUNT = 0;
    public static int SELECT_DELETE_COUNT = 0;

    // 출석 보상 : 마지막으로 받은 날짜 "yyyy|M|d" 와 다음 받을 날 (0 ~ 6)
    public static string DAILY_DATE = string.Empty;
    public static int DAILY_COUNT = 0;

    // 아이템 타입 : 0 폭탄, 1 위치 바꾸기, 2 성장, 10 모든 아이템
    // 1일 모든 아이템 1개, 2~6일 폭탄, 위치 바꾸기, 폭탄, 위치 바꾸기, 성장 2개, 7일 모든 아이템 3개
    public static int[] DAILY_ITEM_TYPE = new int[] { 10, 0, 1, 0, 1, 2, 10 };
    /// <summary>
    /// DAILY_ITEM_TYPE and DAILY_ITEM_COUNT are parallel by day index 0 to 6, the range of
    /// DAILY_COUNT; for example, index 6 gives type 10 (all items), 3 of them.
    /// </summary>
    public static int[] DAILY_ITEM_COUNT = new int[] { 1, 2, 2, 2, 2, 2, 3 };

    // 스테이지 클리어 보상 (스테이지별) : 모든 아이템 1개
    public static int[] CLEAR_ITEM_TYPE = Enumerable.Repeat(10, 56).ToArray();
    /// <summary>
    /// Both clear tables have 56 entries, one per tour stage, each set to type 10 with count 1.
    /// </summary>
    public static int[] CLEAR_ITEM_COUNT = Enumerable.Repeat(1, 56).ToArray();
}

public static class StatesAges
{
    // Hexa 상태
    public const int _HEXA_STATE_EMPTY = 0;
    public const int _HEXA_STATE_NORMAL = 1;
    public const int _HEXA_STATE_LOCK = 2;

    // Hexa 값 (비어있는 Hexa는 -1)
    public const int _HEXA_VALUE_EMPTY = -1;
    public const int _HEXA_VALUE_INDEX_0 = 0;
    public const int _HEXA_VALUE_INDEX_1 = 1;
    public const int _HEXA_VALUE_INDEX_2 = 2;
    public const int _HEXA_VALUE_INDEX_4 = 4;
    public const int _HEXA_VALUE_INDEX_8 = 8;

    public const int MODE_RANK = States.MODE_RANK;
    /// <summary>
    /// MODE_TUTORIAL is 4, one above the highest mode constant in States, so it does not collide
    /// with a game mode value.
    /// </summary>
    public const int MODE_TUTORIAL = 4;

    // 나라별 랜드마크 (건물 Sprite 갯수 = LANDMARK_INDEX + 3, UI용 = LANDMARK_INDEX + 1)
    public static int[] LANDMARK_INDEX = new int[] { 7, 9, 11, 11, 11, 11, 11, 13, 13, 11, 13, 13, 11, 11, 11, 11, 11, 11, 11, 11 };

    // 나라별 일 수 (최대 7일)
    public static int[] COUNTRY_COUNT = new int[] { 3, 4, 4, 5, 5, 5, 5, 6, 6, 6, 7 };

    // 스테이지별 나라, 나라 안에서의 날
    public static int[] COUNTRY_BY_STAGE = new int[] {
        0, 0, 0, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3,
        3, 3, 4, 4, 4, 4, 4, 5, 5, 5, 5, 5, 6, 6,
        6, 6, 6, 7, 7, 7, 7, 7, 7, 8, 8, 8, 8, 8,
        8, 9, 9, 9, 9, 9, 9, 10, 10, 10, 10, 10, 10, 10
    };
    /// <summary>
    /// COUNTRY_BY_STAGE and DAY_BY_STAGE map a tour stage to a country and a day within that
    /// country, and each country's run of days matches COUNTRY_COUNT. For example, country 1 spans
    /// stages 3 to 6 as days 0 to 3, four days; the counts add up to 56.
    /// </summary>
    public static int[] DAY_BY_STAGE = new int[] {
        0, 1, 2, 0, 1, 2, 3, 0, 1, 2, 3, 0, 1, 2,
        3, 4, 0, 1, 2, 3, 4, 0, 1, 2, 3, 4, 0, 1,
        2, 3, 4, 0, 1, 2, 3, 4, 5, 0, 1, 2, 3, 4,
        5, 0, 1, 2, 3, 4, 5, 0, 1, 2, 3, 4, 5, 6
    };

    // 스테이지별 Hexa 배경, 배경음악, 건물 갯수
    public static int[] CELL_TYPE_BY_STAGE = Enumerable.Range(0, 56).ToArray();
    /// <summary>
    /// Identity tables, as is CELL_TYPE_BY_STAGE: stage n uses cell background n and music n.
    /// </summary>
    public static int[] BGM_BY_STAGE = Enumerable.Range(0, 56).ToArray();
    /// <summary>
    /// ScrollManager lays out this many buildings per tour stage, between 8 and 14.
    /// </summary>
    public static int[] BUILDING_COUNT = new int[] {
        8, 8, 8, 10, 10, 10, 10, 12, 12, 12, 12, 12, 12, 12,
        12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12, 12,
        12, 12, 12, 14, 14, 14, 14, 14, 14, 14, 14, 14, 14, 14,
        14, 12, 12, 12, 12, 12, 12, 14, 14, 14, 14, 14, 14, 14
    };

    // 한 턴에 나오는 Hexa 갯수, 1이면 1, 2만 / 아니면 1, 2, 4, 8
    public static int[] NEXT_HEXA_COUNT_MIN = Enumerable.Repeat(2, 56).ToArray();
    public static int[] NEXT_HEXA_COUNT_MAX = Enumerable.Repeat(3, 56).ToArray();
    /// <summary>
    /// 1 on a country's first day (DAY_BY_STAGE 0) and 2 on later days: stage 3 is day 0 and gets
    /// 1, stage 4 gets 2. This reads DAY_BY_STAGE, so that array must stay declared above this line
    /// to be filled first.
    /// </summary>
    public static int[] NEXT_HEXA_VALUE_COUNT_A = DAY_BY_STAGE.Select(day => day == 0 ? 1 : 2).ToArray();

    // 클리어 목표 : A와 B가 모두 Board에 있으면 클리어 (A < B)
    public static int[] LIMIT_HEXA_VALUE_A = new int[] {
        16, 64, 256, 16, 64, 256, 1024, 64, 256, 1024, 4096, 16, 64, 256,
        1024, 4096, 16, 64, 256, 1024, 4096, 16, 64, 256, 1024, 4096, 16, 64,
        256, 1024, 4096, 16, 64, 256, 1024, 4096, 16384, 16, 64, 256, 1024, 4096,
        16384, 16, 16, 64, 256, 1024, 4096, 16, 16, 64, 256, 1024, 4096, 16384
    };
    /// <summary>
    /// The second target is twice the first, so stage 0 needs 16 and 32; like the line above, this
    /// depends on its source array being declared earlier.
    /// </summary>
    public static int[] LIMIT_HEXA_VALUE_B = LIMIT_HEXA_VALUE_A.Select(a => a * 2).ToArray();

    // 0 잠김, 1 열림, 2 클리어
    public static int[] IS_CLEAR_AGES = Enumerable.Range(0, 56).Select(i => i == 0 ? 1 : 0).ToArray();
    /// <summary>
    /// IS_CLEAR_AGES starts with stage 0 set to 1 and the rest set to 0. Each stage has 16 building
    /// flags, above the largest BUILDING_COUNT of 14.
    /// </summary>
    public static bool[,] IS_OPEN_BUILD = new bool[56, 16];
    public static bool[] IS_FIRST_PLAY_AGE = Enumerable.Repeat(true, 56).ToArray();
}

public static class StatesAgesRankMode
{
    // 순위도전 모드 : 스테이지 = 나라
    public static int[] IS_CLEAR_AGES = Enumerable.Range(0, 12).Select(i => i == 0 ? 1 : 0).ToArray();
    /// <summary>
    /// Rank mode mirrors the tour tables with 12 stages, and only stage 0 starts at 1.
    /// </summary>
    public static bool[,] IS_OPEN_BUILD = new bool[12, 16];
    public static bool[] IS_FIRST_PLAY_AGE = Enumerable.Repeat(true, 12).ToArray();

    public static int[] NEXT_HEXA_COUNT_MIN = Enumerable.Repeat(2, 12).ToArray();
    public static int[] NEXT_HEXA_COUNT_MAX = Enumerable.Repeat(3, 12).ToArray();
    public static int[] NEXT_HEXA_VALUE_COUNT_A = Enumerable.Repeat(2, 12).ToArray();
    public static int[] LIMIT_HEXA_VALUE_A = new int[] { 256, 1024, 4096, 4096, 4096, 4096, 4096, 16384, 16384, 4096, 16384, 16384 };
    /// <summary>
    /// Same doubling as the tour table: rank stage 0 targets 256 and 512.
    /// </summary>
    public static int[] LIMIT_HEXA_VALUE_B = LIMIT_HEXA_VALUE_A.Select(a => a * 2).ToArray();

    public static int[] CELL_TYPE_BY_COUNTRY = Enumerable.Range(0, 12).ToArray();
    public static int[] BGM_BY_STAGE = Enumerable.Range(0, 12).ToArray();
    /// <summary>
    /// ScrollManager reads this in rank mode, indexed by rank stage.
    /// </summary>
    public static int[] BUILDING_COUNT = new int[] { 8, 10, 12, 12, 12, 12, 12, 14, 14, 12, 14, 14 };
}

public static class StatesAds
{
    // 스테이지 클리어 보상을 받을 스테이지
    public static int CURRENT_AGE = 0;
    // 전면 광고 : 팝업 열린 횟수, 시간 조건
    public static int CURRENT_POPUP_OPEN_COUNT = 0;
    public static bool ENABLE_INTERSTITIALAD_BY_TIME = false;
}

public static class StatesLanguage
{
    // States._CURRENT_LANGUAGE 값 (DE, UK, BR은 언어 파일이 없음)
    public static class LANGUAGE
    {
        /// <summary>
        /// These values index FILE_NAME and FONT_NAME, which have 8 entries (0 to 7), so DE, UK and
        /// BR (8 to 10) lie beyond both arrays.
        /// </summary>
        public const int EN = 0;
        public const int KR = 1;
        public const int FR = 2;
        public const int PT = 3;
        public const int ES = 4;
        public const int CN = 5;
        public const int JP = 6;
        public const int RU = 7;
        public const int DE = 8;
        public const int UK = 9;
        public const int BR = 10;
    }

    // Resources/Langs, Resources/Fonts
    public static string[] FILE_NAME = new string[] { "English", "Korean", "French", "Portuguese", "Spanish", "Chinese", "Japanese", "Russian" };
    public static string[] FONT_NAME = new string[] { "Font_English", "Font_Korean", "Font_French", "Font_Portuguese", "Font_Spanish", "Font_Chinese", "Font_Japanese", "Font_Russian" };
}
