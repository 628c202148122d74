/*
 * Prints the tracking status parsed from the first command-line argument.
 */
#:project ../src/Idfa.csproj
using Lanvora.Client.IOS.IDFA;

var behaviour = new AppTrackingTransparencyBehaviour();
behaviour.SetCallback(status => Console.WriteLine($"Status: {status}"));
behaviour.OnTrackingAuthorizationStatusReceived(args[0]);
