/*
 * Drives the options popup: each click handler changes a value in the shared States, saves it
 * through StatesPrefs, and redraws the popup's texts with UpdateOption. Start looks up the
 * PlayManager and AudioManager objects by name, and the handlers rely on those references being
 * set first. A language change also goes through LanguageManager and PlayManager, so the whole
 * screen redraws and not just this popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupManager : MonoBehaviour
{
    // 옵션 팝업
    public Text SoundBg;
    public Text SoundEffect;
    public Text OptionSignIn;
    public Text OptionLanguage;
    public Text Rank;

    private PlayManager playManager;
    private AudioManager audioManager;

    void Start()
    {
        // GameObject.Find returns null when no active object has exactly this name, and
        // GetComponent would then throw.
        playManager = GameObject.Find("PlayManager").GetComponent<PlayManager>();
        audioManager = GameObject.Find("AudioManager").GetComponent<AudioManager>();
    }

    // 배경음 켜고 끄기 : 저장, 음악도 바로
    public void ClickSoundBg()
    {
        States._SOUND_BG = !States._SOUND_BG;
        StatesPrefs.SaveSoundStates();
        UpdateOption();
        // The music is started or stopped only after the flag has been flipped and saved.
        audioManager.BackgroundPlay();
    }

    // 효과음 켜고 끄기 : 저장
    public void ClickSoundEffect()
    {
        States._SOUND_EFFECT = !States._SOUND_EFFECT;
        StatesPrefs.SaveSoundStates();
        UpdateOption();
    }

    // 언어 변경 (StatesLanguage.LANGUAGE 0 ~ 7) : 화면의 모든 글자, 저장
    public void ClickLanguage(int index)
    {
        // Out-of-range indexes are ignored. This also keeps the LanguageData.LANGUAGE lookup in
        // UpdateOption within bounds when the index comes from here.
        if (index < 0 || index >= LanguageData.LANGUAGE.Length)
        {
            return;
        }
        States._CURRENT_LANGUAGE = index;
        LanguageManager.SetLnaguage(index);
        playManager.languageManager.SetPlayLanguage();
        playManager.languageManager.SetFont(index);
        StatesPrefs.SaveLanguage();
        playManager.UpdateLanguage();
        UpdateOption();
    }

    // 옵션 팝업 갱신 (로그인 시도 후에도 호출)
    public void UpdateOption()
    {
        SoundBg.text = States._SOUND_BG ? LanguageData.OPTION_SOUND_BG_TITLE_ON : LanguageData.OPTION_SOUND_BG_TITLE_OFF;
        SoundEffect.text = States._SOUND_EFFECT ? LanguageData.OPTION_SOUND_EFFECT_TITLE_ON : LanguageData.OPTION_SOUND_EFFECT_TITLE_OFF;
        // Shows one label or the other depending on Unity's Social.localUser sign-in state, which
        // is read again on each call.
        OptionSignIn.text = Social.localUser.authenticated ? LanguageData.SIGN_IN_TITLE_GOOGLE : LanguageData.OPTION_SIGN_IN_GOOGLE;
        OptionLanguage.text = LanguageData.LANGUAGE[States._CURRENT_LANGUAGE];

        // A _TOTAL_RANK of 0 is shown as "-". Any other value, including a negative one, is
        // printed as a number.
        if (States._TOTAL_RANK == 0)
        {
            Rank.text = "-";
        }
        else
        {
            Rank.text = States._TOTAL_RANK.ToString();
        }
    }
}
