/*
 * Receives an authorization status string, parses it by exact enum member name, and hands the
 * result to the callback stored earlier by SetCallback, which must run first or the call fails.
 */
using System;
using UnityEngine;

namespace Lanvora.Client.IOS.IDFA
{
    public sealed class AppTrackingTransparencyBehaviour : MonoBehaviour
    {
        private TrackingAuthorizationDelegate _callback;

        public void OnTrackingAuthorizationStatusReceived(string status)
        {
            try
            {
                if (status == null) throw new ArgumentNullException(nameof(status));
                if (_callback == null) throw new ArgumentNullException(nameof(_callback));

                _callback((TrackingAuthorizationStatus)Enum.Parse(
                    typeof(TrackingAuthorizationStatus),
                    status));
            }
            finally
            {
                // In finally, so the GameObject is destroyed after one status even when parsing or
                // the callback throws.
                Destroy(gameObject);
            }
        }

        public void SetCallback(TrackingAuthorizationDelegate callback)
        {
            _callback = callback;
        }
    }
}
