/*
 * Snapshots a Unity IAP product into plain properties: the constructor copies its localized
 * metadata, definition id and transaction id once, and every setter is private, so the values stay
 * as they were at construction even if the store later updates the product.
 */
using UnityEngine.Purchasing;

namespace IAPService
{
    /// <summary>
    /// Store-neutral view of a Unity IAP product, read-only for Lua.
    /// </summary>
    public class IAPProduct
    {
        public IAPProduct(Product product)
        {
            Title = product.metadata.localizedTitle;
            Price = product.metadata.localizedPrice;
            PriceString = product.metadata.localizedPriceString;
            ISOCurrencyCode = product.metadata.isoCurrencyCode;
            Description = product.metadata.localizedDescription;
            ID = product.definition.id;
            TransactionId = product.transactionID;
        }

        public string Title { get; private set; }
        public decimal Price { get; private set; }
        public string PriceString { get; private set; }
        public string ISOCurrencyCode { get; private set; }
        public string Description { get; private set; }
        public string ID { get; private set; }
        public string TransactionId { get; private set; }

        public override string ToString()
        {
            // For example ID gems_100, Title Gems and PriceString $0.99 format as gems_100 "Gems"
            // $0.99.
            return string.Format("{0} \"{1}\" {2}", ID, Title, PriceString);
        }
    }
}
