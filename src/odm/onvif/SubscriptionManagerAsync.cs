/*
 * Exposes one subscription manager proxy's Renew and Unsubscribe as F# asyncs through
 * DeviceAsync.Call, so each run sends its request again.
 */
using System.Xml;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using onvif.services;

namespace odm.onvif {
  /// <summary>
  /// The manager of one subscription as F# asyncs.
  /// </summary>
  public interface ISubscriptionManagerAsync {
    FSharpAsync<RenewResponse> Renew(string terminationTime, XmlElement[] any);
    FSharpAsync<Unit> Unsubscribe();
  }

  public class SubscriptionManagerAsync : ISubscriptionManagerAsync {
    public readonly ISubscriptionManager proxy;

    public SubscriptionManagerAsync(ISubscriptionManager proxy) {
      this.proxy = proxy;
    }

    public FSharpAsync<RenewResponse> Renew(string terminationTime, XmlElement[] any) {
      // The termination time text and any extra elements go into the Renew element unparsed.
      var request = new wsn_bw_2.RenewRequest { Renew = new Renew { TerminationTime = terminationTime, Any = any } };
      // Only the Renew response element is kept.
      return DeviceAsync.Call(request, proxy.BeginRenew, proxy.EndRenew, response => response.RenewResponse1);
    }

    public FSharpAsync<Unit> Unsubscribe() {
      // The reply carries nothing the caller needs; success means End returned without a fault.
      return DeviceAsync.Call(new wsn_bw_2.UnsubscribeRequest(), proxy.BeginUnsubscribe, proxy.EndUnsubscribe, response => (Unit)null);
    }
  }
}
