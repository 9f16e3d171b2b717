using System;
using System.Reactive.Linq;
using System.Threading;
using Microsoft.FSharp.Core;
using odm.core;
using onvif.services;

namespace onvif.utils {
  /// <summary>
  /// A session's events: each subscriber to the observable gets a consumer endpoint of its own
  /// on this machine and a subscription at the device, renewed until the subscriber lets go.
  /// </summary>
  public class OdmSession {
    public readonly INvtSession session;

    public OdmSession(INvtSession session) {
      this.session = session;
    }

    static long lastSubscriptionId;

    /// <summary>
    /// A new number on each call, for the path of a consumer endpoint.
    /// </summary>
    internal static readonly FSharpFunc<Unit, long> GetSubscriptionId = FuncConvert.FromFunc<Unit, long>(unit => Interlocked.Increment(ref lastSubscriptionId));

    /// <summary>
    /// The device's events matching the filter (all of them with a null filter), received at
    /// http://&lt;the local address that reaches the device&gt;:port/subscription-&lt;id&gt;.
    /// Disposing a subscription unsubscribes and closes its endpoint; a failure ends it with
    /// OnError.
    /// </summary>
    public IObservable<OnvifEvent> GetEvents(int port, FilterType filter) {
      return Observable.Create<OnvifEvent>(new App.Subscriptions.AsyncAdapters.NotificationSubscriber { @this = this, port = port, filter = filter }.Invoke);
    }
  }
}
