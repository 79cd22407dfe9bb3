/*
 * Runs the title scene: it loads saved state, applies the language, sends a daily retention event
 * with today's date, plays a pop-in scale animation on the Title object, and then loads PlayScene
 * when the animation reports success.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class TitleManager : MonoBehaviour
{
    public GameObject           Title;

    private void Start()
    {
        Screen.fullScreen = false;
        // Runs first, so any state it loads is in place before States._CURRENT_LANGUAGE is read.
        SetPrefs();
        LanguageManager.SetLnaguage(States._CURRENT_LANGUAGE);

        // DateTime.ToString uses the device culture, so the date text format differs between
        // locales.
        FirebaseManager.DailyRetention(DateTime.Today.ToString());

        StartCoroutine(CoShowTitle((bool retShow) => {
            if (retShow) {
                SceneManager.LoadScene("PlayScene");
            }
        }));
    }

    private void Update()
    {
        
    }

    /// <summary>
    /// Scale grows by 0.2 until x reaches 1.3, then shrinks by 0.1 until x is 1.0 or less. A yield
    /// never resumes before the next frame, so the 0.005-second real-time wait allows at most one
    /// step per frame, and it ignores timeScale.
    /// </summary>
    private IEnumerator CoShowTitle(System.Action<bool> onComplete) {
        bool isComplate = false;
        bool isIncress = true;
        Title.transform.localScale = new Vector3(0, 0, 0);
        Title.SetActive(true);
        while (true) {
            if (isIncress) {
                Title.transform.localScale += new Vector3(0.2f, 0.2f, 0);
                if (Title.transform.localScale.x >= 1.3f) {
                    isIncress = false;
                }
            } else {
                Title.transform.localScale -= new Vector3(0.1f, 0.1f, 0);
                if (Title.transform.localScale.x <= 1.0f) {
                    break;
                }
            }
            yield return new WaitForSecondsRealtime(0.005f);
        }
        // Snaps away floating-point drift from the steps and sets z to 1, which stayed 0 during
        // the animation.
        Title.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

        isComplate = true;
        onComplete(isComplate);
    }

    public void SetPrefs()
    {
        StatesPrefs.LoadAllStates();
    }
}
