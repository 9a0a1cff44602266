/*
 * Outcomes passed to ICustomInAppPurchase.RecordResolution; Failure is the zero default.
 */
namespace GoogleMobileAds.Api
{
  public enum PurchaseResolutionType
  {
    Failure,
    Success,
    Cancelled,
    InvalidProduct,
  }
}
