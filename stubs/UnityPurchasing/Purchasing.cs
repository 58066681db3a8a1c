// Stand-in for Unity IAP (the billing service): the store lists the products it was initialised
// with, and answers every purchase unpaid (failed) unless a test's own call has approved them.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable,
    }

    public enum PurchaseProcessingResult
    {
        Complete,
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined,
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable,
    }

    public class ProductMetadata
    {
        /// <summary>
        /// Every product gets these fixed values here, while Unity IAP fills the currency and price
        /// of each product from the store.
        /// </summary>
        public string isoCurrencyCode = "USD";
        public string localizedPriceString = "$0.99";
    }

    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition = new ProductDefinition();
        public bool availableToPurchase = true;
        public ProductMetadata metadata = new ProductMetadata();
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();

        public Product WithID(string id)
        {
            return all.Find(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs { }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<string> ids = new List<string>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            ids.Add(id);
            return this;
        }
    }

    public static class UnityPurchasing
    {
        static bool approve;

        /// <summary>For tests only: whether the store approves the purchases that follow.</summary>
        public static void SetApproval(bool value) { approve = value; }

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Store store = new Store(listener);
            foreach (string id in builder.ids)
            {
                Product p = new Product();
                p.definition.id = id;
                store.products.all.Add(p);
            }
            // Unity IAP calls back later and passes a real extension provider; here OnInitialized
            // runs before Initialize returns, with null extensions, and OnInitializeFailed is
            // never called.
            listener.OnInitialized(store, null);
        }

        class Store : IStoreController, IExtensionProvider
        {
            readonly IStoreListener listener;
            readonly ProductCollection mProducts = new ProductCollection();

            public Store(IStoreListener listener) { this.listener = listener; }

            public ProductCollection products { get { return mProducts; } }

            public void InitiatePurchase(Product product)
            {
                // Unity IAP answers later and its event args name the purchased product; here the
                // answer comes inside InitiatePurchase, the args are empty and the returned result
                // is ignored.
                if (approve) listener.ProcessPurchase(new PurchaseEventArgs());
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}
