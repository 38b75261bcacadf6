using UnityEngine.Purchasing;

namespace IAPService
{
    /// <summary>
    /// Called once per validation with the product and whether the store accepted its receipt.
    /// </summary>
    public delegate void ReceiptValidateCallack(Product product, bool isValid);

    public interface IPurchaseReceiptValidator
    {
        void Validate(Product product, ReceiptValidateCallack callback);
    }
}
