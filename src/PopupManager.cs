using UnityEngine;
using UnityEngine.UI;

public class PopupManager : MonoBehaviour
{
    // 옵션 팝업
    public Text SoundBg;
    public Text SoundEffect;
    public Text OptionSignIn;
    public Text Rank;

    // 옵션 팝업 갱신 (로그인 시도 후에도 호출)
    public void UpdateOption()
    {
        SoundBg.text = States._SOUND_BG ? LanguageData.OPTION_SOUND_BG_TITLE_ON : LanguageData.OPTION_SOUND_BG_TITLE_OFF;
        SoundEffect.text = States._SOUND_EFFECT ? LanguageData.OPTION_SOUND_EFFECT_TITLE_ON : LanguageData.OPTION_SOUND_EFFECT_TITLE_OFF;
        OptionSignIn.text = Social.localUser.authenticated ? LanguageData.SIGN_IN_TITLE_GOOGLE : LanguageData.OPTION_SIGN_IN_GOOGLE;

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
