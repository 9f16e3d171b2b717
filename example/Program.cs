/*
 * Opens a session with optional credentials and prints, in turn, the session address, scopes,
 * network interfaces, default gateway and video encoder configurations, blocking on each cold
 * async before starting the next.
 */
using System;
using System.Linq;
using System.Net;
using Microsoft.FSharp.Control;
using odm.core;

// Example.exe device-address [user password]: opens a session to the device and prints its
// scopes, network interfaces, default gateway and video encoder configurations.
static class Program {
  /// <summary>
  /// Runs the async and waits for it with no timeout and the default cancellation token; a failure
  /// inside the workflow is rethrown here.
  /// </summary>
  static T Run<T>(FSharpAsync<T> computation) {
    return FSharpAsync.RunSynchronously(computation, null, null);
  }

  static void Main(string[] args) {
    // Credentials need both a user and a password; with fewer than three arguments the session
    // sends no UsernameToken.
    var credentials = args.Length > 2 ? new NetworkCredential(args[1], args[2]) : null;
    INvtSession session = Run(new NvtSessionFactory(credentials).CreateSession(new[] { new Uri(args[0]) }));
    Console.WriteLine("session: " + session.deviceUri);
    foreach (var scope in Run(session.GetScopes())) {
      Console.WriteLine("scope: " + scope.ScopeDef + " " + scope.ScopeItem);
    }
    foreach (var nic in Run(session.GetNetworkInterfaces())) {
      var addresses = nic.IPv4.Config.Manual ?? new onvif.services.PrefixedIPv4Address[0];
      Console.WriteLine("interface: " + nic.token + " " + nic.Info.Name + (nic.Enabled ? " enabled" : " disabled") +
        (nic.IPv4.Config.DHCP ? " dhcp" : "") + string.Concat(addresses.Select(address => " " + address.Address + "/" + address.PrefixLength)));
    }
    var gateway = Run(session.GetNetworkDefaultGateway());
    // Either list may be null; with one IPv4 entry and no IPv6 list, only that entry follows the
    // label.
    Console.WriteLine("gateway: " + string.Join(" ", (gateway.IPv4Address ?? new string[0]).Concat(gateway.IPv6Address ?? new string[0])));
    foreach (var configuration in Run(session.GetVideoEncoderConfigurations())) {
      Console.WriteLine("video encoder: " + configuration.token + " " + configuration.encoding);
    }
  }
}
