/*
 * Status names to match exactly; numeric strings also parse, so member order fixes values 0–3.
 */
namespace Lanvora.Client.IOS.IDFA
{
    public enum TrackingAuthorizationStatus
    {
        NotDetermined,
        Restricted,
        Denied,
        Authorized
    }
}
