/*
 * Holds every Korean text the game shows as public static fields of one class, read by field name
 * or, for lists, by index. Single string fields cover tutorials, popups, buttons, the shop, daily
 * rewards and quests, review prompts and sign-in. Arrays hold item reward messages (item kind by
 * count), country titles, building names (country by level), the language list and the per-level
 * score values. Static field initializers run before the class is first used. The fields are not
 * readonly, so these are only starting values that any code may later overwrite.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so no instance is needed and callers read LanguageData.FIELD directly.
/// The fields are not const, so callers read them at run time instead of having the text compiled
/// into the calling code. A new value assigned to a field is therefore seen by every later read.
/// </summary>
public class LanguageData
{
    /// <summary>
    /// First-tutorial prompts: touch a cell, then touch an empty spot, then a closing line telling
    /// the player to enjoy the game.
    /// </summary>
    public static string TUTORIALS_1 = "셀을 터치 하세요.";
    public static string TUTORIALS_2 = "빈 장소를 터치 하세요";
    public static string TUTORIALS_FINISH = "이제 게임을 즐기세요.";

    /// <summary>
    /// Second-tutorial prompts: pick a flag to see the goal, then check the goal.
    /// </summary>
    public static string TUTORIALS_SEC_1 = "국기를 선택하여 목표를 확인 하세요";
    public static string TUTORIALS_SEC_2 = "목표를 확인 하세요";

    /// <summary>
    /// Short notices: the move path is blocked so the cell cannot move, select a cell, the building
    /// cannot be upgraded, no ad is ready, and the network cannot be reached.
    /// </summary>
    public static string NO_PATH = "이동 경로가 막혀 있어 셀의 이동이 불가능 합니다.";
    public static string SELECT_HEXA = "셀을 선택해 주세요.";
    public static string NO_UPGRADE = "업그래이드가 불가한 건물입니다.";
    public static string NO_READY_ADS = "준비된 광고가 없습니다.";
    public static string NOT_CONNECT_INTERNET = "네트워크에 연결 할 수 없습니다.";

    /// <summary>
    /// Shared button and label captions used across many popups.
    /// </summary>
    public static string OK = "확인";
    public static string YES = "예";
    public static string NO = "아니오";
    public static string CLOSE = "닫기";
    public static string CANCEL = "취소";
    public static string UNLOCK = "잠금해제";
    public static string WARNING = "주의";

    /// <summary>
    /// SELECT_AGE_PLAY_CONTENT, SELECT_AGE_CHALLENGE_CONTENT and SELECT_AGE all ask whether to
    /// start anew in the chosen era. They are separate fields, so editing one leaves the other two
    /// unchanged.
    /// </summary>
    public static string SELECT_AGE_PLAY_CONTENT = "선택한 시대에서 새로 시작 하시겠습니까?";
    public static string SELECT_AGE_CHALLENGE_CONTENT = "선택한 시대에서 새로 시작 하시겠습니까?";

    /// <summary>
    /// Two warnings shown before starting over: the game played so far will not be saved, and
    /// earlier game data will be deleted.
    /// </summary>
    public static string WARNING_NO_SAVE = "현재까지 플레이한 게임은 저장 되지 않습니다.";
    public static string WARNING_NO_SAVE_2 = "이전에 플레이한 게임 데이터는 삭제 됩니다.";


    public static string RETRY_CONTENT = "다시 시작 하시겠습니까?";
    public static string SELECT_AGE = "선택한 시대에서 새로 시작 하시겠습니까?";

    public static string SELECT_AGE_PLAY = "플레이";
    public static string SELECT_AGE_CHALLENGE = "도전하기";
    public static string SELECT_AGE_TOTAL_SCORE = "점수";

    public static string QUIT_TITLE = "게임종료";
    public static string QUIT_CONTENT = "정말 종료하시겠습니까?";

    /// <summary>
    /// Each of the three tutorial types has the same sub-title and the same two lines. The first
    /// line asks the player to move cells so that four identical ones touch. The second says that
    /// four combined cells become the next-level cell. Each type has its own fields, so the texts
    /// can differ later without affecting the others.
    /// </summary>
    public static string TUTORIAL_TITLE = "게임방법";
    public static string TUTORIAL_TYPE_1_SUB_TITLE = "게임방법";
    public static string TUTORIAL_TYPE_1_CONTENT_1 = "셀을 이동 시켜 4개의 동일한 셀을 인접하게 만들어 주세요.";
    public static string TUTORIAL_TYPE_1_CONTENT_2 = "4개의 동일한 셀이 조합되면 다음 단계의 셀이 됩니다.";

    public static string TUTORIAL_TYPE_2_SUB_TITLE = "게임방법";
    public static string TUTORIAL_TYPE_2_CONTENT_1 = "셀을 이동 시켜 4개의 동일한 셀을 인접하게 만들어 주세요.";
    public static string TUTORIAL_TYPE_2_CONTENT_2 = "4개의 동일한 셀이 조합되면 다음 단계의 셀이 됩니다.";

    public static string TUTORIAL_TYPE_3_SUB_TITLE = "게임방법";
    public static string TUTORIAL_TYPE_3_CONTENT_1 = "셀을 이동 시켜 4개의 동일한 셀을 인접하게 만들어 주세요.";
    public static string TUTORIAL_TYPE_3_CONTENT_2 = "4개의 동일한 셀이 조합되면 다음 단계의 셀이 됩니다.";


    /// <summary>
    /// Daily reward captions: one of each, two, and three of each.
    /// </summary>
    public static string DAILY_TITLE = "일일보상";
    public static string DAILY_TYPE_1 = "1개씩 지급";
    public static string DAILY_TYPE_2 = "2개 지급";
    public static string DAILY_TYPE_3 = "3개씩 지급";

    public static string SHOP_PACKAGE_TITLE = "패키지";
    public static string SHOP_ITEM_TITLE = "아이템";
    public static string SHOP_RUBY_TITLE = "루비";


    public static string SHOP_BOUGHT = "구매완료";

    public static string COLLECT_TITLE = "기념품";
    public static string COLLECT_SHOP_HOLDING = "보유중";
    public static string COLLECT_SHOP_BUY = "구매";
    public static string COLLECT_SHOP_SELECT = "선택";
    public static string COLLECT_SHOP_SELECTED = "선택됨";

    /// <summary>
    /// GOAL_CONTENT1 says the cells to combine come in two kinds: those starting with 1 and those
    /// starting with 2.
    /// </summary>
    public static string SELECT_AGE_TITLE = "세계지도";
    public static string GOAL_TITLE = "건물";
    public static string GOAL_CONTENT1 = "결합할 셀은 1로 시작하는 타입과 2로 시작하는 타임의 2가지 종류가 있습니다.";
    public static string GOAL_CONTENT2 = "목표로 하는 셀을 잘 보고 게임을 플레이해주세요";

    public static string OPTION_TITLE = "옵션";

    /// <summary>
    /// The _ON and _OFF suffixes name the current state, while the text offers the opposite action.
    /// The _ON caption reads "turn off background music" and the _OFF caption "turn on". The
    /// effect-sound pair below works the same way.
    /// </summary>
    public static string OPTION_SOUND_BG_TITLE_ON = "배경음악 끄기";
    public static string OPTION_SOUND_BG_TITLE_OFF = "배경음악 켜기";


    public static string OPTION_SOUND_EFFECT_TITLE_ON = "효과음 끄기";
    public static string OPTION_SOUND_EFFECT_TITLE_OFF = "효과음 켜기";


    /// <summary>
    /// OPTION_LANGUAGE has the same text as LANGUAGE[1], the Korean entry of the language list
    /// further down.
    /// </summary>
    public static string OPTION_LANGUAGE = "한국어";
    public static string OPTION_TUTORIAL = "도움말";
    public static string OPTION_LEADERBOARD = "전세계순위";
    public static string OPTION_ACHIEVEMENT = "업적목록";

    public static string OPTION_SIGN_IN_GOOGLE = "OPTION_SIGN_IN";
    public static string OPTION_SIGN_IN_APPLE = "OPTION_SIGN_IN";

    public static string STAGE_CLEAR_TITLE = "축하합니다!";

    /// <summary>
    /// Stage-clear explanations come in sets of three lines per stage: FIRST to SIXTH, then LAST.
    /// The seven sets match the seven STAGE_SUB_TITLE day labels further down.
    /// </summary>
    public static string STAGE_CLEAR_EXPLAIN_FIRST_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_FIRST_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_FIRST_3 = "";

    public static string STAGE_CLEAR_EXPLAIN_SECOND_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_SECOND_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_SECOND_3 = "";

    public static string STAGE_CLEAR_EXPLAIN_THIRD_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_THIRD_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_THIRD_3 = "";

    public static string STAGE_CLEAR_EXPLAIN_FOURTH_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_FOURTH_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_FOURTH_3 = "";

    public static string STAGE_CLEAR_EXPLAIN_FIFTH_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_FIFTH_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_FIFTH_3 = "";

    public static string STAGE_CLEAR_EXPLAIN_SIXTH_1 = "";
    public static string STAGE_CLEAR_EXPLAIN_SIXTH_2 = "";
    public static string STAGE_CLEAR_EXPLAIN_SIXTH_3 = "";

    /// <summary>
    /// The LAST set congratulates the player on the clear and says the destination's souvenir was
    /// obtained.
    /// </summary>
    public static string STAGE_CLEAR_EXPLAIN_LAST_1 = "클리어를 축하드립니다..";
    public static string STAGE_CLEAR_EXPLAIN_LAST_2 = "이 여행지의 기념품을 획득 하였습니다.";
    public static string STAGE_CLEAR_EXPLAIN_LAST_3 = "";

    public static string STAGE_CLEAR_REWARD_TITLE = "클리어 보상";


    public static string DEVELOP_TITLE = "업데이트 예정";
    public static string DEVELOP_CONTENT_1 = "선택한 여행지는 업데이트 예정입니다.";
    public static string DEVELOP_CONTENT_2 = "빠른 시일 내로 업데이트 됩니다.";

    /// <summary>
    /// End-of-game popup: there is no space left to move cells, items let play continue, and it
    /// asks whether to end anyway. It pairs with FINISH_BUTTON_CONTINUE and FINISH_BUTTON_RETRY
    /// below.
    /// </summary>
    public static string FINISH_TITLE = "게임 끝내기";
    public static string FINISH_CONTENT_1 = "더 이상 셀을 움직일 공간이 없습니다.";
    public static string FINISH_CONTENT_2 = "아이템을 사용하시면 계속 플레이 하실 수 있습니다.";
    public static string FINISH_CONTENT_3 = "이대로 끝내 실건가요?";

    /// <summary>
    /// Result texts come in a HIGH set, for a new best score, and a LOW set, for failing to beat
    /// it. Each set is a title plus two lines, so both sets fit the same layout.
    /// </summary>
    public static string FINISH_RESULT_TITLE_HIGH = "축하합니다!";
    public static string FINISH_RESULT_CONTENT_HIGH1 = "축하합니다. 최고 점수를 갱신하였습니다.";
    public static string FINISH_RESULT_CONTENT_HIGH2 = "더 높은 점수에 도전해보세요";

    public static string FINISH_RESULT_TITLE_LOW = "다시 시도 하세요";
    public static string FINISH_RESULT_CONTENT_LOW1 = "최고 점수의 갱신에 실패하였습니다.";
    public static string FINISH_RESULT_CONTENT_LOW2 = "다시 한번 더 높은 점수에 도전해보세요";


    /// <summary>
    /// Treasure chest popup: watch an ad to get an item, with a confirm question and a gift title.
    /// </summary>
    public static string TREASURE_TITLE = "보물상자";
    public static string TREASURE_CONTENT_1 = "광고를 시청 하고 아이템을 획득하실 수 있습니다.";
    public static string TREASURE_CONTENT_2 = "시청하시겠습니까?";
    public static string TREASURE_REWARD_TITLE = "보물상자 선물";

    public static string VIEW_OPTION = "옵션";
    public static string VIEW_SCREEN_SHOT = "스크린샷";
    public static string VIEW_RETRY = "다시시작";
    public static string VIEW_SHOP = "상점";
    public static string VIEW_PRESENT = "선물함";


    /// <summary>
    /// Each item has three texts: a name, a description and the prompt shown while the player picks
    /// targets. Going by the texts, upgrade acts on one cell, swap on two and bomb on three.
    /// </summary>
    public static string ITEM_UPGRADE = "성장";
    public static string ITEM_UPGRADE_EXPLAIN = "선택한 셀을 성장합니다.";
    public static string ITEM_UPGRADE_EXPLAIN_FOR_USE = "성장시킬 셀을 선택 해주세요.";

    public static string ITEM_SWAP = "자리 바꾸기";
    public static string ITEM_SWAP_EXPLAIN = "선택한 2개의 셀의 위치를 바꿉니다.";
    public static string ITEM_SWAP_EXPLAIN_FOR_USE = "위치를 바꿀 셀을 선택 해주세요.";

    public static string ITEM_DELETE = "폭탄";
    public static string ITEM_DELETE_EXPLAIN = "선택한 3개의 셀을 삭제 합니다.";
    public static string ITEM_DELETE_EXPLAIN_FOR_USE = "제거할 3개의 셀을 선택 해주세요.";

    public static string ITEM_ALL = "모든 아이템";

    /// <summary>
    /// Review popup: first ask whether the player enjoys the game. The FEEDBACK lines ask an
    /// unhappy player for feedback, and the STORE lines ask a happy player for a store review.
    /// </summary>
    public static string REVIEW_TITLE = "잠시만요!!";

    public static string REVIEW_ENJOY_CONTET = "저희 게임을 즐겁고 재미있게 플레이 하고 계시나요?";
    public static string REVIEW_FEEDBACK_CONTET1 = "재미 없으시다면 프드백을 주실 수 있나요?";
    public static string REVIEW_FEEDBACK_CONTET2 = "열심히 개선해 나가도록 하겠습니다.";
    public static string REVIEW_STORE_CONTET1 = "재미 있으시다면 리뷰를 부탁 드리겠습니다.";
    public static string REVIEW_STORE_CONTET2 = "소중한 리뷰 한개가 큰 힘이 됩니다.";

    /// <summary>
    /// Three alternative store-review prompts about travel destinations and tips for new
    /// travellers.
    /// </summary>
    public static string REVIEW_STORE_TYPE1 = "여행을 즐기고 계신가요? 다음에 가보고 싶은 여행지를 추천해주세요!";
    public static string REVIEW_STORE_TYPE2 = "여정은 즐거우신가요? 당신만의 추천 여행지는 어디인가요?";
    public static string REVIEW_STORE_TYPE3 = "초보 여행자들을 위해 당신만의 팁을 남겨주세요! ";

    public static string REVIEW_STORE_COMMENT = "리뷰 쓰기";
    public static string REVIEW_STORE_LATER = "다음에요";

    public static string SHOP_PURCHASE_COMPLETE_TITLE = "구매완료";
    public static string SHOP_PURCHASE_COMPLETE_CONTENT = "상품을 구매 하였습니다.";

    public static string SHOP_WARNING_RUBY_TITLE = "알림";
    public static string SHOP_WARNING_RUBY_CONTENT = "루비가 충분하지 않습니다.";

    /// <summary>
    /// Notification title, ticker and body, all inviting the player back to claim the daily reward.
    /// </summary>
    public static string NOTIFI_TITLE = "지금 접속하세요";
    public static string NOTIFI_TICKER = "일일 보상을 받으세요~";
    public static string NOTIFI_CONTENT = "출석하여 일일 보상을 받으세요~";

    public static string SPECIAL_REWARD_TITLE = "특별 보상";
    public static string SPECIAL_REWARD_CONTENT = "광고를 보시고 아이템을 받아가세요";

    /// <summary>
    /// The first index is the item kind, in the same order as the item texts above: upgrade, swap,
    /// bomb, all items. The second index is the count minus one, for counts 1 to 8. Example:
    /// ITEM_REWARD[2,4] is "received 5 bombs". GetLength(0) is 4 and GetLength(1) is 8. An index
    /// past 3 or 7 throws IndexOutOfRangeException.
    /// </summary>
    public static string[,] ITEM_REWARD = new string[,]
    {
        { "성장 1개를 받았습니다.", "성장 2개를 받았습니다.", "성장 3개를 받았습니다.", "성장 4개를 받았습니다.", "성장 5개를 받았습니다.","성장 6개를 받았습니다.","성장 7개를 받았습니다.","성장 8개를 받았습니다." },
        { "위치 바꾸기 1개를 받았습니다.", "위치 바꾸기 2개를 받았습니다.", "위치 바꾸기 3개를 받았습니다.", "위치 바꾸기 4개를 받았습니다.", "위치 바꾸기 5개를 받았습니다.","위치 바꾸기 6개를 받았습니다.","위치 바꾸기 7개를 받았습니다.","위치 바꾸기 8개를 받았습니다." },
        { "폭탄 1개를 받았습니다.", "폭탄 2개를 받았습니다.", "폭탄 3개를 받았습니다.", "폭탄 4개를 받았습니다.", "폭탄 5개를 받았습니다.","폭탄 6개를 받았습니다.","폭탄 7개를 받았습니다.","폭탄 8개를 받았습니다." },
        { "모든 아이템 1개를 받았습니다.", "모든 아이템 2개를 받았습니다.", "모든 아이템 3개를 받았습니다.", "모든 아이템 4개를 받았습니다.", "모든 아이템 5개를 받았습니다.","모든 아이템 6개를 받았습니다.","모든 아이템 7개를 받았습니다.","모든 아이템 8개를 받았습니다." }
    };
    /// <summary>
    /// The three-minute duration and the one-ad requirement exist only as display text here; no
    /// timer value is stored in this class.
    /// </summary>
    public static string ITEM_DOUBLE_SCORE = "획득점수 2배";
    public static string ITEM_DOUBLE_SCORE_EXPLAIN1 = "3분간 획득 점수가 2배가 됩니다.";
    public static string ITEM_DOUBLE_SCORE_EXPLAIN2 = "광고를 1회 시청하여 발동됩니다.";

    /// <summary>
    /// The 30 to 50 ruby range is display text only; this class holds no numeric range.
    /// </summary>
    public static string SHOP_RUBY_ADS = "선물 루비";
    public static string SHOP_RUBY_ADS_EXPLAIN1 = "루비 30~50 지급";

    /// <summary>
    /// Day labels from the first day to the sixth, then the last day, matching the stage-clear
    /// explanation sets above.
    /// </summary>
    public static string STAGE_SUB_TITLE_1 = "첫 째날";
    public static string STAGE_SUB_TITLE_2 = "둘 째날";
    public static string STAGE_SUB_TITLE_3 = "셋 째날";
    public static string STAGE_SUB_TITLE_4 = "넷 째날";
    public static string STAGE_SUB_TITLE_5 = "다섯 째날";
    public static string STAGE_SUB_TITLE_6 = "여섯 째날";
    public static string STAGE_SUB_TITLE_LAST = "마지막 날";
    
    public static string FINISH_BUTTON_CONTINUE = "계속하기";
    public static string FINISH_BUTTON_RETRY = "다시하기";

    /// <summary>
    /// Daily quest popup: complete quests for rewards, and a warning that progress resets after a
    /// day.
    /// </summary>
    public static string DAILY_QUEST_TITLE = "일일 퀘스트";
    public static string DAILY_QUEST_EXPLAIN1 = "일일 퀘스트를 완료하고 보상을 받아가세요.";
    public static string DAILY_QUEST_EXPLAIN2 = "하루가 지나면 초기화 되오니 주의해주세요.";

    /// <summary>
    /// The quest targets (2 plays, 30 combined blocks, 2 item uses, 3 treasure rewards) appear only
    /// in the text. Changing a quest target also means editing the matching line here.
    /// </summary>
    public static string DAILY_QUEST_PLAY_EXPLAIN1 = "게임 플레이 2회 도전하기";
    public static string DAILY_QUEST_COMBINE_EXPLAIN1 = "블록 30개 조합하기";
    public static string DAILY_QUEST_ITEM_EXPLAIN1 = "아이템 2회 사용하기";
    public static string DAILY_QUEST_TREASURE_EXPLAIN1 = "보물상자 보상 3회 얻기";

    public static string DAILY_QUEST_BUTTON_RECEIVE = "받기";
    public static string DAILY_QUEST_BUTTON_RECEIVED = "수령 완료";

    public static string DAILY_QUEST_REWARD_TITLE = "일일 퀘스트 완료";

    public static string COLLECT_CHANGE = "변경";

    public static string SHOP_GET = "얻기";

    public static string PRESENT_GET = "얻기!!";

    /// <summary>
    /// [stage_num] is a literal token, not a C# format placeholder, so string.Format will not fill
    /// it. Code that shows STAGE or STAGE_CLEAR must replace that exact token, for example turning
    /// it into "스테이지 3".
    /// </summary>
    public static string STAGE = "스테이지 [stage_num]";

    public static string MENU_TITLE = "메뉴";

    public static string STAGE_CLEAR = "스테이지 [stage_num] 클리어!";

    /// <summary>
    /// Sign-in popup texts for Google Play and Game Center. Some captions are English and the rest
    /// are Korean. Going by the text, the reward line grants one of every item.
    /// </summary>
    public static string SIGN_IN_TITLE_GOOGLE = "Google Play";
    public static string SIGN_IN_TITLE_APPLE = "Game Center";
    public static string SIGN_IN_CONTENT_TITLE = "ADVANTAGE";
    public static string SIGN_IN_CONTENT_1 = "+업적 기능";
    public static string SIGN_IN_CONTENT_2 = "+리더보드 기능";
    public static string SIGN_IN_CONTENT_REWARD = "+모든 아이템 각 1개씩 지금";
    public static string SIGN_IN_BUTTON_SIGNIN = "Sign in";
    public static string SIGN_IN_REWARD_TITLE_GOOGLE = "Google Login Reward";
    public static string SIGN_IN_REWARD_TITLE_APPLE = "Game Center Login Reward";
    
    public static string MODE_NORMAL = "";
    public static string MODE_RANKING = "";

    public static string STAGE_TOPTITLE = "";

    public static string POPUP_RANKING_TITLE = "";
    public static string POPUP_RANKING_EXPLAIN = "";

    public static string BUTTON_CHANGE_TOUR = "";

    public static string POPUP_CHANGE_TOUR_TITLE = "";
    public static string POPUP_CHANGE_TOUR_EXPLAIN1 = "";
    public static string POPUP_CHANGE_TOUR_EXPLAIN2 = "";

    public static string POPUP_CHANGE_RANK_TITLE = "";
    public static string POPUP_CHANGE_RANK_EXPLAIN1 = "";
    public static string POPUP_CHANGE_RANK_EXPLAIN2 = "";

    /// <summary>
    /// Caption for the combined score on the world map, followed by the ranking mode button label.
    /// </summary>
    public static string MAP_SCORE_TITLE = "통합 점수";

    public static string BUTTON_CHANGE_RANK = "랭킹 모드";

    /// <summary>
    /// Twenty country titles, indexed 0 (France) to 19. AGE_TITLE.Length is 20, the same as the
    /// first dimension of BUILDING_NAME below.
    /// </summary>
    public static string[] AGE_TITLE = new string[] {"프랑스"
                                                     ,"이탈리아"
                                                     ,"이집트"
                                                     , "영국"
                                                     , "일본"
                                                     , "러시아"
                                                     , "몰디브"
                                                     , "미국(동부)"
                                                     , "브라질"
                                                     , "그리스"
                                                     , "중국"
                                                     , "인도"
                                                     , "칠레(이스터섬)"
                                                     , "독일"
                                                     , "체코"
                                                     , "베트남"
                                                     , "태국"
                                                     , "네덜란드"
                                                     , "대만"
                                                     , "마다카스카르"};


    /// <summary>
    /// The first index is the country row and the second is the building level. The array is 20 by
    /// 16: C# rectangular arrays need the same length in every row, so each row is padded to 16
    /// entries. Use GetLength(0) and GetLength(1) for the sizes, because Length returns all 320
    /// cells. The 16 columns line up with the 16 entries of BUILDING_NUMBER.
    /// </summary>
    public static string[,] BUILDING_NAME = new string[,]
    {
        {"프랑스 건물1", "프랑스 건물2", "프랑스 건물3", "프랑스 건물4" ,"프랑스 건물5" ,"프랑스 건물6" ,"프랑스 건물7" ,"프랑스 건물8"
            ,"","","","","","","","" },
        {"이탈리아 건물1", "이탈리아 건물2", "이탈리아 건물3", "이탈리아 건물4" ,"이탈리아 건물5" ,"이탈리아 건물6" ,"이탈리아 건물7" ,"이탈리아 건물8"
            ,"이탈리아 건물9","이탈리아 건물10","","","","","",""  },
        {"이집트 건물1", "이집트 건물2", "이집트 건물3", "이집트 건물4" ,"이집트 건물5" ,"이집트 건물6" ,"이집트 건물7" ,"이집트 건물8"
            ,"이집트 건물9","이집트 건물10","이집트 건물11","이집트 건물12","","","",""   },
        {"영국 건물1", "영국 건물2", "영국 건물3", "영국 건물4" ,"영국 건물5" ,"영국 건물6" ,"영국 건물7" ,"영국 건물8"
            ,"영국 건물9","영국 건물10","영국 건물11","영국 건물12","","","",""   },
        {"일본 건물1", "일본 건물2", "일본 건물3", "일본 건물4" ,"일본 건물5" ,"일본 건물6" ,"일본 건물7" ,"일본 건물8"
            ,"일본 건물9","일본 건물10","일본 건물11","일본 건물12","","","",""   },
        {"러시아 건물1", "러시아 건물2", "러시아 건물3", "러시아 건물4" ,"러시아 건물5" ,"러시아 건물6" ,"러시아 건물7" ,"러시아 건물8"
            ,"러시아 건물9","러시아 건물10","러시아 건물11","러시아 건물12","","","",""   },
        {"몰디브 건물1", "몰디브 건물2", "몰디브 건물3", "몰디브 건물4" ,"몰디브 건물5" ,"몰디브 건물6" ,"몰디브 건물7" ,"몰디브 건물8"
            ,"몰디브 건물9","몰디브 건물10","몰디브 건물11","몰디브 건물12","","","",""   },
        {"미국(동부) 건물1", "미국(동부) 건물2", "미국(동부) 건물3", "미국(동부) 건물4" ,"미국(동부) 건물5" ,"미국(동부) 건물6" ,"미국(동부) 건물7" ,"미국(동부) 건물8"
            ,"미국(동부) 건물9","미국(동부) 건물10","미국(동부) 건물11","미국(동부) 건물12","","","",""   },
        {"브라질 건물1", "브라질 건물2", "브라질 건물3", "브라질 건물4" ,"브라질 건물5" ,"브라질 건물6" ,"브라질 건물7" ,"브라질 건물8"
            ,"브라질 건물9","브라질 건물10","브라질 건물11","브라질 건물12","","","",""  },
        {"그리스 건물1", "그리스 건물2", "그리스 건물3", "그리스 건물4" ,"그리스 건물5" ,"그리스 건물6" ,"그리스 건물7" ,"그리스 건물8"
            ,"그리스 건물9","그리스 건물10","그리스 건물11","그리스 건물12","","","",""  },
        {"중국 건물1", "중국 건물2", "중국 건물3", "중국 건물4" ,"중국 건물5" ,"중국 건물6" ,"중국 건물7" ,"중국 건물8"
            ,"중국 건물9","중국 건물10","중국 건물11","중국 건물12","","","",""  },
        {"인도 건물1", "인도 건물2", "인도 건물3", "인도 건물4" ,"인도 건물5" ,"인도 건물6" ,"인도 건물7" ,"인도 건물8"
            ,"인도 건물9","인도 건물10","인도 건물11","인도 건물12","","","",""  },
        {"칠레(이스터섬) 건물1", "칠레(이스터섬) 건물2", "칠레(이스터섬) 건물3", "칠레(이스터섬) 건물4" ,"칠레(이스터섬) 건물5" ,"칠레(이스터섬) 건물6" ,"칠레(이스터섬) 건물7" ,"칠레(이스터섬) 건물8"
            ,"칠레(이스터섬) 건물9","칠레(이스터섬) 건물10","칠레(이스터섬) 건물11","칠레(이스터섬) 건물12","","","",""  },
        {"독일 건물1", "독일 건물2", "독일 건물3", "독일 건물4" ,"독일 건물5" ,"독일 건물6" ,"독일 건물7" ,"독일 건물8"
            ,"독일 건물9","독일 건물10","독일 건물11","독일 건물12","","","",""  },
        {"체코 건물1", "체코 건물2", "체코 건물3", "체코 건물4" ,"체코 건물5" ,"체코 건물6" ,"체코 건물7" ,"체코 건물8"
            ,"체코 건물9","체코 건물10","체코 건물11","체코 건물12","","","",""  },
        {"베트남 건물1", "베트남 건물2", "베트남 건물3", "베트남 건물4" ,"베트남 건물5" ,"베트남 건물6" ,"베트남 건물7" ,"베트남 건물8"
            ,"베트남 건물9","베트남 건물10","베트남 건물11","베트남 건물12","","","",""  },
        {"태국 건물1", "태국 건물2", "태국 건물3", "태국 건물4" ,"태국 건물5" ,"태국 건물6" ,"태국 건물7" ,"태국 건물8"
            ,"태국 건물9","태국 건물10","태국 건물11","태국 건물12","","","",""  },
        {"네덜란드 건물1", "네덜란드 건물2", "네덜란드 건물3", "네덜란드 건물4" ,"네덜란드 건물5" ,"네덜란드 건물6" ,"네덜란드 건물7" ,"네덜란드 건물8"
            ,"네덜란드 건물9","네덜란드 건물10","네덜란드 건물11","네덜란드 건물12","","","",""  },
        {"대만 건물1", "대만 건물2", "대만 건물3", "대만 건물4" ,"대만 건물5" ,"대만 건물6" ,"대만 건물7" ,"대만 건물8"
            ,"대만 건물9","대만 건물10","대만 건물11","대만 건물12","","","",""  },
        {"마다카스카르 건물1", "마다카스카르 건물2", "마다카스카르 건물3", "마다카스카르 건물4" ,"마다카스카르 건물5" ,"마다카스카르 건물6" ,"마다카스카르 건물7" ,"마다카스카르 건물8"
            ,"마다카스카르 건물9","마다카스카르 건물10","마다카스카르 건물11","마다카스카르 건물12","","","",""  },
};


    /// <summary>
    /// Eight language choices, each written in its own language, with Korean at index 1.
    /// </summary>
    public static string[] LANGUAGE = new string[] { "English", "한국어", "Français", "Português", "Español", "中文", "日本語", "русский язык" };


    /// <summary>
    /// Display stand names and effects: the basic wooden stand adds nothing, and the luxury wooden
    /// stand doubles earned points. The effect is stated here only as text.
    /// </summary>
    public static string COLLECT_SHOP_TABLE_BASIC = "저렴한 나무 진열대";
    public static string COLLECT_SHOP_TABLE_BASIC_EXPLAN = "추가 효과 없음";

    public static string COLLECT_SHOP_TABLE_LUXURY_WOODEN = "고급 나무 진열대";
    public static string COLLECT_SHOP_TABLE_LUXURY_WOODEN_EXPLAN = "획득 점수 X 2";



    /// <summary>
    /// The ad-removal package removes banner and popup ads and includes 200 rubies.
    /// </summary>
    public static string SHOP_NOADS_TITLE = "광고제거 패키지";
    public static string SHOP_NOADS_EXPLAIN1 = "배너광고와 팝업배너를 제거 합니다.";
    public static string SHOP_NOADS_EXPLAIN2 = "루비 200개";

    /// <summary>
    /// Six ruby tiers, each a title and an explanation with the same number suffix, running from
    /// 100 to 5000 rubies. The amounts exist only as text.
    /// </summary>
    public static string SHOP_RUBY_TITLE1 = "루비의 집";
    public static string SHOP_RUBY_EXPLAIN1 = "루비 100개 지급";

    public static string SHOP_RUBY_TITLE2 = "루비의 마을";
    public static string SHOP_RUBY_EXPLAIN2 = "루비 200개 지급";

    public static string SHOP_RUBY_TITLE3 = "루비의 도시";
    public static string SHOP_RUBY_EXPLAIN3 = "루비 500개 지급";

    public static string SHOP_RUBY_TITLE4 = "루비의 나라";
    public static string SHOP_RUBY_EXPLAIN4 = "루비 1500개 지급";

    public static string SHOP_RUBY_TITLE5 = "루비의 세계";
    public static string SHOP_RUBY_EXPLAIN5 = "루비 3000개 지급";

    public static string SHOP_RUBY_TITLE6 = "루비의 우주";
    public static string SHOP_RUBY_EXPLAIN6 = "루비 5000개 지급";

    /// <summary>
    /// Item packs of 4 and of 24 for bomb, swap and upgrade; the count in each field name matches
    /// its text.
    /// </summary>
    public static string SHOP_ITEM_BOMB_EXPLAIN4 = "폭탄 4개 지급";
    public static string SHOP_ITEM_SWAP_EXPLAIN4 = "위치바꾸기 4개 지급";
    public static string SHOP_ITEM_UPGRADE_EXPLAIN4 = "성장 4개 지급";

    public static string SHOP_ITEM_BOMB_EXPLAIN24 = "폭탄 24개 지급";
    public static string SHOP_ITEM_SWAP_EXPLAIN24 = "위치바꾸기 24개 지급";
    public static string SHOP_ITEM_UPGRADE_EXPLAIN24 = "성장 24개 지급";

    /// <summary>
    /// Bundle packages: the beginner pack, the stand pack and the item pack, each with its contents
    /// as text lines.
    /// </summary>
    public static string SHOP_PACK_BEGINNER_TITLE = "초심자 패키지";
    public static string SHOP_PACK_BEGINNER_EXPLAIN1 = "모든 아이템 10개";
    public static string SHOP_PACK_BEGINNER_EXPLAIN2 = "루비 500개";

    public static string SHOP_PACK_GOLDEN_TITLE = "XX 진열대 패키지";
    public static string SHOP_PACK_GOLDEN_EXPLAIN1 = "XX 전시대 지급";
    public static string SHOP_PACK_GOLDEN_EXPLAIN2 = "루비 1000개";

    public static string SHOP_PACK_ITEM_TITLE = "아이템 패키지";
    public static string SHOP_PACK_ITEM_EXPLAIN1 = "모든 아이템 30개";

    /// <summary>
    /// Prices are preformatted display strings that include the thousands separator and the won
    /// unit, not numbers. A price change means editing the text itself.
    /// </summary>
    public static string SHOP_ITEM_PRICE_1000 = "1,000원";
    public static string SHOP_ITEM_PRICE_2000 = "2,000원";
    public static string SHOP_ITEM_PRICE_3000 = "3,000원";
    public static string SHOP_ITEM_PRICE_4000 = "4,000원";
    public static string SHOP_ITEM_PRICE_10000 = "100,000원";
    public static string SHOP_ITEM_PRICE_15000 = "150,000원";
    public static string SHOP_ITEM_PRICE_20000 = "200,000원";
    public static string SHOP_ITEM_PRICE_30000 = "300,000원";

    /// <summary>
    /// Entry i is 2 to the power i, so each level is worth double the one before. Example: index 3
    /// gives 8, and index 15, the last, gives 32768. The 16 entries line up with BUILDING_NAME's 16
    /// columns.
    /// </summary>
    public static int[] BUILDING_NUMBER = new int[] { 1, 2, 4, 8,16,32,64,128,256, 512, 1024, 2048, 4096, 8192, 16384, 32768 };
}
