/*
 * Registers nine consumable store products with Unity IAP at startup, starts purchases for shop
 * indexes, and grants rewards once the store reports a purchase. Start finds the play, ads and
 * audio managers by scene object name and calls UnityPurchasing.Initialize. The store answers
 * through the IStoreListener callbacks, where OnInitialized keeps the controller that BuyCashItem
 * needs. ProcessPurchase matches the product id, adds rubies, item counts or the no-ads flag to
 * the static state classes, refreshes PlayManager's UI, saves, logs analytics, and confirms the
 * transaction as complete.
 */
using System;
using UnityEngine;

using UnityEngine.Purchasing;

public class PurchasingManager : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Null until OnInitialized runs; BuyCashItem does nothing while it is null.
    /// </summary>
    private IStoreController controller;
    private IExtensionProvider extensions;

    private AudioManager audioManager;

    private PlayManager playManager;
    private AdsMananger adsManager;

    // Start is called before the first frame update
    void Start()
    {
        // Collaborators are looked up by exact scene object name, so those objects must exist and
        // be active when Start runs.
        playManager = GameObject.Find("PlayManager").GetComponent<PlayManager>();
        adsManager = GameObject.Find("AdvertisementManager").GetComponent<AdsMananger>();
        audioManager = GameObject.Find("AudioManager").GetComponent<AudioManager>();

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);

        // ADD purchase item 
        builder.AddProduct("com.talbero.cellsjourney.noad", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.package_starter", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.package_item", ProductType.Consumable);

        // Each id registered here must match the strings in BuyCashItem and ProcessPurchase
        // exactly, because ProcessPurchase compares them ordinally, case-sensitively.
        builder.AddProduct("com.talbero.cellsjourney.ruby100", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.ruby200", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.ruby500", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.ruby1500", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.ruby3000", ProductType.Consumable);
        builder.AddProduct("com.talbero.cellsjourney.ruby5000", ProductType.Consumable);

        // Initialization is asynchronous; the store reports back later through OnInitialized or
        // OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }

    // Update is called once per frame
    void Update()
    {

    }

    // Function to call when initialization is successful
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Storing the controller is what lets BuyCashItem start purchases.
        this.controller = controller;
        this.extensions = extensions;
        //Get in app products
        foreach (var item in controller.products.all)
        {
            //Print product name and description
            Debug.Log(item.metadata.localizedTitle);
            Debug.Log(item.metadata.localizedDescription);
            Debug.Log(item.metadata.localizedPriceString);
        }
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
    }

    public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
    {
    }
    /// <summary>
    /// call by ShopManager BuyCashItem(int index)
    /// </summary>
    public void BuyCashItem(int index)
    {
        // Valid indexes are 0 to 9; anything else, or a call before initialization, is ignored
        // without feedback.
        if (controller == null || index < 0 || index > 9)
        {
            return;
        }

        // Index 0 is no-ads and 1 the starter pack; index 2 starts nothing, 3 is the item package,
        // and 4 to 9 are the ruby packs in ascending size.
        switch (index)
        {
            case 0: controller.InitiatePurchase("com.talbero.cellsjourney.noad"); break;
            case 1: controller.InitiatePurchase("com.talbero.cellsjourney.package_starter"); break;
            case 2: break;
            case 3: controller.InitiatePurchase("com.talbero.cellsjourney.package_item"); break;
            case 4: controller.InitiatePurchase("com.talbero.cellsjourney.ruby100"); break;
            case 5: controller.InitiatePurchase("com.talbero.cellsjourney.ruby200"); break;
            case 6: controller.InitiatePurchase("com.talbero.cellsjourney.ruby500"); break;
            case 7: controller.InitiatePurchase("com.talbero.cellsjourney.ruby1500"); break;
            case 8: controller.InitiatePurchase("com.talbero.cellsjourney.ruby3000"); break;
            case 9: controller.InitiatePurchase("com.talbero.cellsjourney.ruby5000"); break;
        }
    }

    //This is the proccess purchase event, you can tell what item was bought from product
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        //If the item bought .. is...
        if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.noad", StringComparison.Ordinal))
        {
            // An id matching none of the branches grants nothing but still runs the shared
            // refresh, save and analytics below. VALUE_TRUE is 0 in States, so this flag is stored
            // as 0.
            States._IS_NO_ADS = States.VALUE_TRUE;
            // 결제 보상
            States._CURRENT_CASH += 200;

            // No-ads takes effect at once: the banner is hidden, and the hidden menu and the
            // banner logo are refreshed.
            adsManager.HideAdmobBanner();
            playManager.UpdateHiddenMenu();
            playManager.UpdateBannerLogo();

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 200.0f, "Purchase", "S_PRODUCT_NO_ADS");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.package_starter", StringComparison.Ordinal))
        {
            // Starter pack: sets the purchase flag and adds 10 of each of the three items plus 500
            // rubies.
            States._IS_BUY_BEGINNER = States.VALUE_TRUE;

            // 10개의 모든 아이템
            StatesItems.UPGRADE_COUNT += 10;
            StatesItems.HEXA_SWAP_COUNT += 10;
            StatesItems.SELECT_DELETE_COUNT += 10;
            States._CURRENT_CASH += 500;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 500.0f, "Purchase", "S_PRODUCT_PACKAGE_BEGINNER");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.package_item", StringComparison.Ordinal))
        {
            // 30개의 모든 아이템
            StatesItems.UPGRADE_COUNT += 30;
            // The item package adds 30 of each item and grants no rubies or resource event.
            StatesItems.HEXA_SWAP_COUNT += 30;
            StatesItems.SELECT_DELETE_COUNT += 30;
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby100", StringComparison.Ordinal))
        {
            // Each ruby pack adds the amount in its id suffix; for example, ruby1500 adds 1500.
            States._CURRENT_CASH += 100;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 100.0f, "Purchase", "S_PRODUCT_RUBY_100");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby200", StringComparison.Ordinal))
        {
            States._CURRENT_CASH += 200;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 200.0f, "Purchase", "S_PRODUCT_RUBY_200");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby500", StringComparison.Ordinal))
        {
            States._CURRENT_CASH += 500;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 500.0f, "Purchase", "S_PRODUCT_RUBY_500");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby1500", StringComparison.Ordinal))
        {
            States._CURRENT_CASH += 1500;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 1500.0f, "Purchase", "S_PRODUCT_RUBY_1500");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby3000", StringComparison.Ordinal))
        {
            States._CURRENT_CASH += 3000;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 3000.0f, "Purchase", "S_PRODUCT_RUBY_3000");
        }
        else if (String.Equals(args.purchasedProduct.definition.id, "com.talbero.cellsjourney.ruby5000", StringComparison.Ordinal))
        {
            States._CURRENT_CASH += 5000;

            // Firebase Event
            FirebaseManager.NewResourceEvent(false, "RUBY", 5000.0f, "Purchase", "S_PRODUCT_RUBY_5000");
        }

        //PlayerPrefs 저장
        playManager.UpdatePurchaseComplete(-1, args.purchasedProduct.definition.id, 0);
        // Once the reward is added, the completion popup opens, the item, age-notice and
        // shop-button displays refresh, and SaveItemsByCash persists the new totals. Store
        // purchases pass index -1 to UpdatePurchaseComplete, while ShopManager.BuyItem passes its
        // shop code.
        playManager.PopupOpenNoSound("ShopPurchaseComplete");
        playManager.UpdateAllItems();
        playManager.UpdateNewAgeNotice();
        playManager.UpdateShopBuyButton();
        StatesPrefs.SaveItemsByCash();

        // Firebase Event
        try
        {
            // Convert.ToInt32 rounds the decimal price to the nearest integer, with halves going
            // to the even neighbour, so 1.5 becomes 2 and 2.5 becomes 2. Any exception in this
            // analytics block is logged and swallowed, so the purchase is still reported complete.
            FirebaseManager.NewBusinessEventGooglePlay(args.purchasedProduct.metadata.isoCurrencyCode
                , System.Convert.ToInt32(args.purchasedProduct.metadata.localizedPrice)
                , args.purchasedProduct.definition.id //** products.xml 에 등록된 Id 그대로 반환 **
                , args.purchasedProduct.definition.id
                , string.Empty
                , args.purchasedProduct.receipt
                , args.purchasedProduct.transactionID);
        }
        catch
        {
            LogManager.Log("Firebase Purchase Catch", 1);
        }

        //We return Complete, informing IAP that the processing on our side is done and the transaction can be closed.
        return PurchaseProcessingResult.Complete;
    }
}
