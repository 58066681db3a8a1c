/*
 * Registers the given ids with Unity IAP, the first array as non-consumable products and the
 * second as consumable, with this object as the store listener. Purchases work only after
 * OnInitialized has stored the controller. Purchase then checks the product, keeps one callback
 * and starts the purchase, and ProcessPurchase or OnPurchaseFailed later answers that callback
 * through Finish with true or false.
 */
using System;
using UnityEngine.Purchasing;

/// <summary>
/// The in-app store: ad-free and the bundles.
/// </summary>
public class StoreManager : Singleton<StoreManager>, IStoreListener
{
    private IStoreController controller;
    private Action<bool> purchaseCallback;

    public void Initialize(string[] ids, string[] packageIds)
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (string id in ids)
        {
            builder.AddProduct(id, ProductType.NonConsumable);
        }
        foreach (string id in packageIds)
        {
            builder.AddProduct(id, ProductType.Consumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>The product of that id; null before the store is ready or for an unknown id.</summary>
    public Product GetProduct(string id)
    {
        if (controller == null)
        {
            return null;
        }
        return controller.products.WithID(id);
    }

    /// <summary>Buys the product and calls back whether it was bought.</summary>
    public void Purchase(string id, Action<bool> callback)
    {
        Product product = GetProduct(id);
        if (product == null || !product.availableToPurchase)
        {
            callback(false);
            return;
        }
        // Only the latest callback is kept, so starting another purchase before this one ends
        // replaces the earlier callback.
        purchaseCallback = callback;
        controller.InitiatePurchase(product);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        this.controller = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Account.Instance.MYNGUIDebug("StoreManager.OnInitializeFailed = " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        // Every processed purchase counts as bought, including one that arrives when no callback
        // is waiting.
        Finish(true);
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        Account.Instance.MYNGUIDebug("StoreManager.OnPurchaseFailed = " + product.definition.id + ", " + reason);
        Finish(false);
    }

    private void Finish(bool bought)
    {
        // The field is cleared before the call, so a callback that starts a new purchase keeps its
        // new callback.
        Action<bool> callback = purchaseCallback;
        purchaseCallback = null;
        if (callback != null)
        {
            callback(bought);
        }
    }
}
