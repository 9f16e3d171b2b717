/*
 * Checks session setup against a StandInDevice: the probe that finds a device address, the clock
 * set on connect, credentials on each request, service address lookup, and some write-then-read
 * round trips. Run and Open turn F# async results into blocking calls, and the other test classes
 * reach them through a static import. xUnit creates a new instance, and so starts a new device,
 * for each test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.FSharp.Control;
using odm.core;
using onvif.services;
using stubs;
using Xunit;

public class DeviceSessionTests : IDisposable {
  readonly StandInDevice device = new StandInDevice(0);

  /// <summary>
  /// The first SOAP call of a process loads and compiles the WCF stack, which under Mono takes
  /// 2 to 4 s of the probe's 5 s limit: one call outside any probe comes first, so the tests see
  /// the library's behaviour rather than the machine's start-up time.
  /// </summary>
  static DeviceSessionTests() {
    using (var device = new StandInDevice(0)) {
      device.Start();
      // The session opened here is dropped; only the first SOAP round trip matters, and this
      // device is disposed before any instance is built.
      Run(Run(new NvtSessionFactory(null).CreateSession(device.DeviceUri).GetDeviceClient()).GetSystemDateAndTime());
    }
  }

  public DeviceSessionTests() {
    device.Start();
  }

  public void Dispose() {
    device.Dispose();
  }

  internal static T Run<T>(FSharpAsync<T> computation) {
    // Null for both timeout and cancellation token means the call waits without a timeout and uses
    // the default token.
    return FSharpAsync.RunSynchronously(computation, null, null);
  }

  internal static INvtSession Open(StandInDevice device, NetworkCredential credentials = null) {
    return Run(new NvtSessionFactory(credentials).CreateSession(new[] { device.DeviceUri }));
  }

  [Fact]
  public void OpeningASessionSetsTheDeviceClock() {
    INvtSession session = Open(device);
    Assert.Equal(device.DeviceUri, session.deviceUri);
    SystemDateTime clock = Run(Run(session.GetDeviceClient()).GetSystemDateAndTime());
    // The clock comes back as separate date and time fields, so it is rebuilt as a UTC DateTime.
    // The one-minute window on each side allows for the round trip and for seconds-only precision.
    DateTime utc = new DateTime(clock.UTCDateTime.Date.Year, clock.UTCDateTime.Date.Month, clock.UTCDateTime.Date.Day,
      clock.UTCDateTime.Time.Hour, clock.UTCDateTime.Time.Minute, clock.UTCDateTime.Time.Second, DateTimeKind.Utc);
    Assert.InRange(utc, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
  }

  [Fact]
  public void NoAddressAnsweringFailsTheProbe() {
    // Port 0 lets the OS pick a free port, and stopping the listener leaves that port closed, so
    // nothing answers the probe there.
    var unused = new TcpListener(IPAddress.Loopback, 0);
    unused.Start();
    int port = ((IPEndPoint)unused.LocalEndpoint).Port;
    unused.Stop();
    var factory = new NvtSessionFactory(null);
    // Assert.Throws matches the exact type Exception, not a subclass, and the message is compared
    // in full.
    var error = Assert.Throws<Exception>(() => Run(factory.CreateSession(new[] { new Uri("http://127.0.0.1:" + port + "/onvif/device_service") })));
    Assert.Equal("SOAP probe failed for all URIs (including HTTPS fallback)", error.Message);
  }

  [Fact]
  public void CredentialsAuthenticateEveryRequest() {
    using (var secured = new StandInDevice(0, "admin", "secret")) {
      secured.Start();
      Assert.NotEmpty(Run(Open(secured, new NetworkCredential("admin", "secret")).GetScopes()));
      // Open itself must succeed with the wrong password; the failure is expected only on the
      // later GetScopes request.
      INvtSession wrong = Open(secured, new NetworkCredential("admin", "guess"));
      Assert.Contains("not authorized", Assert.ThrowsAny<Exception>(() => Run(wrong.GetScopes())).Message);
      Assert.ThrowsAny<Exception>(() => Run(Open(secured).GetScopes()));
    }
  }

  [Fact]
  public void ServiceAddressesComeFromServicesCapabilitiesAndDefaults() {
    INvtSession session = Open(device);
    Assert.Contains(Run(session.GetServices()), service => service.Namespace == "http://www.onvif.org/ver20/media/wsdl");
    Assert.EndsWith("/onvif/event_service", Run(session.GetCapabilities()).events.xAddr);
    Assert.True(Run(session.GetServiceCapabilities()).Security.UsernameToken);
    ServiceEndpointMap map = Run(session.GetServiceEndpointMap());
    // Each expected address is built from the loopback host and the device's own port, so an entry
    // pointing anywhere else fails; recording is expected to stay null.
    string root = "http://127.0.0.1:" + device.Port;
    Assert.Equal(new Uri(root + "/onvif/media2_service"), map.media2);
    Assert.Equal(new Uri(root + "/onvif/event_service"), map.events);
    Assert.Equal(new Uri(root + "/onvif/media_service"), map.media);
    Assert.Equal(new Uri(root + "/onvif/imaging"), map.imaging);
    Assert.Equal(new Uri(root + "/onvif/analytics_device"), map.analyticsDevice);
    Assert.Null(map.recording);
  }

  [Fact]
  public void ScopesInterfacesAndGatewayAreSetThenRead() {
    INvtSession session = Open(device);
    Run(session.SetScopes(new[] { "onvif://www.onvif.org/name/lab", "onvif://www.onvif.org/location/bench" }));
    Scope[] scopes = Run(session.GetScopes());
    // Only Configurable scopes are compared, in the order they were set.
    Assert.Equal(new[] { "onvif://www.onvif.org/name/lab", "onvif://www.onvif.org/location/bench" },
      scopes.Where(scope => scope.ScopeDef == ScopeDefinition.Configurable).Select(scope => scope.ScopeItem));

    NetworkInterface nic = Run(session.GetNetworkInterfaces()).Single();
    var change = new NetworkInterfaceSetConfiguration {
      Enabled = true,
      IPv4 = new IPv4NetworkInterfaceSetConfiguration { Enabled = true, Manual = new[] { new PrefixedIPv4Address { Address = "198.51.100.77", PrefixLength = 23 } } }
    };
    // The call must return false and still apply the change, as the read-back below shows.
    Assert.False(Run(session.SetNetworkInterfaces(nic.token, change)));
    PrefixedIPv4Address manual = Run(session.GetNetworkInterfaces()).Single().IPv4.Config.Manual.Single();
    Assert.Equal("198.51.100.77", manual.Address);
    Assert.Equal(23, manual.PrefixLength);
    Assert.ThrowsAny<Exception>(() => Run(session.SetNetworkInterfaces("wlan9", change)));

    // The second argument is left null, so only the IPv4 gateway list is set and read back.
    Run(session.SetNetworkDefaultGateway(new[] { "198.51.100.254" }, null));
    Assert.Equal(new[] { "198.51.100.254" }, Run(session.GetNetworkDefaultGateway()).IPv4Address);
  }

  [Fact]
  public void VideoEncoderConfigurationsComeFromMedia2OrAreEmpty() {
    VideoEncoderConfiguration[] configurations = Run(Open(device).GetVideoEncoderConfigurations());
    Assert.Equal(new[] { "venc-h264", "venc-jpeg" }, configurations.Select(configuration => configuration.token));
    Assert.Equal(new[] { VideoEncoding.H264, VideoEncoding.JPEG }, configurations.Select(configuration => configuration.encoding).ToArray());
    device.Media2 = false;
    // A new session is opened after Media2 is switched off, and an empty list is expected rather
    // than an error.
    Assert.Empty(Run(Open(device).GetVideoEncoderConfigurations()));
  }
}
