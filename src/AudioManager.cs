/*
 * Plays background music on this object's own AudioSource and sound effects through separate
 * AudioSource fields, so music and effects never cut each other off. SetSourceBGM picks a track
 * from BGM through a stage-to-track table chosen by game mode, then starts a coroutine that fades
 * it in. The bridge methods run the reverse: they fade the music down, mute it and then play a
 * one-shot stinger. Ordinary effects are gated by States._SOUND_EFFECT, the bridge stingers also by
 * States._SOUND_EFFECT_TEMP, and music muting follows States._SOUND_BG.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public AudioSource ButtonSound;
    public AudioSource SelectSound;
    public AudioSource CombineSound;
    public AudioSource FinishCombineSound;
    public AudioSource ScoreSound;
    public AudioSource PopupSound;
    public AudioSource GenerationSound;
    public AudioSource MoveSound;
    public AudioSource NoPathSound;
    public AudioSource UnlockSound;
    public AudioSource UseItemSound;
    public AudioSource TreasureSound;
    public AudioSource ShutterSound;
    public AudioSource BridgeClearSound;
    public AudioSource BridgeHighScoreSound;
    public AudioSource BridgeLowScoreSound;

    /// <summary>
    /// The stage tables hold indices into this array, so every value they hold must be below its
    /// length; a length serialized in the inspector replaces the 56 given here.
    /// </summary>
    public AudioClip[] BGM = new AudioClip[56];

    void Start()
    {
        // Keeps the manager and all its AudioSources alive across scene loads, so callers in later
        // scenes find the same instance and music is not restarted by a scene change.
        DontDestroyOnLoad(this);
    }

    void Update()
    {
        
    }

    public void SetSourceBGM()
    {
        // Rank mode reads the rank-mode table with _CURRENT_RANK_STAGE; every other mode reads the
        // tour table with _CURRENT_TOUR_STAGE. The stage index gives a track index, and that index
        // picks the clip from BGM.
        if (States._GAME_MODE == States.MODE_RANK)
        {
            GetComponent<AudioSource>().clip = BGM[StatesAgesRankMode.BGM_BY_STAGE[States._CURRENT_RANK_STAGE]];
            BackgroundPlay();
        }
        else
        {
            GetComponent<AudioSource>().clip = BGM[StatesAges.BGM_BY_STAGE[States._CURRENT_TOUR_STAGE]];
            BackgroundPlay();
        }
    }

    public void BackgroundPlay()
    {
        StartCoroutine(CoSoundFadeIn());
    }

    /// <summary>
    /// The three bridge methods share CoBridge and differ only in which source plays after the
    /// music is faded out.
    /// </summary>
    public void BridgeClearPlayOneShot()
    {
        StartCoroutine(CoBridge(BridgeClearSound));
    }

    public void BridgeHighScorePlayOneShot()
    {
        StartCoroutine(CoBridge(BridgeHighScoreSound));
    }

    public void BridgeLowScorePlayOneShot()
    {
        StartCoroutine(CoBridge(BridgeLowScoreSound));
    }

    /// <summary>
    /// Plays the clip first and then ramps it up from 0.1 by 0.05 every 0.2 s of real time, so a
    /// paused timeScale does not stall the fade. From 0.1 it takes about eight steps (about 1.6 s)
    /// to reach 0.5.
    /// </summary>
    private System.Collections.IEnumerator CoSoundFadeIn()
    {
        gameObject.GetComponent<AudioSource>().Play();
        gameObject.GetComponent<AudioSource>().volume = 0.1f;
        // The track plays even when background sound is off, only muted, so turning mute off later
        // resumes it mid-track.
        gameObject.GetComponent<AudioSource>().mute = !States._SOUND_BG;

        while (gameObject.GetComponent<AudioSource>().volume < 0.5)
        {
            gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume + 0.05f;
            yield return new WaitForSecondsRealtime(0.2f);
        }

        // Float steps can stop just under or over 0.5, so the final volume is set to exactly 0.5.
        gameObject.GetComponent<AudioSource>().volume = 0.5f;

        yield return null;
    }

    /// <summary>
    /// Each effect method plays its source's own clip with PlayOneShot, which lets repeated taps
    /// overlap instead of restarting the sound.
    /// </summary>
    public void ButtonPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            ButtonSound.PlayOneShot(ButtonSound.clip);
        }
    }

    public void SelectPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            SelectSound.PlayOneShot(SelectSound.clip);
        }
    }

    public void ScorePlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            ScoreSound.PlayOneShot(ScoreSound.clip);
        }
    }

    public void CombinePlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            CombineSound.PlayOneShot(CombineSound.clip);
        }
    }

    public void FinishCombinePlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            FinishCombineSound.PlayOneShot(FinishCombineSound.clip);
        }
    }

    public void PopupPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            PopupSound.PlayOneShot(PopupSound.clip);
        }
    }

    public void GenerationPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            GenerationSound.PlayOneShot(GenerationSound.clip);
        }
    }

    public void MovePlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            MoveSound.PlayOneShot(MoveSound.clip);
        }
    }

    public void NoPathPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            NoPathSound.PlayOneShot(NoPathSound.clip);
        }
    }

    public void UnlockPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            UnlockSound.PlayOneShot(UnlockSound.clip);
        }
    }

    public void UseItemPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            UseItemSound.PlayOneShot(UseItemSound.clip);
        }
    }

    public void TreasurePlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            TreasureSound.PlayOneShot(TreasureSound.clip);
        }
    }

    public void ShutterPlayOneShot()
    {
        if (States._SOUND_EFFECT)
        {
            ShutterSound.PlayOneShot(ShutterSound.clip);
        }
    }

    /// <summary>
    /// Lowers the music by 0.05 every 0.2 s of real time until it is at or below 0.1; from 0.5 that
    /// takes about eight steps. The music then stays muted until BackgroundPlay runs CoSoundFadeIn
    /// again and resets mute from _SOUND_BG.
    /// </summary>
    private System.Collections.IEnumerator CoBridge(AudioSource targetSource)
    {
        while (gameObject.GetComponent<AudioSource>().volume > 0.1f)
        {
            gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume - 0.05f;
            yield return new WaitForSecondsRealtime(0.2f);
        }
        gameObject.GetComponent<AudioSource>().mute = true;

        // The stinger is an effect too: it needs _SOUND_EFFECT, and the TEMP flag as well.
        if (States._SOUND_EFFECT && States._SOUND_EFFECT_TEMP)
        {
            targetSource.PlayOneShot(targetSource.clip);
        }

        yield return null;
    }
}
