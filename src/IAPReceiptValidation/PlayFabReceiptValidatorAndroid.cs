/*
 * Checks a Google Play purchase with PlayFab. The product's receipt JSON is parsed in two passes
 * to reach the signed purchase data and its signature. These are sent to PlayFab with the price
 * and currency, and once PlayFab answers, the callback receives the product with true or false.
 */
using IAPService;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.Purchasing;

namespace IAPReceiptValidation
{
    public class PlayFabReceiptValidatorAndroid : IPurchaseReceiptValidator
    {
        public PlayFabReceiptValidatorAndroid()
        { }
        public void Validate(Product product, ReceiptValidateCallack callback)
        {
            Debug.Log($"Validate receipt:{product}");
            // The receipt's Payload is itself a JSON string, so FromJson parses it a second time
            // into googlePlayload. Its json and signature fields are what PlayFab checks.
            GooglePurchaseReceipt receipt = GooglePurchaseReceipt.FromJson(product.receipt);
            // PurchasePrice is the local price in hundredths, and the cast truncates it, so a
            // price of 4.99 becomes 499.
            ValidateGooglePlayPurchaseRequest request = new ValidateGooglePlayPurchaseRequest()
            {
                CurrencyCode = product.metadata.isoCurrencyCode,
                PurchasePrice = (uint)(product.metadata.localizedPrice * 100),
                ReceiptJson = receipt.googlePlayload.json,
                Signature = receipt.googlePlayload.signature
            };

            // The call is asynchronous and Validate returns at once. The callback runs later, with
            // true from the success handler and false from the error handler.
            PlayFabClientAPI.ValidateGooglePlayPurchase(request,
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

    class GooglePlayload
    {
        public string signature;
        public string json;

        public static GooglePlayload FromJson(string json)
        {
            GooglePlayload payload = JsonUtility.FromJson<GooglePlayload>(json);
            return payload;
        }
    }

    class GooglePurchaseReceipt
    {
        public GooglePlayload googlePlayload;
        public string Store;
        public string TransactionID;
        public string Payload;

        public static GooglePurchaseReceipt FromJson(string json)
        {
            GooglePurchaseReceipt receipt = JsonUtility.FromJson<GooglePurchaseReceipt>(json);
            receipt.googlePlayload = GooglePlayload.FromJson(receipt.Payload);

            return receipt;
        }
    }

}
