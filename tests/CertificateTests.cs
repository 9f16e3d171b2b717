/*
 * Drives a device client's certificate calls against a StandInDevice: load, list, enable, delete
 * and the client-certificate mode switch, plus a delete of an unknown ID that must fail as a
 * FaultException. The constructor starts a new device and opens a client on it for each test, and
 * Dispose stops that device.
 */
using System;
using System.Linq;
using System.ServiceModel;
using odm.onvif;
using onvif.services;
using stubs;
using Xunit;
using static DeviceSessionTests;

public class CertificateTests : IDisposable {
  readonly StandInDevice device = new StandInDevice(0);
  readonly IDeviceAsync client;

  public CertificateTests() {
    device.Start();
    // Run blocks on the F# async, so the client is ready before any test body runs.
    client = Run(Open(device).GetDeviceClient());
  }

  public void Dispose() {
    device.Dispose();
  }

  [Fact]
  public void CertificatesAreLoadedListedEnabledAndDeleted() {
    byte[] data = { 0x30, 0x82, 0x01, 0x0a };
    Run(client.LoadCertificates(new[] { new Certificate { CertificateID = "cert-1", Certificate1 = new BinaryData { Data = data } } }));
    Certificate listed = Run(client.GetCertificates()).Single();
    Assert.Equal("cert-1", listed.CertificateID);
    Assert.Equal(data, listed.Certificate1.Data);

    Run(client.SetCertificatesStatus(new[] { new CertificateStatus { CertificateID = "cert-1", Status = true } }));
    Assert.True(Run(client.GetCertificatesStatus()).Single(status => status.CertificateID == "cert-1").Status);

    Run(client.DeleteCertificates(new[] { "cert-1" }));
    // An empty reply may come back as null, so null is compared as an empty array.
    Assert.Empty(Run(client.GetCertificates()) ?? new Certificate[0]);

    Run(client.SetClientCertificateMode(true));
    Assert.True(Run(client.GetClientCertificateMode()));
    Run(client.SetClientCertificateMode(false));
    Assert.False(Run(client.GetClientCertificateMode()));
  }

  [Fact]
  public void DeletingAnUnknownCertificateFailsWithTheDevicesFault() {
    var fault = Assert.Throws<FaultException>(() => Run(client.DeleteCertificates(new[] { "no-such-id" })));
    Assert.Contains("no-such-id", fault.Message);
  }
}
