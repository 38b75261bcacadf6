// Stand-in for Unity IAP's UnityEngine.Purchasing product data and Unity Ads' ShowResult (outside code not rebuilt).
namespace UnityEngine.Purchasing
{
    public partial class ProductDefinition
    {
        public string id { get; private set; }

        /// <summary>
        /// storeSpecificId is dropped here; Unity IAP keeps it as the definition's storeSpecificId.
        /// </summary>
        public ProductDefinition(string id, string storeSpecificId)
        {
            this.id = id;
        }
    }

    public partial class ProductMetadata
    {
        public string localizedPriceString { get; private set; }
        public string localizedTitle { get; private set; }
        public string localizedDescription { get; private set; }
        public string isoCurrencyCode { get; private set; }
        public decimal localizedPrice { get; private set; }

        public ProductMetadata(string priceString, string title, string description, string currencyCode, decimal localizedPrice)
        {
            localizedPriceString = priceString;
            localizedTitle = title;
            localizedDescription = description;
            isoCurrencyCode = currencyCode;
            this.localizedPrice = localizedPrice;
        }
    }

    // Unity IAP builds products from the store; here the caller (a test, the billing stand-in) does.
    public partial class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        public string receipt { get; private set; }
        public string transactionID { get; private set; }

        public Product(ProductDefinition definition, ProductMetadata metadata, string receipt = null, string transactionID = null)
        {
            this.definition = definition;
            this.metadata = metadata;
            this.receipt = receipt;
            this.transactionID = transactionID;
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>
    /// Empty here; Unity Ads defines Failed, Skipped and Finished.
    /// </summary>
    public enum ShowResult { }
}
