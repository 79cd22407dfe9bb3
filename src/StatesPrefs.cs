/*
 * Saves the game's static state to Unity PlayerPrefs and loads it back at start-up. The constants
 * are the storage key strings. Each Save method copies fields from States, StatesItems,
 * StatesQuest, StatesAges, StatesAgesRankMode and StatesAchieve into PlayerPrefs and ends with
 * PlayerPrefs.Save; LoadAllStates reads them back into the same fields. Arrays are flattened into
 * '|'-separated text, and most flags are stored inverted as 0 for true and 1 for false, so every
 * writer and reader has to agree on both encodings. LoadAllStates branches on whether the
 * first-run marker key exists: if it does, it restores whatever keys are present; if not, it picks
 * a language, writes the marker and seeds the daily-ads date.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds no state of its own. Every persisted value lives in static fields of the other state
/// classes, and this class only maps those fields to keys and encodes them.
/// </summary>
public static class StatesPrefs 
{
	public const string NONE = "None";
	
    /// <summary>
    /// LoadAllStates only checks whether this key exists and never reads its value. The key is
    /// written only in the first-run branch of LoadAllStates.
    /// </summary>
    public const string KEY_IS_FIRST = "isFirstRunning";
    /// <summary>
    /// The string values, not the constant names, identify data already stored on a device.
    /// Changing any string here makes earlier saved values unreachable. The matching field then
    /// keeps its in-memory value on the next load, because every read is guarded by HasKey.
    /// </summary>
    public const string KEY_GAME_MODE = "GameMode";
    public const string KEY_IS_SAVED = "isSaved";

    public const string KEY_SAVE_DATA_BASE = "SaveDataBase";
    public const string KEY_SAVE_DATA_NEXT = "SaveDataNext";
    public const string KEY_SAVE_DATA_BASE_STACK = "SaveDataBaseStack";
    public const string KEY_SAVE_DATA_NEXT_STACK = "SaveDataNextStack";
    /// <summary>
    /// Holds the tour-mode top scores as one '|'-joined string, while KEY_CURRENT_SCORE holds a
    /// single int.
    /// </summary>
    public const string KEY_TOP_SCORE = "TopScore";
    public const string KEY_CURRENT_SCORE = "CurrentScore";
    public const string KEY_CURRENT_AGES = "CurrentAges";
    /// <summary>
    /// Stored as '|'-joined integers, one per age: 56 in tour mode. After reading, LoadAllStates
    /// adjusts an entry that follows a 2.
    /// </summary>
    public const string KEY_IS_CLEAR_AGES = "IsClearAges";
    public const string KEY_IS_FIRST_PLAY_AGE = "IsFirstPlayAge";
    /// <summary>
    /// Holds a flattened age-by-building grid of inverted flags, where 0 means true.
    /// </summary>
    public const string KEY_IS_OPEN_BUILDING = "IsOpenBuilding";
    public const string KEY_IS_HIGH_SCORE = "IsHighScore";

    /// <summary>
    /// Each *_RANK key mirrors the tour key of the same name for rank mode. The per-age arrays
    /// there have 12 entries instead of 56.
    /// </summary>
    public const string KEY_IS_SAVED_RANK = "isSavedRank";
    public const string KEY_SAVE_DATA_BASE_RANK = "SaveDataBaseRank";
    public const string KEY_SAVE_DATA_NEXT_RANK = "SaveDataNextRank";
    public const string KEY_SAVE_DATA_BASE_STACK_RANK = "SaveDataBaseStackRank";
    public const string KEY_SAVE_DATA_NEXT_STACK_RANK = "SaveDataNextStackRank";
    public const string KEY_TOP_SCORE_RANK = "TopScoreRank";
    public const string KEY_CURRENT_SCORE_RANK = "CurrentScoreRank";
    public const string KEY_CURRENT_AGES_RANK = "CurrentAgesRank";
    public const string KEY_IS_CLEAR_AGES_RANK = "IsClearAgesRank";
    public const string KEY_IS_FIRST_PLAY_AGE_RANK = "IsFirstPlayAgeRank";
    public const string KEY_IS_OPEN_BUILDING_RANK = "IsOpenBuildingRank";
    public const string KEY_IS_HIGH_SCORE_RANK = "IsHighScoreRank";

    public const string KEY_TOTAL_MOVE_COUNT = "TotalMoveCount";
    public const string KEY_TOTAL_GAME_COUNT = "TotlaGameCount";
    public const string KEY_CURRENT_CASH = "CurrentCash";

    public const string KEY_SOUND_BG = "SoundBg";
    public const string KEY_SOUND_EFFECT = "SoundEffect";

    public const string KEY_BUY_NO_ADS = "BuyNoAds";
    public const string KEY_BUY_PACKAGE_BEGINNER = "BuyPackageBeginner";
    public const string KEY_BUY_PACKAGE_GOLDEN = "BuyPackageGolden";
    public const string KEY_COLLECT_TABLE = "CollectTable";
    public const string KEY_CURRENT_TABLE = "CurrentTable";

    public const string KEY_REVIEW_STATE = "ReviewState";
    public const string KEY_REVIEW_STEP = "ReviewStep";
    public const string KEY_IS_TUTORIAL_STEP = "isTutorialStep";
    public const string KEY_SIGN_IN_REWARD = "SignInReward";
    public const string KEY_SIGN_IN_STATE = "SignInState";

    /// <summary>
    /// Read and written as plain text. The first-run branch fills it with yesterday's year, month
    /// and day joined by '|'.
    /// </summary>
    public const string KEY_DAILY_DATE = "DailyDate";
    public const string KEY_DAILY_COUNT = "DailyCounat";
    public const string KEY_DAILY_ADS_UNDO = "DailyAdsUndo";
    public const string KEY_DAILY_ADS_SWAP = "DailyAdsSwap";
    public const string KEY_DAILY_ADS_SELECT_DELETE = "DailyAdsSelectDelete";
    public const string KEY_BUFF_TIME = "BuffTime";
    public const string KEY_DOUBLE_SCORE_TIME = "DoubleScoreTime";
    public const string KEY_ITEM_HEXA_SWAP = "ItemHexaSwap";
    public const string KEY_ITEM_SELECT_DELETE = "ItemSelectDelete";
    public const string KEY_ITEM_UPGRADE = "ItemUpgrade";

    public const string KEY_CURRENT_LANGUAGE = "CurrentLanguage";

    public const string KEY_ITEM_USE_COUNT = "ItemUseCount";
    public const string KEY_COMBINE_COUNT = "CombineCount";
    public const string KEY_TREASURE_COUNT = "TreasureCount";
    public const string KEY_RANK = "Rank";
    public const string KEY_TOTAL_RANK = "TotalRank";

    /// <summary>
    /// Saved as a float that LoadAllStates reduces by the seconds elapsed since KEY_SAVE_TIME, so
    /// its unit has to stay seconds.
    /// </summary>
    public const string KEY_PRESENT_REMAIN_TIME = "PresentRemainTime"; 
    public const string KEY_IS_PRESENT_READY = "IsPresentReady";
    /// <summary>
    /// Holds DateTime.Now in round-trip text. On load it drives both the present countdown and the
    /// daily quest reset.
    /// </summary>
    public const string KEY_SAVE_TIME = "SaveTime";

    public const string KEY_CURRENT_DAILY_PLAY_COUNT = "CurrentDailyPlayCount";
    public const string KEY_CURRENT_DAILY_COMBINE_COUNT = "CurrentDailyCombineCount";
    public const string KEY_CURRENT_DAILY_ITEM_USE_COUNT = "CurrentDailyItemUseCount";
    public const string KEY_CURRENT_DAILY_TREASURE_COUNT = "CurrentDailyTreasureCount";
    /// <summary>
    /// The four reward keys use the inverted encoding: 0 is read back as true.
    /// </summary>
    public const string KEY_IS_DAILY_PLAY_REWARD = "IsDailyPlayReward";
    public const string KEY_IS_DAILY_COMBINE_REWARD = "IsDailyCombineReward";
    public const string KEY_IS_DAILY_ITEM_USE_REWARD = "IsDailyItem_useReward";
    public const string KEY_IS_DAILY_TREASURE_REWARD = "IsDailyTreasureReward";

    public const string KEY_MODE_CHANGE_TO_RANK = "ModeChangeToRank";
    public const string KEY_MODE_CHANGE_TO_TOUR = "ModeChangeToTour";

    /// <summary>
    /// Writes only the total rank. The per-slot rank scores under KEY_RANK are written only by
    /// SaveAllStates.
    /// </summary>
    public static void SaveRank()
    {
        PlayerPrefs.SetInt(KEY_TOTAL_RANK, States._TOTAL_RANK);

        // PlayerPrefs.Save writes every pending PlayerPrefs change to disk, including values set
        // elsewhere, not only the key above.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes the top and current scores for both modes. Each top-score array becomes text such as
    /// [120, 0, 45] -&gt; "120|0|45", with no separator after the last entry, which is what
    /// Split('|') in LoadAllStates expects.
    /// </summary>
    public static void SaveScore()
    {
        string score = string.Empty;

        // The entry count follows the array's own length. On load, LoadAllStates writes the
        // entries back by index, so the array there must have at least as many slots as were
        // saved.
        for (int i = 0; i < States._TOUR_MODE_TOP_SCORE.Length; i++)
        {
            score += States._TOUR_MODE_TOP_SCORE[i].ToString();
            if (i != States._TOUR_MODE_TOP_SCORE.Length - 1)
            {
                score += "|";
            }
        }

        PlayerPrefs.SetString(KEY_TOP_SCORE, score);
        PlayerPrefs.SetInt(KEY_CURRENT_SCORE, States._CURRENT_TOUR_SCORE);

        // Cleared before reuse so that the rank-mode scores are not appended to the tour string.
        score = string.Empty;

        for (int i = 0; i < States._RANK_MODE_TOP_SCORE.Length; i++)
        {
            score += States._RANK_MODE_TOP_SCORE[i].ToString();
            if (i != States._RANK_MODE_TOP_SCORE.Length - 1)
            {
                score += "|";
            }
        }

        PlayerPrefs.SetString(KEY_TOP_SCORE_RANK, score);
        PlayerPrefs.SetInt(KEY_CURRENT_SCORE_RANK, States._CURRENT_RANK_SCORE);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Sound uses States.SOUND_ON and SOUND_OFF, not the inverted 0/1 scheme of the other flags.
    /// LoadAllStates compares against SOUND_ON, so any other stored number reads back as off.
    /// </summary>
    public static void SaveSoundStates()
    {
        if (States._SOUND_BG) PlayerPrefs.SetInt(KEY_SOUND_BG, States.SOUND_ON);
        else PlayerPrefs.SetInt(KEY_SOUND_BG, States.SOUND_OFF);

        if (States._SOUND_EFFECT) PlayerPrefs.SetInt(KEY_SOUND_EFFECT, States.SOUND_ON);
        else PlayerPrefs.SetInt(KEY_SOUND_EFFECT, States.SOUND_OFF);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores the daily ad date and count. The first-run branch of LoadAllStates also calls it, and
    /// its Save call then writes that branch's first-run marker too.
    /// </summary>
    public static void SaveDailyAdsStates()
    {
        PlayerPrefs.SetString(KEY_DAILY_DATE, StatesItems.DAILY_DATE);
        PlayerPrefs.SetInt(KEY_DAILY_COUNT, StatesItems.DAILY_COUNT);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes the four daily quest counters and the four reward flags. This is the same set of keys
    /// that the end of SaveAllStates writes.
    /// </summary>
    public static void SaveQuestStates()
    {
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_PLAY_COUNT, StatesQuest.CURRENT_DAILY_PLAY_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_COMBINE_COUNT, StatesQuest.CURRENT_DAILY_COMBINE_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_ITEM_USE_COUNT, StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_TREASURE_COUNT, StatesQuest.CURRENT_DAILY_TREASURE_COUNT);

        // A true flag is written as 0 and a false one as 1. LoadAllStates maps only 0 back to
        // true.
        if(StatesQuest.IS_DAILY_PLAY_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_PLAY_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_PLAY_REWARD, 1);
        if (StatesQuest.IS_DAILY_COMBINE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_COMBINE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_COMBINE_REWARD, 1);
        if (StatesQuest.IS_DAILY_ITEM_USE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_ITEM_USE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_ITEM_USE_REWARD, 1);
        if (StatesQuest.IS_DAILY_TREASURE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_TREASURE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_TREASURE_REWARD, 1);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Saves the purchase markers, item counts and cash, the per-age clear and first-play arrays
    /// for both modes, and the collection table. The age arrays are written with fixed counts
    /// rather than their lengths.
    /// </summary>
    public static void SaveItemsByCash()
    {
        PlayerPrefs.SetInt(KEY_BUY_NO_ADS, States._IS_NO_ADS);
        PlayerPrefs.SetInt(KEY_BUY_PACKAGE_BEGINNER, States._IS_BUY_BEGINNER);
        PlayerPrefs.SetInt(KEY_BUY_PACKAGE_GOLDEN, States._IS_BUY_GOLDEN);

        PlayerPrefs.SetInt(KEY_ITEM_UPGRADE, StatesItems.UPGRADE_COUNT);
        PlayerPrefs.SetInt(KEY_ITEM_HEXA_SWAP, StatesItems.HEXA_SWAP_COUNT);
        PlayerPrefs.SetInt(KEY_ITEM_SELECT_DELETE, StatesItems.SELECT_DELETE_COUNT);

        PlayerPrefs.SetInt(KEY_CURRENT_CASH, States._CURRENT_CASH);

        string clearAges = string.Empty;

        // The tour-mode count is fixed at 56 here rather than read from the array, so
        // IS_CLEAR_AGES must have at least 56 entries. The result is 56 numbers and 55 separators.
        for (int i = 0; i < 56; i++)
        {
            clearAges += StatesAges.IS_CLEAR_AGES[i].ToString();

            if (i != 56 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_CLEAR_AGES, clearAges);

        clearAges = string.Empty;

        // Rank mode uses a fixed 12 ages, with the same join rule as above.
        for (int i = 0; i < 12; i++)
        {
            clearAges += StatesAgesRankMode.IS_CLEAR_AGES[i].ToString();

            if (i != 12 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_CLEAR_AGES_RANK, clearAges);

        clearAges = string.Empty;

        for (int i = 0; i < 56; i++)
        {
            // First-play flags are inverted, so true becomes "0". Example: [true, false, true] ->
            // "0|1|0".
            if (StatesAges.IS_FIRST_PLAY_AGE[i]) clearAges += 0.ToString();
            else clearAges += 1.ToString();

            if (i != 56 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_FIRST_PLAY_AGE, clearAges);

        clearAges = string.Empty;

        for (int i = 0; i < 12; i++)
        {
            if (StatesAgesRankMode.IS_FIRST_PLAY_AGE[i]) clearAges += 0.ToString();
            else clearAges += 1.ToString();

            if (i != 12 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_FIRST_PLAY_AGE_RANK, clearAges);

        string collectTable = string.Empty;

        // Unlike the age arrays, the collection table's length comes from the array itself.
        for (int i = 0; i < States.COLLECT_TABLE.Length; i++)
        {
            collectTable += States.COLLECT_TABLE[i].ToString();

            if (i != States.COLLECT_TABLE.Length - 1)
            {
                collectTable += "|";
            }                
        }

        PlayerPrefs.SetString(KEY_COLLECT_TABLE, collectTable);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes only the buff time. The double-score time is written only by SaveAllStates.
    /// </summary>
    public static void SaveBuffTime()
    {
        PlayerPrefs.SetInt(KEY_BUFF_TIME, States._CURRENT_BUFF_TIME);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// The first-run branch of LoadAllStates calls this right after choosing a language from the
    /// system setting.
    /// </summary>
    public static void SaveLanguage()
    {
        PlayerPrefs.SetInt(KEY_CURRENT_LANGUAGE, States._CURRENT_LANGUAGE);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// The review state is a string and the review step an int. SaveAllStates writes both as well.
    /// </summary>
    public static void SaveReviewState()
    {
        PlayerPrefs.SetString(KEY_REVIEW_STATE, States._REVIEW_STATE);
        PlayerPrefs.SetInt(KEY_REVIEW_STEP, States._REVIEW_STEP);

        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes every value that LoadAllStates reads except the daily-ads date and count, which only
    /// SaveDailyAdsStates stores. It also stamps KEY_SAVE_TIME with the current time, so each call
    /// moves the reference point for the present countdown and the daily quest reset.
    /// </summary>
    public static void SaveAllStates()
    {
        PlayerPrefs.SetInt(KEY_IS_TUTORIAL_STEP, States._IS_TUTORIAL_STEP);

        // Sign-in flags use the inverted encoding: true is stored as 0.
        if (States._SIGN_IN_REWARD) PlayerPrefs.SetInt(KEY_SIGN_IN_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_SIGN_IN_REWARD, 1);
        if (States._SIGN_IN_STATE) PlayerPrefs.SetInt(KEY_SIGN_IN_STATE, 0);
        else PlayerPrefs.SetInt(KEY_SIGN_IN_STATE, 1);
        if (States._SOUND_BG) PlayerPrefs.SetInt(KEY_SOUND_BG, States.SOUND_ON);
        else PlayerPrefs.SetInt(KEY_SOUND_BG, States.SOUND_OFF);
        if (States._SOUND_EFFECT) PlayerPrefs.SetInt(KEY_SOUND_EFFECT, States.SOUND_ON);
        else PlayerPrefs.SetInt(KEY_SOUND_EFFECT, States.SOUND_OFF);

        PlayerPrefs.SetInt(KEY_BUY_NO_ADS, States._IS_NO_ADS);
        PlayerPrefs.SetInt(KEY_BUY_PACKAGE_BEGINNER, States._IS_BUY_BEGINNER);
        PlayerPrefs.SetInt(KEY_BUY_PACKAGE_GOLDEN, States._IS_BUY_GOLDEN);

        PlayerPrefs.SetInt(KEY_GAME_MODE, States._GAME_MODE);
        PlayerPrefs.SetInt(KEY_IS_SAVED, States._IS_SAVED_TOUR_MODE);
        PlayerPrefs.SetInt(KEY_IS_SAVED_RANK, States._IS_SAVED_RANK_MODE);

        PlayerPrefs.SetInt(KEY_TOTAL_MOVE_COUNT, States._TOTAL_MOVE_COUNT);
        PlayerPrefs.SetInt(KEY_TOTAL_GAME_COUNT, States._TOTAL_GAME_COUNT);

        // Uses the same top-score join as SaveScore. If the format changes, both places have to
        // change together, because LoadAllStates reads one format.
        string score = string.Empty;

        for (int i = 0; i < States._TOUR_MODE_TOP_SCORE.Length; i++)
        {
            score += States._TOUR_MODE_TOP_SCORE[i].ToString();
            if (i != States._TOUR_MODE_TOP_SCORE.Length - 1)
            {
                score += "|";
            }
        }

        PlayerPrefs.SetString(KEY_TOP_SCORE, score);
        PlayerPrefs.SetInt(KEY_CURRENT_SCORE, States._CURRENT_TOUR_SCORE);

        score = string.Empty;

        for (int i = 0; i < States._RANK_MODE_TOP_SCORE.Length; i++)
        {
            score += States._RANK_MODE_TOP_SCORE[i].ToString();
            if (i != States._RANK_MODE_TOP_SCORE.Length - 1)
            {
                score += "|";
            }
        }

        PlayerPrefs.SetString(KEY_TOP_SCORE_RANK, score);
        PlayerPrefs.SetInt(KEY_CURRENT_SCORE_RANK, States._CURRENT_RANK_SCORE);

        // Uses the same collection-table join as SaveItemsByCash, and the current table index is
        // stored next to it as a plain int.
        string collectTable = string.Empty;

        for (int i = 0; i < States.COLLECT_TABLE.Length; i++)
        {
            collectTable += States.COLLECT_TABLE[i].ToString();

            if (i != States.COLLECT_TABLE.Length - 1)
            {
                collectTable += "|";
            }
        }

        PlayerPrefs.SetString(KEY_COLLECT_TABLE, collectTable);
        PlayerPrefs.SetInt(KEY_CURRENT_TABLE, States._CURRENT_TABLE);

        PlayerPrefs.SetInt(KEY_ITEM_UPGRADE, StatesItems.UPGRADE_COUNT);
        PlayerPrefs.SetInt(KEY_ITEM_HEXA_SWAP, StatesItems.HEXA_SWAP_COUNT);
        PlayerPrefs.SetInt(KEY_ITEM_SELECT_DELETE, StatesItems.SELECT_DELETE_COUNT);

        PlayerPrefs.SetInt(KEY_CURRENT_CASH, States._CURRENT_CASH);

        PlayerPrefs.SetInt(KEY_BUFF_TIME, States._CURRENT_BUFF_TIME);
        PlayerPrefs.SetInt(KEY_DOUBLE_SCORE_TIME, States._CURRENT_ITEM_DOUBLE_SCORE_TIME);

        PlayerPrefs.SetInt(KEY_CURRENT_AGES, States._CURRENT_TOUR_STAGE);
        PlayerPrefs.SetInt(KEY_CURRENT_AGES_RANK, States._CURRENT_RANK_STAGE);

        PlayerPrefs.SetInt(KEY_CURRENT_LANGUAGE, States._CURRENT_LANGUAGE);

        string openBuilding = string.Empty;

        // Flattens the 56x16 grid row by row, so cell (i, j) becomes entry i*16+j. For example,
        // cell (2, 3) is entry 35. The string has 896 entries and 895 separators, and open (true)
        // is written as 0.
        for (int i = 0; i < 56; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                if (StatesAges.IS_OPEN_BUILD[i, j]) openBuilding += 0.ToString();
                else openBuilding += 1.ToString();

                // Adds a separator after every cell except the last one of the grid, where both i
                // and j are at their maximum.
                if (!((i == 56 - 1) && (j == (16 - 1))))
                {
                    openBuilding += "|";
                }
            }
        }

        PlayerPrefs.SetString(KEY_IS_OPEN_BUILDING, openBuilding);

        openBuilding = string.Empty;

        // Rank mode uses the same layout with 12 rows, giving 192 entries read back by the same
        // index rule.
        for (int i = 0; i < 12; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                if (StatesAgesRankMode.IS_OPEN_BUILD[i, j]) openBuilding += 0.ToString();
                else openBuilding += 1.ToString();

                if (!((i == 12 - 1) && (j == (16 - 1))))
                {
                    openBuilding += "|";
                }
            }
        }

        PlayerPrefs.SetString(KEY_IS_OPEN_BUILDING_RANK, openBuilding);

        // Repeats the per-age clear and first-play joins from SaveItemsByCash, with the same fixed
        // counts of 56 and 12.
        string clearAges = string.Empty;

        for (int i = 0; i < 56; i++)
        {
            clearAges += StatesAges.IS_CLEAR_AGES[i].ToString();

            if (i != 56 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_CLEAR_AGES, clearAges);

        clearAges = string.Empty;

        for (int i = 0; i < 12; i++)
        {
            clearAges += StatesAgesRankMode.IS_CLEAR_AGES[i].ToString();

            if (i != 12 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_CLEAR_AGES_RANK, clearAges);

        clearAges = string.Empty;

        for (int i = 0; i < 56; i++)
        {
            if (StatesAges.IS_FIRST_PLAY_AGE[i]) clearAges += 0.ToString();
            else clearAges += 1.ToString();

            if (i != 56 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_FIRST_PLAY_AGE, clearAges);

        clearAges = string.Empty;

        for (int i = 0; i < 12; i++)
        {
            if (StatesAgesRankMode.IS_FIRST_PLAY_AGE[i]) clearAges += 0.ToString();
            else clearAges += 1.ToString();

            if (i != 12 - 1)
            {
                clearAges += "|";
            }
        }

        PlayerPrefs.SetString(KEY_IS_FIRST_PLAY_AGE_RANK, clearAges);

        // The high-score keys come from the finish-type flags and use the inverted encoding: true
        // is stored as 0.
        if (States._FINISH_TYPE_WIN) PlayerPrefs.SetInt(KEY_IS_HIGH_SCORE, 0);
        else PlayerPrefs.SetInt(KEY_IS_HIGH_SCORE, 1);

        if (States._FINISH_TYPE_WIN_RANK) PlayerPrefs.SetInt(KEY_IS_HIGH_SCORE_RANK, 0);
        else PlayerPrefs.SetInt(KEY_IS_HIGH_SCORE_RANK, 1);

        if (States.MODE_CHANGE_TO_RANK) PlayerPrefs.SetInt(KEY_MODE_CHANGE_TO_RANK, 0);
        else PlayerPrefs.SetInt(KEY_MODE_CHANGE_TO_RANK, 1);

        if (States.MODE_CHANGE_TO_TOUR) PlayerPrefs.SetInt(KEY_MODE_CHANGE_TO_TOUR, 0);
        else PlayerPrefs.SetInt(KEY_MODE_CHANGE_TO_TOUR, 1);

        PlayerPrefs.SetInt(KEY_ITEM_USE_COUNT, StatesAchieve.ITEM_USE_COUNT);
        PlayerPrefs.SetInt(KEY_COMBINE_COUNT, StatesAchieve.COMBINE_COUNT);
        PlayerPrefs.SetInt(KEY_TREASURE_COUNT, StatesAchieve.TREASURE_COUNT);

        // Rank scores are joined like the top scores, and the count follows States._RANK_SCORE's
        // length.
        string rankScore = string.Empty;

        for (int i = 0; i < States._RANK_SCORE.Length; i++)
        {
            rankScore += States._RANK_SCORE[i].ToString();

            if (i != States._RANK_SCORE.Length - 1)
            {
                rankScore += "|";
            }
        }

        PlayerPrefs.SetString(KEY_RANK, rankScore);
        PlayerPrefs.SetInt(KEY_TOTAL_RANK, States._TOTAL_RANK);
        PlayerPrefs.SetString(KEY_REVIEW_STATE, States._REVIEW_STATE);
        PlayerPrefs.SetInt(KEY_REVIEW_STEP, States._REVIEW_STEP);

        if (States._IS_PRESENT_READY) PlayerPrefs.SetInt(KEY_IS_PRESENT_READY, 0);
        else PlayerPrefs.SetInt(KEY_IS_PRESENT_READY, 1);
        // The remaining time is stored as it is now. LoadAllStates subtracts the time elapsed
        // since the stamp written on the next line.
        PlayerPrefs.SetFloat(KEY_PRESENT_REMAIN_TIME, States.PRESENT_REMAIN_TIME);
        // 지역 설정과 무관한 형식(ISO 8601)으로 저장: 언어나 지역이 바뀌어도 읽힘
        PlayerPrefs.SetString(KEY_SAVE_TIME, DateTime.Now.ToString("o"));

        // Quest values are written exactly as SaveQuestStates writes them, so a save from either
        // method is read the same way.
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_PLAY_COUNT, StatesQuest.CURRENT_DAILY_PLAY_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_COMBINE_COUNT, StatesQuest.CURRENT_DAILY_COMBINE_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_ITEM_USE_COUNT, StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT);
        PlayerPrefs.SetInt(KEY_CURRENT_DAILY_TREASURE_COUNT, StatesQuest.CURRENT_DAILY_TREASURE_COUNT);

        if (StatesQuest.IS_DAILY_PLAY_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_PLAY_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_PLAY_REWARD, 1);
        if (StatesQuest.IS_DAILY_COMBINE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_COMBINE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_COMBINE_REWARD, 1);
        if (StatesQuest.IS_DAILY_ITEM_USE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_ITEM_USE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_ITEM_USE_REWARD, 1);
        if (StatesQuest.IS_DAILY_TREASURE_REWARD) PlayerPrefs.SetInt(KEY_IS_DAILY_TREASURE_REWARD, 0);
        else PlayerPrefs.SetInt(KEY_IS_DAILY_TREASURE_REWARD, 1);

        // A single Save at the end writes all the Set calls above together.
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Restores state for a returning player or prepares a first run, depending only on whether
    /// KEY_IS_FIRST exists. In the returning branch each key is read only when present, so a field
    /// whose key is missing keeps whatever value it already has in memory.
    /// </summary>
    public static void LoadAllStates()
    {
        // The marker is written only in the else branch below. The first call on a fresh install
        // therefore takes that branch, and later calls take this one.
        if (PlayerPrefs.HasKey(KEY_IS_FIRST))
        {
            // 튜토리얼 체크

            if (PlayerPrefs.HasKey(KEY_IS_TUTORIAL_STEP))
            {
                States._IS_TUTORIAL_STEP = PlayerPrefs.GetInt(KEY_IS_TUTORIAL_STEP);
            }

            // Reward & Sign 

            if (PlayerPrefs.HasKey(KEY_SIGN_IN_REWARD))
            {
                // Only a stored 0 reads as true; 1 or any other number reads as false.
                if (PlayerPrefs.GetInt(KEY_SIGN_IN_REWARD) == 0) States._SIGN_IN_REWARD = true;
                else States._SIGN_IN_REWARD = false;
            }

            if (PlayerPrefs.HasKey(KEY_SIGN_IN_STATE))
            {
                if (PlayerPrefs.GetInt(KEY_SIGN_IN_STATE) == 0) States._SIGN_IN_STATE = true;
                else States._SIGN_IN_STATE = false;
            }

            // 튜토리얼 체크
            States._IS_TUTORIAL = false;

            // 처음 실행 여부 체크
            States._IS_FIRST = States.VALUE_FALSE;

            // 광고 제거 여부 체크
            if (PlayerPrefs.HasKey(KEY_GAME_MODE)) States._GAME_MODE = PlayerPrefs.GetInt(KEY_GAME_MODE);
            // These mode and save markers are copied as raw ints without any mapping.
            if (PlayerPrefs.HasKey(KEY_IS_SAVED)) States._IS_SAVED_TOUR_MODE = PlayerPrefs.GetInt(KEY_IS_SAVED);
            if(PlayerPrefs.HasKey(KEY_IS_SAVED_RANK)) States._IS_SAVED_RANK_MODE = PlayerPrefs.GetInt(KEY_IS_SAVED_RANK);

            if (PlayerPrefs.HasKey(KEY_BUY_NO_ADS))
            {
                States._IS_NO_ADS = PlayerPrefs.GetInt(KEY_BUY_NO_ADS);
            }

            if(PlayerPrefs.HasKey(KEY_BUY_PACKAGE_BEGINNER))
            {
                States._IS_BUY_BEGINNER = PlayerPrefs.GetInt(KEY_BUY_PACKAGE_BEGINNER);
            }

            if(PlayerPrefs.HasKey(KEY_BUY_PACKAGE_GOLDEN))
            {
                States._IS_BUY_GOLDEN = PlayerPrefs.GetInt(KEY_BUY_PACKAGE_GOLDEN);
            }

            // 전체 이동 횟수 / 전체 게임 플레이 횟수 가져오기

            if (PlayerPrefs.HasKey(KEY_TOTAL_MOVE_COUNT))
            {
                States._TOTAL_MOVE_COUNT = PlayerPrefs.GetInt(KEY_TOTAL_MOVE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_TOTAL_GAME_COUNT))
            {
                States._TOTAL_GAME_COUNT = PlayerPrefs.GetInt(KEY_TOTAL_GAME_COUNT);
            }

            // 최고 점수, 현재 점수 가져오기

            if (PlayerPrefs.HasKey(KEY_TOP_SCORE))
            {
                // Splits on '|' and writes entry i into slot i. Each entry must be a decimal int
                // for Convert.ToInt32, the stored count must not exceed the array's slots, and
                // slots past the stored count keep their previous values.
                string score = PlayerPrefs.GetString(KEY_TOP_SCORE);
                string[] topScore = score.Split('|');

                for (int i = 0; i < topScore.Length; i++)
                {
                    States._TOUR_MODE_TOP_SCORE[i] = Convert.ToInt32(topScore[i]);
                }
            }

            if (PlayerPrefs.HasKey(KEY_TOP_SCORE_RANK))
            {
                string score = PlayerPrefs.GetString(KEY_TOP_SCORE_RANK);
                string[] topScore = score.Split('|');

                for (int i = 0; i < topScore.Length; i++)
                {
                    States._RANK_MODE_TOP_SCORE[i] = Convert.ToInt32(topScore[i]);
                }
            }

            // Current scores are single ints, so no splitting is needed.
            if (PlayerPrefs.HasKey(KEY_CURRENT_SCORE))
            {
                States._CURRENT_TOUR_SCORE = PlayerPrefs.GetInt(KEY_CURRENT_SCORE);
            }

            if (PlayerPrefs.HasKey(KEY_CURRENT_SCORE_RANK))
            {
                States._CURRENT_RANK_SCORE = PlayerPrefs.GetInt(KEY_CURRENT_SCORE_RANK);
            }

            // 현재 도감 선택 번호

            if (PlayerPrefs.HasKey(KEY_CURRENT_TABLE))
            {
                States._CURRENT_TABLE = PlayerPrefs.GetInt(KEY_CURRENT_TABLE);
            }

            // 도감 목록 가져오기

            if (PlayerPrefs.HasKey(KEY_COLLECT_TABLE))
            {
                // The collection table is restored by the same index-by-index rule as the top
                // scores.
                string table = PlayerPrefs.GetString(KEY_COLLECT_TABLE);
                string[] collectTable = table.Split('|');

                for (int i = 0; i < collectTable.Length; i++)
                {
                    States.COLLECT_TABLE[i] = Convert.ToInt32(collectTable[i]);
                }
            }

            // 사운드 설정 가져오기

            if (PlayerPrefs.HasKey(KEY_SOUND_BG))
            {
                // 설정 백그라운드음 BG가 On이라면
                if (PlayerPrefs.GetInt(KEY_SOUND_BG) == States.SOUND_ON)
                {
                    States._SOUND_BG = true;
                }
                else
                {
                    States._SOUND_BG = false;
                }
            }

            // 설정 사운드 Eff가 On이라면
            if (PlayerPrefs.HasKey(KEY_SOUND_EFFECT))
            {

                // Any value other than SOUND_ON, including SOUND_OFF, turns the effect sound off.
                if (PlayerPrefs.GetInt(KEY_SOUND_EFFECT) == States.SOUND_ON)
                {
                    States._SOUND_EFFECT = true;
                }
                else
                {
                    States._SOUND_EFFECT = false;
                }
            }

            // 모드 전환 여부

            if(PlayerPrefs.HasKey(KEY_MODE_CHANGE_TO_TOUR))
            {
                // Mode-change flags are inverted: only 0 reads back as true.
                if(PlayerPrefs.GetInt(KEY_MODE_CHANGE_TO_TOUR) == 0)
                {
                    States.MODE_CHANGE_TO_TOUR = true;
                }
                else
                {
                    States.MODE_CHANGE_TO_TOUR = false;
                }
            }

            if (PlayerPrefs.HasKey(KEY_MODE_CHANGE_TO_RANK))
            {
                if (PlayerPrefs.GetInt(KEY_MODE_CHANGE_TO_RANK) == 0)
                {
                    States.MODE_CHANGE_TO_RANK = true;
                }
                else
                {
                    States.MODE_CHANGE_TO_RANK = false;
                }
            }

            // 일일 광고 시청 횟수

            if (PlayerPrefs.HasKey(KEY_DAILY_DATE))
            {
                // The date string is copied as stored; this method does not parse or compare it.
                StatesItems.DAILY_DATE = PlayerPrefs.GetString(KEY_DAILY_DATE);
            }

            if (PlayerPrefs.HasKey(KEY_DAILY_COUNT))
            {
                StatesItems.DAILY_COUNT = PlayerPrefs.GetInt(KEY_DAILY_COUNT);
            }

            // 아이템 소지 개수

            if (PlayerPrefs.HasKey(KEY_ITEM_UPGRADE))
            {
                // Item counts are copied as raw ints, with no range check here.
                StatesItems.UPGRADE_COUNT = PlayerPrefs.GetInt(KEY_ITEM_UPGRADE);
            }

            if (PlayerPrefs.HasKey(KEY_ITEM_HEXA_SWAP))
            {
                StatesItems.HEXA_SWAP_COUNT = PlayerPrefs.GetInt(KEY_ITEM_HEXA_SWAP);
            }

            if (PlayerPrefs.HasKey(KEY_ITEM_SELECT_DELETE))
            {
                StatesItems.SELECT_DELETE_COUNT = PlayerPrefs.GetInt(KEY_ITEM_SELECT_DELETE);
            }

            // 현재 재화

            if(PlayerPrefs.HasKey(KEY_CURRENT_CASH))
            {
                States._CURRENT_CASH = PlayerPrefs.GetInt(KEY_CURRENT_CASH);
            }

            // 버프 시간

            if (PlayerPrefs.HasKey(KEY_BUFF_TIME))
            {
                States._CURRENT_BUFF_TIME = PlayerPrefs.GetInt(KEY_BUFF_TIME);
            }

            if(PlayerPrefs.HasKey(KEY_DOUBLE_SCORE_TIME))
            {
                States._CURRENT_ITEM_DOUBLE_SCORE_TIME = PlayerPrefs.GetInt(KEY_DOUBLE_SCORE_TIME);
            }

            // 현재 시대 여부 체크

            if(PlayerPrefs.HasKey(KEY_CURRENT_AGES))
            {
                // Tour and rank stages are restored independently, each only if its key exists.
                States._CURRENT_TOUR_STAGE = PlayerPrefs.GetInt(KEY_CURRENT_AGES);
            }

            if(PlayerPrefs.HasKey(KEY_CURRENT_AGES_RANK))
            {
                States._CURRENT_RANK_STAGE = PlayerPrefs.GetInt(KEY_CURRENT_AGES_RANK);
            }

            // 언어 체크

            if (PlayerPrefs.HasKey(KEY_CURRENT_LANGUAGE))
            {
                States._CURRENT_LANGUAGE = PlayerPrefs.GetInt(KEY_CURRENT_LANGUAGE);
            }

            // 각 시대 건물 오픈 여부 체크

            if (PlayerPrefs.HasKey(KEY_IS_OPEN_BUILDING))
            {
                // Reads the grid laid out by SaveAllStates, where entry i*16+j holds cell (i, j).
                string open = PlayerPrefs.GetString(KEY_IS_OPEN_BUILDING);
                string[] isOpenBuilding = open.Split('|');

                for (int i = 0; i < 56; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        // A shorter stored string does not fail: cells past its end are set to
                        // false. For example, with 32 entries rows 0 and 1 are restored and rows 2
                        // to 55 become false.
                        if (isOpenBuilding.Length > i * 16 + j)
                        {
                            if (Convert.ToInt32(isOpenBuilding[i * 16 + j]) == 0) StatesAges.IS_OPEN_BUILD[i, j] = true;
                            else StatesAges.IS_OPEN_BUILD[i, j] = false;
                        }
                        else
                        {
                            StatesAges.IS_OPEN_BUILD[i, j] = false;
                        }
                    }
                }
            }

            if (PlayerPrefs.HasKey(KEY_IS_OPEN_BUILDING_RANK))
            {
                // Rank-mode grid with the same indexing and shortfall rule, over 12 rows.
                string open = PlayerPrefs.GetString(KEY_IS_OPEN_BUILDING_RANK);
                string[] isOpenBuilding = open.Split('|');

                for (int i = 0; i < 12; i++)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        if (isOpenBuilding.Length > i * 16 + j)
                        {
                            if (Convert.ToInt32(isOpenBuilding[i * 16 + j]) == 0) StatesAgesRankMode.IS_OPEN_BUILD[i, j] = true;
                            else StatesAgesRankMode.IS_OPEN_BUILD[i, j] = false;
                        }
                        else
                        {
                            StatesAgesRankMode.IS_OPEN_BUILD[i, j] = false;
                        }
                    }
                }
            }

            // 최초 확인되는 시대 확인 여부 체크

            if (PlayerPrefs.HasKey(KEY_IS_FIRST_PLAY_AGE))
            {
                string first = PlayerPrefs.GetString(KEY_IS_FIRST_PLAY_AGE);
                string[] isFirstPlayAge = first.Split('|');

                // Unlike the building grid, this loop follows the stored entry count without a
                // length guard. Ages beyond the stored entries keep their previous flags.
                for (int i = 0; i < isFirstPlayAge.Length; i++)
                {
                    if (Convert.ToInt32(isFirstPlayAge[i]) == 0) StatesAges.IS_FIRST_PLAY_AGE[i] = true;
                    else StatesAges.IS_FIRST_PLAY_AGE[i] = false;
                }
            }

            if (PlayerPrefs.HasKey(KEY_IS_FIRST_PLAY_AGE_RANK))
            {
                string first = PlayerPrefs.GetString(KEY_IS_FIRST_PLAY_AGE_RANK);
                string[] isFirstPlayAge = first.Split('|');

                for (int i = 0; i < isFirstPlayAge.Length; i++)
                {
                    if (Convert.ToInt32(isFirstPlayAge[i]) == 0) StatesAgesRankMode.IS_FIRST_PLAY_AGE[i] = true;
                    else StatesAgesRankMode.IS_FIRST_PLAY_AGE[i] = false;
                }
            }

            // 각 시대 클리어 여부 체크

            if (PlayerPrefs.HasKey(KEY_IS_CLEAR_AGES))
            {
                // Clear values are plain ints, not inverted booleans.
                string isClearAges = PlayerPrefs.GetString(KEY_IS_CLEAR_AGES);
                string[] isClearAge = isClearAges.Split('|');

                for (int i = 0; i < isClearAge.Length; i++)
                {
                    StatesAges.IS_CLEAR_AGES[i] = Convert.ToInt32(isClearAge[i]);
                }

                // After loading, any age holding 2 whose next age still holds 0 has that next age
                // set to 1. The bound of 55 keeps i+1 inside the 56 entries. The change does not
                // cascade: [2, 0, 0] becomes [2, 1, 0], because the raised entry is 1, not 2, when
                // the loop reaches it.
                for (int i = 0; i < 55; i++)
                {
                    if (StatesAges.IS_CLEAR_AGES[i] == 2 && StatesAges.IS_CLEAR_AGES[i + 1] == 0)
                    {
                        StatesAges.IS_CLEAR_AGES[i + 1] = 1;
                    }
                }
            }

            if (PlayerPrefs.HasKey(KEY_IS_CLEAR_AGES_RANK))
            {
                string isClearAges = PlayerPrefs.GetString(KEY_IS_CLEAR_AGES_RANK);
                string[] isClearAge = isClearAges.Split('|');

                for (int i = 0; i < isClearAge.Length; i++)
                {
                    StatesAgesRankMode.IS_CLEAR_AGES[i] = Convert.ToInt32(isClearAge[i]);
                }

                // Applies the same step to rank mode, with a bound of 11 so that i+1 stays within
                // 12 ages.
                for (int i = 0; i < 11; i++)
                {
                    if (StatesAgesRankMode.IS_CLEAR_AGES[i] == 2 && StatesAgesRankMode.IS_CLEAR_AGES[i + 1] == 0)
                    {
                        StatesAgesRankMode.IS_CLEAR_AGES[i + 1] = 1;
                    }
                }
            }

            // 엔딩 코드 뜻 체크
            if (PlayerPrefs.HasKey(KEY_IS_HIGH_SCORE))
            {
                // The high-score flags set the finish-type flags and use the inverted encoding.
                if (PlayerPrefs.GetInt(KEY_IS_HIGH_SCORE) == 0) States._FINISH_TYPE_WIN = true;
                else States._FINISH_TYPE_WIN = false;
            }

            if (PlayerPrefs.HasKey(KEY_IS_HIGH_SCORE_RANK))
            {
                if (PlayerPrefs.GetInt(KEY_IS_HIGH_SCORE_RANK) == 0) States._FINISH_TYPE_WIN_RANK = true;
                else States._FINISH_TYPE_WIN_RANK = false;
            }

            // 업적 달성 정보 가져오기

            if (PlayerPrefs.HasKey(KEY_ITEM_USE_COUNT))
            {
                StatesAchieve.ITEM_USE_COUNT = PlayerPrefs.GetInt(KEY_ITEM_USE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_COMBINE_COUNT))
            {
                StatesAchieve.COMBINE_COUNT = PlayerPrefs.GetInt(KEY_COMBINE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_TREASURE_COUNT))
            {
                StatesAchieve.TREASURE_COUNT = PlayerPrefs.GetInt(KEY_TREASURE_COUNT);
            }

            // 랭크 정보 가져오기
            if (PlayerPrefs.HasKey(KEY_RANK))
            {
                string rank = PlayerPrefs.GetString(KEY_RANK);
                string[] _rank = rank.Split('|');

                for (int i = 0; i < _rank.Length; i++)
                {
                    // Rank scores follow the same index-by-index rule as the top scores.
                    States._RANK_SCORE[i] = Convert.ToInt32(_rank[i]);
                }
            }

            if (PlayerPrefs.HasKey(KEY_TOTAL_RANK))
            {
                States._TOTAL_RANK = PlayerPrefs.GetInt(KEY_TOTAL_RANK);
            }

            if(PlayerPrefs.HasKey(KEY_REVIEW_STATE))
            {
                States._REVIEW_STATE = PlayerPrefs.GetString(KEY_REVIEW_STATE);
            }

            if (PlayerPrefs.HasKey(KEY_REVIEW_STEP))
            {
                States._REVIEW_STEP = PlayerPrefs.GetInt(KEY_REVIEW_STEP);
            }

            // 선물 정보 가져오기

            if (PlayerPrefs.HasKey(KEY_IS_PRESENT_READY))
            {
                if (PlayerPrefs.GetInt(KEY_IS_PRESENT_READY) == 0) States._IS_PRESENT_READY = true;
                else States._IS_PRESENT_READY = false;
            }

            if (PlayerPrefs.HasKey(KEY_PRESENT_REMAIN_TIME))
            {
                // Loaded before the save time so that the subtraction below starts from the stored
                // remainder.
                States.PRESENT_REMAIN_TIME = PlayerPrefs.GetFloat(KEY_PRESENT_REMAIN_TIME);
            }

            // 게임을 종료한 시간에서 현재 시간을 빼고 다시 선락에남아있는 시간에서 뺌.
            if (PlayerPrefs.HasKey(KEY_SAVE_TIME))
            {
                // Parses the round-trip text written by SaveAllStates and subtracts the elapsed
                // seconds from the remaining present time. Example: 600 s remaining and a save
                // made 900 s ago gives -300, which the check below clamps to 0 and marks the
                // present as ready.
                States._SAVE_TIME = DateTime.Parse(PlayerPrefs.GetString(KEY_SAVE_TIME));
                TimeSpan diff = DateTime.Now - States._SAVE_TIME;
                States.PRESENT_REMAIN_TIME -= (float)diff.TotalSeconds;

                // A non-positive remainder means the countdown ran out while the game was closed.
                if (States.PRESENT_REMAIN_TIME <= 0.0f)
                {
                    States.PRESENT_REMAIN_TIME = 0.0f;
                    States._IS_PRESENT_READY = true;
                }
            }


            // 데일리 퀘스트

            if (PlayerPrefs.HasKey(KEY_CURRENT_DAILY_PLAY_COUNT))
            {
                // Quest counters load here, and the date check below may zero them again.
                StatesQuest.CURRENT_DAILY_PLAY_COUNT = PlayerPrefs.GetInt(KEY_CURRENT_DAILY_PLAY_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_CURRENT_DAILY_COMBINE_COUNT))
            {
                StatesQuest.CURRENT_DAILY_COMBINE_COUNT = PlayerPrefs.GetInt(KEY_CURRENT_DAILY_COMBINE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_CURRENT_DAILY_ITEM_USE_COUNT))
            {
                StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT = PlayerPrefs.GetInt(KEY_CURRENT_DAILY_ITEM_USE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_CURRENT_DAILY_TREASURE_COUNT))
            {
                StatesQuest.CURRENT_DAILY_TREASURE_COUNT = PlayerPrefs.GetInt(KEY_CURRENT_DAILY_TREASURE_COUNT);
            }

            if (PlayerPrefs.HasKey(KEY_IS_DAILY_PLAY_REWARD))
            {
                if (PlayerPrefs.GetInt(KEY_IS_DAILY_PLAY_REWARD) == 0) StatesQuest.IS_DAILY_PLAY_REWARD = true;
                else StatesQuest.IS_DAILY_PLAY_REWARD = false;
            }

            if (PlayerPrefs.HasKey(KEY_IS_DAILY_COMBINE_REWARD))
            {
                if (PlayerPrefs.GetInt(KEY_IS_DAILY_COMBINE_REWARD) == 0) StatesQuest.IS_DAILY_COMBINE_REWARD = true;
                else StatesQuest.IS_DAILY_COMBINE_REWARD = false;
            }

            if (PlayerPrefs.HasKey(KEY_IS_DAILY_ITEM_USE_REWARD))
            {
                if (PlayerPrefs.GetInt(KEY_IS_DAILY_ITEM_USE_REWARD) == 0) StatesQuest.IS_DAILY_ITEM_USE_REWARD = true;
                else StatesQuest.IS_DAILY_ITEM_USE_REWARD = false;
            }

            if (PlayerPrefs.HasKey(KEY_IS_DAILY_TREASURE_REWARD))
            {
                if (PlayerPrefs.GetInt(KEY_IS_DAILY_TREASURE_REWARD) == 0) StatesQuest.IS_DAILY_TREASURE_REWARD = true;
                else StatesQuest.IS_DAILY_TREASURE_REWARD = false;
            }

            // Must stay after the quest loads: a new day overwrites the loaded values with zeros,
            // and the reset would be undone if it ran earlier. Year, month and day are compared
            // separately, and any smaller saved part triggers the reset. For example, a save on
            // the last day of a month read on the first day of the next month passes the month
            // test even though the day test fails. If KEY_SAVE_TIME was absent, _SAVE_TIME keeps
            // whatever value it already held.
            if(States._SAVE_TIME.Year < DateTime.Today.Year
                        || States._SAVE_TIME.Month < DateTime.Today.Month
                        || States._SAVE_TIME.Day < DateTime.Today.Day)
            {
                // 하나라도 값이 다르면 날짜가 넘은 것 이므로 초기화 실행.

                StatesQuest.CURRENT_DAILY_PLAY_COUNT = 0;
                StatesQuest.CURRENT_DAILY_COMBINE_COUNT = 0;
                StatesQuest.CURRENT_DAILY_ITEM_USE_COUNT = 0;
                StatesQuest.CURRENT_DAILY_TREASURE_COUNT = 0;

                // Reward flags reset to false, which SaveQuestStates would store as 1.
                StatesQuest.IS_DAILY_PLAY_REWARD = false;
                StatesQuest.IS_DAILY_COMBINE_REWARD = false;
                StatesQuest.IS_DAILY_ITEM_USE_REWARD = false;
                StatesQuest.IS_DAILY_TREASURE_REWARD = false;
            }
        }
        else
        {
            // 튜토리얼 체크
            States._IS_TUTORIAL = true;

            // 언어 체크

            switch (Application.systemLanguage)
            {
                // 한국어 체크
                case SystemLanguage.Korean:
                    // 한국어
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.KR;
                    // Seven system languages each map to their own value, and the chosen value is
                    // written by SaveLanguage at the end of this branch.
                    break;
                // 영어 체크
                case SystemLanguage.English:
                    // 영어
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.EN;
                    break;
                // 프랑스어 체크
                case SystemLanguage.French:
                    // 프랑스어
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.FR;
                    break;
                // 포르투갈 체크
                case SystemLanguage.Portuguese:
                    // 포르투갈
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.PT;
                    break;
                // 스페인 체크
                case SystemLanguage.Spanish:
                    // 스페인
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.ES;
                    break;
                // 러시아어 체크
                case SystemLanguage.Russian:
                    // 러시아어
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.RU;
                    break;
                // 일본어 체크
                case SystemLanguage.Japanese:
                    // 일본어
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.JP;
                    break;
                // 기본 - 영어
                default:
                    // Any system language not listed above gets the same value as the English
                    // case.
                    States._CURRENT_LANGUAGE = StatesLanguage.LANGUAGE.EN;
                    break;
            }

            // 처음 실행 여부 체크
            States._IS_FIRST = States.VALUE_TRUE;

            // 티어 모드로 자동 시작
            States._IS_SAVED_TOUR_MODE = States.VALUE_FALSE;

            // 어제 날짜
            DateTime yesterday = DateTime.Today.AddDays(-1);
            // Builds year|month|day with no zero padding, so month 3 and day 7 end in "|3|7". This
            // is the only place in this class that builds the date string.
            string date = yesterday.Year.ToString() + "|" + yesterday.Month.ToString() + "|" + yesterday.Day.ToString();
            // This SetInt is not written to disk by itself. The PlayerPrefs.Save inside
            // SaveDailyAdsStates, called just after, writes it, and from then on loads take the
            // returning branch.
            PlayerPrefs.SetInt(KEY_IS_FIRST, States._IS_FIRST);

            // 일일 체크 초기화
            StatesItems.DAILY_DATE = date;
            // Stores the new DAILY_DATE together with whatever DAILY_COUNT currently holds in
            // memory.
            SaveDailyAdsStates();

            // 시스템 언어로 정한 언어 저장 (다음 실행부터는 저장된 언어)
            SaveLanguage();
        }
    }
}
