/*
 * Checks an iOS App Store purchase with PlayFab. The product's receipt JSON is parsed for its
 * Payload, which is sent as the receipt data along with the price and currency. The callback later
 * receives the product with true on success or false on error.
 */
using IAPService;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.Purchasing;

namespace IAPReceiptValidation
{
    public class PlayFabReceiptValidatorIOS : IPurchaseReceiptValidator
    {
        public PlayFabReceiptValidatorIOS()
        { }

        public void Validate(Product product, ReceiptValidateCallack callback)
        {
            Debug.Log($"Validate receipt:{product}");
            IOSPurchaseReceipt receipt = IOSPurchaseReceipt.FromJson(product.receipt);
            // PurchasePrice is the local price in hundredths, truncated to int, so 0.99 becomes
            // 99; unlike the Google request, it is signed.
            ValidateIOSReceiptRequest request = new ValidateIOSReceiptRequest()
            {
                CurrencyCode = product.metadata.isoCurrencyCode,
                PurchasePrice = (int)(product.metadata.localizedPrice * 100),
                ReceiptData = receipt.Payload
            };

            PlayFabClientAPI.ValidateIOSReceipt(request,
                (result) =>
                {
                    Debug.Log($"Validate receipt Success:{product}");
                    callback(product, true);
                },
                (error) =>
                {
                    Debug.Log($"Validate receipt Failed:{product}");
                    Debug.LogError(error);
                    callback(product, false);
                }
                );
        }
    }

    class IOSPurchaseReceipt
    {
        public string Store;
        public string TransactionID;
        public string Payload;

        public static IOSPurchaseReceipt FromJson(string json)
        {
            // JsonUtility fills only the public fields whose names match keys in the receipt JSON,
            // and Payload is passed on unparsed.
            IOSPurchaseReceipt receipt = JsonUtility.FromJson<IOSPurchaseReceipt>(json);

            return receipt;
        }
    }

}
