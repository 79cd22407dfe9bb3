/*
 * Handles shop and reward buttons: each handler plays the click sound, then either forwards store
 * purchases to PurchasingManager, requests a rewarded video from AdsMananger, or spends rubies on
 * items. Start finds the audio and ads managers by name and takes PlayManager and
 * PurchasingManager from this same GameObject. The ad handlers check connectivity first, then
 * request a video with a type code. They show a warning popup when offline or when no video plays,
 * and grant no reward here themselves. BuyItem deducts rubies, raises item counts, then refreshes
 * the UI and saves.
 */
using UnityEngine;

public class ShopManager : MonoBehaviour
{
    // BUY == 팝업종류 - 타입 - 결제여부 - 결제내역저장
    // 무료 웹은 이미 결제를 했을것임.
    // 광고 모바일은 광고될 수 있도록

    private PlayManager playManager;
    private AdsMananger adsManager;

    private PurchasingManager purchasingManager;

    private AudioManager audioManager;

    // Start is called before the first frame update
    void Start()
    {
        audioManager = GameObject.Find("AudioManager").GetComponent<AudioManager>();
        adsManager = GameObject.Find("AdvertisementManager").GetComponent<AdsMananger>();
        // PlayManager and PurchasingManager must be on the same GameObject as this component.
        playManager = gameObject.GetComponent<PlayManager>();
        purchasingManager = gameObject.GetComponent<PurchasingManager>();
    }

    // Update is called once per frame
    void Update()
    {
    }


    /// <summary>
    /// The type code both selects the video reward and decides which popup is handled: 4 is the
    /// stage clear reward and 5 the daily reward. Any other value still requests a video but closes
    /// or swaps no popup.
    /// </summary>
    public void GetDoubleRewardByAds(int type)
    {
        // Ads Btn
        audioManager.ButtonPlayOneShot();

        // When offline, the source popup is swapped for the no-network warning and no video is
        // requested.
        if (!adsManager.IsConnectedInternet())
        {
            if (type == 4)
            {
                playManager.PopupCloseAndOpen("StageClearReward", "WarningNoNetwork");
            }
            else if (type == 5)
            {
                playManager.PopupCloseAndOpen("DailyReward", "WarningNoNetwork");
            }
            return;
        }

        // if Play ADS then row down
        bool isPlayADS = adsManager.ShowRewardVideo(type, 100);

        // ShowRewardVideo reports whether a video started; on success the source popup just
        // closes.
        if (isPlayADS)
        {
            if (type == 4)
            {
                playManager.PopupClose("StageClearReward");
            }
            else if (type == 5)
            {
                playManager.PopupClose("DailyReward");
            }
        }
        else
        {
            if (type == 4)
            {
                playManager.PopupCloseAndOpen("StageClearReward", "WarningNoAds");
            }
            else if (type == 5)
            {
                playManager.PopupCloseAndOpen("DailyReward", "WarningNoAds");
            }
        }
    }

    /// <summary>
    /// The treasure button uses reward type 3; on success nothing more happens here and the
    /// Treasure popup stays open.
    /// </summary>
    public void ClickTreasureYes()
    {
        audioManager.ButtonPlayOneShot();

        if (!adsManager.IsConnectedInternet())
        {
            playManager.PopupCloseAndOpen("Treasure", "WarningNoNetwork");
            return;
        }

        // if Play ADS then row down
        bool isPlayADS = adsManager.ShowRewardVideo(3, 100);

        if (isPlayADS)
        {
        }
        else
        {
            playManager.PopupCloseAndOpen("Treasure", "WarningNoAds");
        }
    }

    /// <summary>
    /// The special-offer button uses reward type 7 and follows the same pattern as the treasure
    /// button.
    /// </summary>
    public void ClickSpecialYes()
    {
        audioManager.ButtonPlayOneShot();

        if (!adsManager.IsConnectedInternet())
        {
            playManager.PopupCloseAndOpen("Special", "WarningNoNetwork");
            return;
        }

        // if Play ADS then row down
        bool isPlayADS = adsManager.ShowRewardVideo(7, 100);

        if (isPlayADS)
        {
        }
        else
        {
            playManager.PopupCloseAndOpen("Special", "WarningNoAds");
        }
    }

    /// <summary>
    /// Ruby-by-ads uses reward type 6. Offline, the warning opens on top of any popup, but a failed
    /// video closes the Present popup before showing the warning.
    /// </summary>
    public void ClickShopRubyByAds()
    {
        audioManager.ButtonPlayOneShot();

        if (!adsManager.IsConnectedInternet())
        {
            playManager.PopupOpenNoSound("WarningNoNetwork");
            return;
        }

        // if Play ADS then row down
        bool isPlayADS = adsManager.ShowRewardVideo(6, 100);

        if (isPlayADS)
        {
        }
        else
        {
            playManager.PopupCloseAndOpen("Present", "WarningNoAds");
        }
    }

