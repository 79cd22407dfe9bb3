/*
 * Stand-in for the engine's in-app purchasing (UnityEngine.Purchasing): no store. It initializes
 * with the products the builder got, and every purchase answers unpaid through OnPurchaseFailed.
 * Nothing here reports a purchase as paid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum PurchaseProcessingResult { Complete, Pending }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
    }

    public interface IExtensionProvider { }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        public ProductType type { get; private set; }
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class ProductMetadata
    {
        public string localizedTitle { get; set; }
        public string localizedDescription { get; set; }
        public string localizedPriceString { get; set; }
        public string isoCurrencyCode { get; set; }
        public decimal localizedPrice { get; set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        public string receipt { get; set; }
        public string transactionID { get; set; }

        public Product(ProductDefinition definition, ProductMetadata metadata)
        {
            this.definition = definition;
            this.metadata = metadata;
        }
    }

    public class ProductCollection
    {
        public Product[] all { get; internal set; }
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }
        public PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            // Title and description repeat the id, the price string is "-", the price 0 and the
            // currency KRW for every product, where Unity IAP fills these from the store.
            var controller = new StoreController(listener, builder.products.Select(d => new Product(d, new ProductMetadata {
                localizedTitle = d.id, localizedDescription = d.id, localizedPriceString = "-", isoCurrencyCode = "KRW" })).ToArray());
            // OnInitialized is called at once, inside Initialize, and OnInitializeFailed never is;
            // Unity IAP answers asynchronously and can fail.
            listener.OnInitialized(controller, controller);
        }
    }

    internal class StoreController : IStoreController, IExtensionProvider
    {
        private IStoreListener listener;
        public ProductCollection products { get; private set; }

        public StoreController(IStoreListener listener, Product[] all)
        {
            this.listener = listener;
            products = new ProductCollection { all = all };
        }

        /// <summary>There is no store to pay: the purchase always fails.</summary>
        public void InitiatePurchase(string productId)
        {
            Product product = products.WithID(productId);
            Console.WriteLine("[store] purchase of " + productId + ": not paid");
            listener.OnPurchaseFailed(product, product == null ? PurchaseFailureReason.ProductUnavailable : PurchaseFailureReason.PaymentDeclined);
        }
    }
}
