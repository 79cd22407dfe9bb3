/*
 * Signs the player in to Google Play Games on Start and stays alive across scenes, so leaderboard
 * and achievement calls have one owner. Top scores from the static States arrays are pushed to a
 * total leaderboard and to one leaderboard per rank-mode slot. Achievements are reported only
 * while signed in and only once each, with a PlayerPrefs key marking the ids already sent. GetRank
 * walks the total-score leaderboard page by page and counts positions until it finds the local
 * player. It then writes the rank to States._TOTAL_RANK and the popup's rank text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;

public class GPGSManager : MonoBehaviour
{
    public const int RANK_TYPE_SOCIAL_TOTAL = 0;
    public const int RANK_TYPE_SOCIAL_MONTHLY = 1;
    public const int RANK_TYPE_SOCIAL_WEEKLY = 2;
    public const int RANK_TYPE_TOTAL_TOTAL = 3;
    public const int RANK_TYPE_TOTAL_MONTHLY = 4;
    public const int RANK_TYPE_TOTAL_WEEKLY = 5;

/// <summary>
/// Cached on first use by SetRankText.
/// </summary>
private Text rankText;

    /* 업적 */
    string[] GPGSAgeClear =
    {
        "YOUR_ACHIEVEMENT_ID_AGE_CLEAR_01",   //미국
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_02",   //영국
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_03",   //프랑스
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_04",   //독일
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_05",   //이탈리아
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_06",   //스페인
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_07",   //러시아
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_08",   //일본
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_09",   //인도
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_10",   //브라질
		"YOUR_ACHIEVEMENT_ID_AGE_CLEAR_11"   //남극대륙
	};

	/* 리더보드_합계 */
    string TOTAL_SCORE = "YOUR_LEADERBOARD_ID_TOTAL_SCORE";

    /* 리더보드 */
    string[] GPGSRank =
    {
        "YOUR_LEADERBOARD_ID_RANK_01",  //리더보드_카카오톡_합계
        "YOUR_LEADERBOARD_ID_RANK_02",  //리더보드_카카오톡_월간
        "YOUR_LEADERBOARD_ID_RANK_03",  //리더보드_카카오톡_주간
        "YOUR_LEADERBOARD_ID_RANK_04",  //리더보드_페이스북_합계
        "YOUR_LEADERBOARD_ID_RANK_05",  //리더보드_페이스북_월간
        "YOUR_LEADERBOARD_ID_RANK_06",  //리더보드_페이스북_주간
        "YOUR_LEADERBOARD_ID_RANK_07",  //리더보드_전체_합계
        "YOUR_LEADERBOARD_ID_RANK_08",  //리더보드_전체_월간
        "YOUR_LEADERBOARD_ID_RANK_09",  //리더보드_전체_주간
        "YOUR_LEADERBOARD_ID_RANK_10",  //리더보드_우리가게_우승
        "YOUR_LEADERBOARD_ID_RANK_11",  //리더보드_우리가게_연승
    };

    /// <summary>
    /// Start clears the cached text and then signs in, so sign-in runs once when the object first
    /// starts.
    /// </summary>
    void Start()
    {
        DontDestroyOnLoad(this);

        rankText = null;
        SignInGPGS();
    }

    void Update()
    {
    }

	public void ActivateGPGS()
	{
		// Activation makes Play Games the Social.Active platform, so the Social calls below go to
		// it; SignInGPGS calls this before authenticating.
		PlayGamesPlatform.Activate();
	}

    public bool IsSignInGPGS()
    {
        return PlayGamesPlatform.Instance.IsAuthenticated();
    }

    public void SignInGPGS()
    {
        ActivateGPGS();

        // Sign-in is tried only when not already authenticated. The callback refreshes the popup's
        // options whether or not sign-in succeeded, and any error from that refresh is swallowed.
        if (!Social.localUser.authenticated)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                try
                {
                    GameObject popupManager = GameObject.Find("PopupManager");
                    if (popupManager != null)
                    {
                        popupManager.GetComponent<PopupManager>().UpdateOption();
                    }
                }
                catch
                {
                }
            });
        }
    }

    /// <summary>
    /// When signed out, this only starts sign-in; the achievements screen does not open afterwards,
    /// so the caller must ask again.
    /// </summary>
    public void ShowAchievement()
	{
		if(Social.localUser.authenticated)
		{
			((PlayGamesPlatform)Social.Active).ShowAchievementsUI();
		}
		else
		{
            Social.localUser.Authenticate(success => {
            });
		}
	}
	
	/// <summary>
	/// Scores are reported asynchronously, and the leaderboard screen opens without waiting for
	/// them.
	/// </summary>
	public void ShowLeaderboard()
	{
		if(Social.localUser.authenticated)
		{
            //총점합산
            Social.ReportScore(GetTotalTopScore(), TOTAL_SCORE, success => {
            });

            // Slot i of _RANK_MODE_TOP_SCORE goes to GPGSRank[i], so that array needs at least as
            // many entries as GPGSRank (11).
            for (int i = 0; i < GPGSRank.Length; i++)
            {
                Social.ReportScore(States._RANK_MODE_TOP_SCORE[i], GPGSRank[i], success => {
                });
            }

			((PlayGamesPlatform)Social.Active).ShowLeaderboardUI();
		}
		else
		{
			Social.localUser.Authenticate(success => {
            });
		}
    }

    /// <summary>
    /// Pushes the same scores as ShowLeaderboard without opening any UI, then looks up the
    /// player's rank; does nothing when signed out.
    /// </summary>
    public void SetRank()
    {
        if (!IsSignInGPGS())
        {
            return;
        }
        if (Social.localUser.authenticated)
        {
            //총점합산
            Social.ReportScore(GetTotalTopScore(), TOTAL_SCORE, success => {
            });

            for (int i = 0; i < GPGSRank.Length; i++)
            {
                Social.ReportScore(States._RANK_MODE_TOP_SCORE[i], GPGSRank[i], success => {
                });
            }

            GetRank();
        }
    }

	/// <summary>
	/// Reported only in tour mode when the stage's day equals the last day of its country. For
	/// example, a country with 5 days unlocks at day index 4, and the achievement is picked by that
	/// country's index.
	/// </summary>
	public void AchieveAgeClear(int age)
	{       
        if (States._GAME_MODE == States.MODE_NORMAR && StatesAges.DAY_BY_STAGE[States._CURRENT_TOUR_STAGE] == StatesAges.COUNTRY_COUNT[StatesAges.COUNTRY_BY_STAGE[States._CURRENT_TOUR_STAGE]] - 1)
        {
            UpdateAchievement(GPGSAgeClear[StatesAges.COUNTRY_BY_STAGE[States._CURRENT_TOUR_STAGE]]);
        }
	}
	
	/// <summary>
	/// The counter accumulates in StatesAchieve, and any positive total reports the combine
	/// achievement.
	/// </summary>
	public void AchieveCombine(int addCount)
	{
		StatesAchieve.COMBINE_COUNT += addCount;
		if(StatesAchieve.COMBINE_COUNT > 0)
		{
			UpdateAchievement("YOUR_ACHIEVEMENT_ID_COMBINE");
        }
	}
	
	/// <summary>
	/// At 30 uses the first achievement is reported; at 200 the second and third are.
	/// </summary>
	public void AchieveItemUse(int addCount)
	{
		StatesAchieve.ITEM_USE_COUNT += addCount;
		if(StatesAchieve.ITEM_USE_COUNT >= 30)
		{
			UpdateAchievement("YOUR_ACHIEVEMENT_ID_ITEM_USE_1");
		}
        
        if (StatesAchieve.ITEM_USE_COUNT >= 200)
		{
			UpdateAchievement("YOUR_ACHIEVEMENT_ID_ITEM_USE_2");
		}

        if (StatesAchieve.ITEM_USE_COUNT >= 200)
        {
            UpdateAchievement("YOUR_ACHIEVEMENT_ID_ITEM_USE_3");
        }
    }

    /// <summary>
    /// Thresholds are 10, 50 and 100. Every call past a threshold asks again, and UpdateAchievement
    /// drops the repeats.
    /// </summary>
    public void AchieveTreasure(int addCount)
    {
        StatesAchieve.TREASURE_COUNT += addCount;
        if (StatesAchieve.TREASURE_COUNT >= StatesAchieve.TREASURE_HUNTER_1)
        {
            UpdateAchievement("YOUR_ACHIEVEMENT_ID_TREASURE_1");
        }

        if (StatesAchieve.TREASURE_COUNT >= StatesAchieve.TREASURE_HUNTER_2)
        {
            UpdateAchievement("YOUR_ACHIEVEMENT_ID_TREASURE_2");
        }

        if (StatesAchieve.TREASURE_COUNT >= StatesAchieve.TREASURE_HUNTER_3)
        {
            UpdateAchievement("YOUR_ACHIEVEMENT_ID_TREASURE_3");
        }
    }
	
    /// <summary>
    /// Reports 100% progress. Once the report succeeds, a PlayerPrefs key named after the id is
    /// saved, so later calls for that id return early; a failed report is asked again later.
    /// </summary>
    private void UpdateAchievement(string achID)
	{
		if (Social.localUser.authenticated)
		{
            if (achID.Equals(string.Empty))
            {
                return;
            }
            if (PlayerPrefs.HasKey(achID))
            {
                return;
            }

			Social.ReportProgress(achID, 100.0, (bool success) => {
                if (success)
                {
                    PlayerPrefs.SetInt(achID, 0);
                    PlayerPrefs.Save();
                }
            });
		}
	}

    /// <summary>
    /// Loads the top 100 all-time public scores of the total leaderboard and counts positions from
    /// 1. If the player is not among them, it continues with GetNextPage.
    /// </summary>
    private void GetRank()
    {
        ulong _current_index_for_ranking = 1;
        ulong _max_index_for_ranking = 0;
        ulong _remain_index_for_ranking = 0;
        PlayGamesPlatform.Instance.LoadScores(TOTAL_SCORE, LeaderboardStart.TopScores, 100, LeaderboardCollection.Public, LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) =>
        {
            _max_index_for_ranking = data.ApproximateCount;
            // ApproximateCount is the leaderboard's total size; subtracting the entries already
            // loaded gives how many remain to page through.
            _remain_index_for_ranking = _max_index_for_ranking - Convert.ToUInt64(data.Scores.Length);
            bool isFindUser = false;

            List<string> userIDs = new List<string>();
            foreach (IScore score in data.Scores)
            {
                userIDs.Add(score.userID);
            }

            // Profiles are loaded for the page's ids before positions are counted.
            PlayGamesPlatform.Instance.LoadUsers(userIDs.ToArray(), (users) =>
            {
                int index = 0;
                foreach (IScore score in data.Scores)
                {
                    IUserProfile profile = users[index];
                    // ranks
                    if (Social.localUser.id == score.userID)
                    {
                        // The counter rises once per entry that is not the player. If the player
                        // is the third entry, it reads 3.
                        States._TOTAL_RANK = Convert.ToInt32(_current_index_for_ranking);
                        SetRankText();
                        isFindUser = true;
                        break;
                    }
                    else
                    {
                        index++;
                        _current_index_for_ranking++;
                    }
                }

                if (!isFindUser)
                {
                    // For example, 180 remaining asks for 25 more, and 12 remaining asks for
                    // exactly 12.
                    if (_remain_index_for_ranking > 25) //한번에 조회할 수 있는 최대는 25이므로 만약 양이 크다면 25로 설정
                    {
                        GetNextPage(data, 25, _current_index_for_ranking, _max_index_for_ranking, _remain_index_for_ranking);
                    }
                    else //만약 양이 25보다 적다면 그만큼만 지정해서 호출
                    {
                        GetNextPage(data, Convert.ToInt32(_remain_index_for_ranking), _current_index_for_ranking, _max_index_for_ranking, _remain_index_for_ranking);
                    }
                }
            });
        });
    }

    /// <summary>
    /// Continues from the previous page's NextPageToken and carries the running position, so ranks
    /// keep counting across pages. It calls itself until the player is found, a page comes back
    /// empty or a result is not valid.
    /// </summary>
    private void GetNextPage(LeaderboardScoreData data, int count, ulong _current_index_for_ranking, ulong _max_index_for_ranking, ulong _remain_index_for_ranking)
    {
        PlayGamesPlatform.Instance.LoadMoreScores(data.NextPageToken, count, (LeaderboardScoreData results) =>
        {
            _remain_index_for_ranking = _remain_index_for_ranking - Convert.ToUInt64(results.Scores.Length);
            bool isFindUser = false;

            // An empty page ends the search without setting a rank.
            if (results.Scores.Length > 0)
            {
                List<string> userIDs = new List<string>();
                foreach (IScore score in results.Scores)
                {
                    userIDs.Add(score.userID);
                }

                PlayGamesPlatform.Instance.LoadUsers(userIDs.ToArray(), (users) =>
                {
                    int index = 0;
                    foreach (IScore score in results.Scores)
                    {
                        IUserProfile profile = users[index];
                        // ranks
                        if (Social.localUser.id == score.userID)
                        {
                            States._TOTAL_RANK = Convert.ToInt32(_current_index_for_ranking);
                            SetRankText();
                            isFindUser = true;
                            break;
                        }
                        else
                        {
                            index++;
                            _current_index_for_ranking++;
                        }
                    }

                    if (results.Valid && !isFindUser) //스코프가 성공적으로 조회됐지만 찾는 유저가 없다면 다시 조회
                    {
                        if (_remain_index_for_ranking > 25) //한번에 조회할 수 있는 최대는 25이므로 만약 양이 크다면 25로 설정
                        {
                            GetNextPage(results, 25, _current_index_for_ranking, _max_index_for_ranking, _remain_index_for_ranking);
                        }
                        else //만약 양이 25보다 적다면 그만큼만 지정해서 호출
                        {
                            GetNextPage(results, Convert.ToInt32(_remain_index_for_ranking), _current_index_for_ranking, _max_index_for_ranking, _remain_index_for_ranking);
                        }
                    }
                });
            }
        });
    }

    /// <summary>
    /// PopupManager is looked up by name only once; a rank of 0 shows "-", and every call saves the
    /// rank through StatesPrefs.
    /// </summary>
    private void SetRankText()
    {
        if (rankText == null)
        {
            rankText = GameObject.Find("PopupManager").GetComponent<PopupManager>().Rank;
        }

        if (States._TOTAL_RANK == 0)
        {
            rankText.text = "-";
        }
        else
        {
            rankText.text = States._TOTAL_RANK.ToString();
        }
        
        StatesPrefs.SaveRank();
    }

    /// <summary>
    /// Adds every tour and rank top score into one int. For example, tour {100, 200} and rank {50}
    /// give 350, the value reported to the total leaderboard.
    /// </summary>
    public int GetTotalTopScore()
    {
        int topScore = 0;
        for (int i = 0; i < States._TOUR_MODE_TOP_SCORE.Length; i++)
        {
            topScore += States._TOUR_MODE_TOP_SCORE[i];
        }
        for (int i = 0; i < States._RANK_MODE_TOP_SCORE.Length; i++)
        {
            topScore += States._RANK_MODE_TOP_SCORE[i];
        }

        return topScore;
    }
}
