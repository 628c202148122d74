/*
 * Checks that a status string reaches the registered callback as the matching enum value, and that
 * the behaviour's game object is marked destroyed whether delivery succeeds or throws.
 */
#:package xunit.v3@3.2.2
#:project ../src/Idfa.csproj
using Lanvora.Client.IOS.IDFA;
using Xunit;

public class BehaviourTests
{
    [Fact]
    public void StatusReachesCallbackAndGameObjectIsDestroyed()
    {
        var behaviour = new AppTrackingTransparencyBehaviour();
        TrackingAuthorizationStatus? received = null;
        behaviour.SetCallback(status => received = status);

        behaviour.OnTrackingAuthorizationStatusReceived("Denied");

        Assert.Equal(TrackingAuthorizationStatus.Denied, received);
        Assert.True(behaviour.gameObject.destroyed);
    }

    [Theory]
    [InlineData(null, true)]
    [InlineData("Maybe", true)]
    [InlineData("Denied", false)]
    public void BadStatusOrNoCallbackThrowsAndGameObjectIsDestroyed(string? status, bool setCallback)
    {
        var behaviour = new AppTrackingTransparencyBehaviour();
        if (setCallback) behaviour.SetCallback(_ => { });

        // A null status, an unrecognised name, or a missing callback must each throw
        // ArgumentException or a subclass, since ThrowsAny accepts derived types.
        Assert.ThrowsAny<ArgumentException>(() => behaviour.OnTrackingAuthorizationStatusReceived(status));
        // Destruction must still happen when the call throws.
        Assert.True(behaviour.gameObject.destroyed);
    }
}