    /// <summary>
    /// Double score uses reward type 1, and its warnings open on top of whatever is showing.
    /// </summary>
    public void DoubleScoreItemByAds()
    {
        // Ads Btn
        audioManager.ButtonPlayOneShot();

        if (!adsManager.IsConnectedInternet())
        {
            playManager.PopupOpenNoSound("WarningNoNetwork");
            return;
        }

        // if Play ADS then row down
        bool isPlayADS = adsManager.ShowRewardVideo(1, 100);

        if (isPlayADS)
        {
        }
        else
        {
            playManager.PopupOpenNoSound("WarningNoAds");
        }
    }

    /// <summary>
    /// The click sound plays before the null check, so it plays even when no purchase can start.
    /// </summary>
    public void BuyCashItem(int index)
    {
        audioManager.ButtonPlayOneShot();

        if (purchasingManager == null)
        {
            LogManager.Log("purchasingManager is Not existed");
            return;
        }
        purchasingManager.BuyCashItem(index);
    }

    /// <summary>
    /// Codes 100 to 105 sell bombs, swaps and upgrades in packs of 4 or 24, and code 201 sets
    /// collect table entry 1 for 1000 rubies. Each code needs the full price on hand: with 90
    /// rubies, code 100 leaves 10 and adds 4 select-delete uses, while code 101 fails.
    /// </summary>
    public void BuyItem(int index)  //type
    {
        // Stays true both for a short balance and for an unknown code, so both cases show the
        // not-enough-ruby popup.
        bool notEnough = true;
        switch (index)
        {
            case 100:
                if (States._CURRENT_CASH >= 80)
                {
                    StatesItems.SELECT_DELETE_COUNT += 4;
                    States._CURRENT_CASH -= 80;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 80.0f, "purchase", "PRODUCT_ITEM_BOMB_4");
                }
                break;
            case 101:
                if (States._CURRENT_CASH >= 100)
                {
                    StatesItems.HEXA_SWAP_COUNT += 4;
                    States._CURRENT_CASH -= 100;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 100.0f, "purchase", "PRODUCT_ITEM_SWAP_4");
                }
                break;
            case 102:
                if (States._CURRENT_CASH >= 200)
                {
                    StatesItems.UPGRADE_COUNT += 4;
                    States._CURRENT_CASH -= 200;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 200.0f, "purchase", "PRODUCT_ITEM_UPGRADE_4");
                }
                break;
            case 103:
                if (States._CURRENT_CASH >= 400)
                {
                    StatesItems.SELECT_DELETE_COUNT += 24;
                    States._CURRENT_CASH -= 400;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 400.0f, "purchase", "PRODUCT_ITEM_BOMB_24");
                }
                break;
            case 104:
                if (States._CURRENT_CASH >= 500)
                {
                    StatesItems.HEXA_SWAP_COUNT += 24;
                    States._CURRENT_CASH -= 500;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 500.0f, "purchase", "PRODUCT_ITEM_SWAP_24");
                }
                break;
            case 105:
                if (States._CURRENT_CASH >= 1000)
                {
                    StatesItems.UPGRADE_COUNT += 24;
                    States._CURRENT_CASH -= 1000;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 1000.0f, "purchase", "PRODUCT_ITEM_UPGRADE_24");
                }
                break;
            case 201:
                if (States._CURRENT_CASH >= 1000)
                {
                    States._CURRENT_CASH -= 1000;
                    // Sets entry 1 to 0, the value entry 0 starts with.
                    States.COLLECT_TABLE[1] = 0;
                    notEnough = false;

                    FirebaseManager.NewResourceEvent(true, "RUBY", 1000.0f, "purchase", "PRODUCT_TABLE_1");
                }
                break;
            default:
                LogManager.Log("ShopManager:BuyItem:Type Error " + index, 1);
                break;
        }

        if (notEnough)
        {
            playManager.PopupOpenNoSound("NotEnoughRuby");
        }
        else
        {
            // 구매 조건을 만족할 경우 구매처리를 하는 부분
            playManager.UpdatePurchaseComplete(index, string.Empty, 0);
            playManager.PopupOpenNoSound("ShopPurchaseComplete");
        }

        // The refresh and save run whether or not the purchase went through.
        playManager.UpdateAllItems();
        playManager.UpdateCollectShop();

        StatesPrefs.SaveItemsByCash();
    }

}
