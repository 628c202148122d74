/*
 * Shape of the callback that receives the parsed authorization status.
 */
namespace Lanvora.Client.IOS.IDFA
{
    public delegate void TrackingAuthorizationDelegate(TrackingAuthorizationStatus status);
}
