/*
 * Tests the event observable from OdmSession.GetEvents against a StandInDevice. A scopes change
 * must arrive as an event, and disposing the subscription must remove it from the device. A
 * refused subscribe or a consumer port already in use must end the observable through OnError.
 * Recorder collects what the observable pushes. WaitFor and a small one-shot signal bound each
 * wait to 20 s, so a lost event fails the test instead of hanging it.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using odm.core;
using onvif.utils;
using stubs;
using Xunit;
using static DeviceSessionTests;

public class EventTests : IDisposable {
  readonly StandInDevice device = new StandInDevice(0);

  public EventTests() {
    device.Start();
  }

  public void Dispose() {
    device.Dispose();
  }

  /// <summary>
  /// Port 0 asks the OS for a free port, which is released at once so GetEvents can bind it.
  /// </summary>
  static int FreePort() {
    var listener = new TcpListener(IPAddress.Any, 0);
    listener.Start();
    int port = ((IPEndPoint)listener.LocalEndpoint).Port;
    listener.Stop();
    return port;
  }

  static void WaitFor(Func<bool> condition) {
    var clock = Stopwatch.StartNew();
    while (!condition()) {
      Assert.True(clock.Elapsed < TimeSpan.FromSeconds(20), "timed out");
      Thread.Sleep(50);
    }
  }

  sealed class Recorder : IObserver<OnvifEvent> {
    /// <summary>
    /// BlockingCollection lets the test thread wait on events pushed from another thread.
    /// </summary>
    public readonly BlockingCollection<OnvifEvent> events = new BlockingCollection<OnvifEvent>();
    public readonly TaskCompletionSourceLike<Exception> error = new TaskCompletionSourceLike<Exception>();
    public void OnNext(OnvifEvent value) { events.Add(value); }
    public void OnError(Exception value) { error.Set(value); }
    public void OnCompleted() { }
  }

  sealed class TaskCompletionSourceLike<T> {
    readonly ManualResetEventSlim set = new ManualResetEventSlim();
    T value;
    /// <summary>
    /// The value is stored before the event is set, so a waiter that wakes sees it.
    /// </summary>
    public void Set(T v) { value = v; set.Set(); }
    public T Wait() { Assert.True(set.Wait(TimeSpan.FromSeconds(20)), "timed out"); return value; }
  }

  [Fact]
  public void ASettingChangeArrivesAsAnEventUntilDisposed() {
    INvtSession session = Open(device);
    var recorder = new Recorder();
    IDisposable subscription = new OdmSession(session).GetEvents(FreePort(), null).Subscribe(recorder);
    // The scopes change is made only once the device counts the subscription, or the event could
    // be raised before anything listens.
    WaitFor(() => device.SubscriptionCount == 1);
    Run(session.SetScopes(new[] { "onvif://www.onvif.org/name/event" }));
    OnvifEvent received;
    Assert.True(recorder.events.TryTake(out received, TimeSpan.FromSeconds(20)));
    Assert.Equal("tns1:Device/Configuration/Scopes", received.Topic.Value);
    // The new scope is read from the Value attribute of the SimpleItem under the message's Data
    // element.
    Assert.Equal("onvif://www.onvif.org/name/event", received.Message.Any["Data", "http://www.onvif.org/ver10/schema"]["SimpleItem", "http://www.onvif.org/ver10/schema"].GetAttribute("Value"));
    Assert.EndsWith("/onvif/subscription/1", received.SubscriptionReference.Address.Value);
    Assert.EndsWith("/onvif/device_service", received.ProducerReference.Address.Value);
    subscription.Dispose();
    WaitFor(() => device.SubscriptionCount == 0);
  }

  [Fact]
  public void ARefusedSubscribeEndsTheObservableWithTheError() {
    using (var secured = new StandInDevice(0, "admin", "secret")) {
      secured.Start();
      var recorder = new Recorder();
      new OdmSession(Open(secured, new NetworkCredential("admin", "guess"))).GetEvents(FreePort(), null).Subscribe(recorder);
      Assert.Contains("not authorized", recorder.error.Wait().Message);
    }
  }

  [Fact]
  public void AConsumerPortInUseEndsTheObservableWithTheError() {
    var taken = new TcpListener(IPAddress.Any, 0);
    taken.Start();
    try {
      var recorder = new Recorder();
      new OdmSession(Open(device)).GetEvents(((IPEndPoint)taken.LocalEndpoint).Port, null).Subscribe(recorder);
      Assert.NotNull(recorder.error.Wait());
      // No subscription may remain on the device when the local listener could not be opened.
      Assert.Equal(0, device.SubscriptionCount);
    } finally {
      taken.Stop();
    }
  }
}
