/*
 * Sells two in-app products through Unity IAP and records what was bought in PlayerPrefs. Start
 * initializes the store once, registering one consumable and one non-consumable product.
 * OnInitialized stores the controller and extension provider in static fields shared by all
 * instances, and only after that can BuyProductID start a purchase. The store calls
 * ProcessPurchase for each completed purchase, which adds 1000 to CoinHolder or sets
 * BoughtRemoveAds to 1, while failures only reach the log.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;                           //Purchase script
using UnityEngine.UI;                                   //For UI

public class PurchaseManager : MonoBehaviour, IStoreListener
{
    // Setup for purchase ids
    public static string PRODUCT_1000_COINS = "coins_1000_spinyv";  
    public static string PRODUCT_REMOVE_ADS = "remove_ads_spinyv";

    /// <summary>
    /// Static, so a store set up through one instance is seen by every other instance; null until
    /// OnInitialized runs.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    // Loading initialization
    private void Start()
    {
        // Skips initializing again when an earlier instance already received the controller.
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }

    // Setup initialization
    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }

        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // The consumable can be bought repeatedly; the non-consumable is owned once bought.
        builder.AddProduct(PRODUCT_1000_COINS, ProductType.Consumable);
        builder.AddProduct(PRODUCT_REMOVE_ADS, ProductType.NonConsumable);

        // Initialization is asynchronous; this object later receives OnInitialized or
        // OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }

    // Returns if it is loaded
    private bool IsInitialized()
    {
        // Both fields are set together in OnInitialized, so either check alone would give the same
        // answer here.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    // Button Call
    public void Buy1000Coins()
    {
        BuyProductID(PRODUCT_1000_COINS);
    }

    // Button Call
    public void BuyRemovingAds()
    {
        BuyProductID(PRODUCT_REMOVE_ADS);
    }

    // Actual purchase process
    private void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);

            // WithID gives null for an id not registered in InitializePurchasing.
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                // The outcome comes back later through ProcessPurchase or OnPurchaseFailed.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    // If the purchase succeeded do these actions
    //
    // PURCHASE 1000 COINS SUCCESS - Add 1000 coins
    // PURCHASE REMOVE ADS SUCCESS - Set global variable to 1 so that no ads will show in future sessions
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_1000_COINS, StringComparison.Ordinal))      //PURCHASE 1000 COINS SUCCESS
        {
            Debug.Log("YOU BOUGHT 1000 COINS");
            // GetInt returns 0 for a missing key, so a first purchase sets CoinHolder to 1000; a
            // saved 250 becomes 1250.
            PlayerPrefs.SetInt("CoinHolder", PlayerPrefs.GetInt("CoinHolder") + 1000);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_REMOVE_ADS, StringComparison.Ordinal))     //PURCHASE REMOVE ADS SUCCESS
        {
            Debug.Log("YOU BOUGHT REMOVE ADS");
            PlayerPrefs.SetInt("BoughtRemoveAds", 1);
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Complete is returned for every product, unrecognized ones included, so the store treats
        // each purchase as delivered and does not deliver it again.
        return PurchaseProcessingResult.Complete;
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // After a failure the controller stays null, so BuyProductID only logs, and Start on a new
        // instance tries initializing again.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
