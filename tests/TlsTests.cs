/*
 * Checks that a StandInDevice serving only TLS is reached through the HTTPS fallback, giving an
 * https device URI on which requests work. It also checks that a stopped TLS device fails the
 * probe with the same message as an address where nothing answers.
 */
using System;
using odm.core;
using stubs;
using Xunit;
using static DeviceSessionTests;

public class TlsTests {
  [Fact]
  public void ATlsOnlyDeviceIsReachedThroughTheHttpsFallback() {
    using (var device = new StandInDevice(0, null, null, StandInDevice.TlsCertificate())) {
      device.Start();
      INvtSession session = Open(device);
      Assert.Equal(new Uri("https://127.0.0.1:" + device.Port + "/onvif/device_service"), session.deviceUri);
      Assert.Contains(Run(session.GetScopes()), scope => scope.ScopeItem == "onvif://www.onvif.org/name/stand-in");
    }
  }

  [Fact]
  public void AStoppedTlsDeviceFailsTheProbe() {
    var device = new StandInDevice(0, null, null, StandInDevice.TlsCertificate());
    device.Start();
    device.Dispose();
    Assert.Equal("SOAP probe failed for all URIs (including HTTPS fallback)", Assert.Throws<Exception>(() => Open(device)).Message);
  }
}
