/*
 * Processor contract that supplies an Android public key, validates SKUs and handles completed
 * purchases.
 */
namespace GoogleMobileAds.Api
{
  public interface IDefaultInAppPurchaseProcessor
  {
    string AndroidPublicKey { get; }

    void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

    bool IsValidPurchase(string sku);
  }
}
