namespace App.Subscriptions {
  using System;
  using System.Diagnostics;
  using System.IO;
  using System.Net;
  using System.Net.Sockets;
  using System.Reactive.Disposables;
  using System.ServiceModel;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// The rest of AsyncAdapters: the functions its closures call, the closures nothing else holds,
  /// and the constructors the closures are created with.
  /// </summary>
  internal static partial class AsyncAdapters {

    /// <summary>
    /// Connects the socket to host and port; fails as the connection does.
    /// </summary>
    internal static FSharpAsync<Unit> ConnectAsync(Socket socket, string host, int port) {
      return FSharpAsync.FromBeginEnd(
        FuncConvert.FromFunc<Tuple<AsyncCallback, object>, IAsyncResult>(args => socket.BeginConnect(host, port, args.Item1, args.Item2)),
        FuncConvert.FromFunc<IAsyncResult, Unit>(result => { socket.EndConnect(result); return null; }),
        null);
    }

    /// <summary>
    /// Some(locIp) when a socket bound to locIp reaches the device, else None.
    /// </summary>
    internal static FSharpAsync<FSharpOption<IPAddress>> TryConnectFrom(Uri devUri, IPAddress locIp) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateSocketProbe(devUri, locIp));
    }

    internal static FSharpAsync<Unit> OpenHostAsync(ServiceHost serviceHost, Unit unitVar) {
      return FSharpAsync.FromBeginEnd(new BeginOpenInvoker(serviceHost), new EndOpenInvoker(serviceHost), null);
    }

    /// <summary>
    /// Closes the host. Mono's BeginClose throws and leaves the host closing, so a failed close
    /// aborts it, which frees its port.
    /// </summary>
    internal static FSharpAsync<Unit> CloseHostAsync(ServiceHost serviceHost, Unit unitVar) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(
        FSharpAsync.FromBeginEnd(new BeginCloseInvoker(serviceHost), new EndCloseInvoker(serviceHost), null),
        FuncConvert.FromFunc<Exception, FSharpAsync<Unit>>(error => { serviceHost.Abort(); return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero(); }));
    }

    /// <summary>
    /// Waits 50 s, renews the subscription for another 60 s, and again, until cancelled or a
    /// renewal fails.
    /// </summary>
    internal static FSharpAsync<T> RenewLoop<T>(odm.onvif.ISubscriptionManagerAsync subman, Unit unitVar) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DelayedRenew<T>(subman));
    }

    /// <summary>
    /// Copies the rest of fs to os, one buffer at a time.
    /// </summary>
    internal static FSharpAsync<Unit> CopyLoop(FileStream fs, Stream os, byte[] buffer, Unit unitVar) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(CommonExtensions.AsyncRead(fs, buffer, null, null), new CopyChunkContinuation(fs, os, buffer));
    }

    internal sealed partial class CopyChunkContinuation {
      /// <summary>
      /// Writes the chunk just read and reads on; a read of nothing ends the copy.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(int count) {
        if (count == 0) {
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(CommonExtensions.AsyncWrite(os, buffer, FSharpOption<int>.Some(0), FSharpOption<int>.Some(count)), new CopyStreamAsync(fs, os, buffer));
      }
    }

    /// <summary>
    /// Hands each received event to the observer.
    /// </summary>
    [Serializable]
    internal sealed class ObserverAdapter : FSharpFunc<onvif.utils.OnvifEvent, Unit> {
      public IObserver<onvif.utils.OnvifEvent> observer;

      [DebuggerNonUserCode]
      internal ObserverAdapter(IObserver<onvif.utils.OnvifEvent> observer) {
        this.observer = observer;
      }

      public override Unit Invoke(onvif.utils.OnvifEvent evt) {
        observer.OnNext(evt);
        return null;
      }
    }

    [Serializable]
    internal sealed class CloseSocketAction {
      public Socket socket;

      public CloseSocketAction(Socket socket) {
        this.socket = socket;
      }

      internal void Invoke() {
        socket.Close();
      }
    }

    /// <summary>
    /// Reads the socket's local endpoint; the disposable it is given is the socket's closing.
    /// </summary>
    [Serializable]
    internal sealed class LocalEndPointFactory : FSharpFunc<IDisposable, IPEndPoint> {
      public Socket socket;

      [DebuggerNonUserCode]
      internal LocalEndPointFactory(Socket socket) {
        this.socket = socket;
      }

      public override IPEndPoint Invoke(IDisposable closing) {
        return (IPEndPoint)socket.LocalEndPoint;
      }
    }

    [Serializable]
    internal sealed partial class ConnectedLocalAddress {
      public IPAddress locIp;
      public Socket socket;

      [DebuggerNonUserCode]
      internal ConnectedLocalAddress(IPAddress locIp, Socket socket) {
        this.locIp = locIp;
        this.socket = socket;
      }
    }

    internal sealed partial class CreateSubscription {
      [DebuggerNonUserCode]
      internal CreateSubscription(onvif.utils.OdmSession @this, onvif.services.FilterType filter, ServiceHost serviceHost, CompositeDisposable disposables, string consumerReference) {
        this.@this = @this;
        this.filter = filter;
        this.serviceHost = serviceHost;
        this.disposables = disposables;
        this.consumerReference = consumerReference;
      }
    }

    internal sealed partial class AddConsumerEndpoint {
      [DebuggerNonUserCode]
      internal AddConsumerEndpoint(onvif.utils.OdmSession @this, int port, onvif.services.FilterType filter, ServiceHost serviceHost, CompositeDisposable disposables) {
        this.@this = @this;
        this.port = port;
        this.filter = filter;
        this.serviceHost = serviceHost;
        this.disposables = disposables;
      }
    }

    internal sealed partial class ResolveLocalEndpoint {
      [DebuggerNonUserCode]
      internal ResolveLocalEndpoint(onvif.utils.OdmSession @this, int port, onvif.services.FilterType filter, ServiceHost serviceHost, CompositeDisposable disposables, Uri devUri, Socket socket) {
        this.@this = @this;
        this.port = port;
        this.filter = filter;
        this.serviceHost = serviceHost;
        this.disposables = disposables;
        this.devUri = devUri;
        this.socket = socket;
      }
    }

    internal sealed partial class ConnectSocket {
      [DebuggerNonUserCode]
      internal ConnectSocket(onvif.utils.OdmSession @this, int port, onvif.services.FilterType filter, ServiceHost serviceHost) {
        this.@this = @this;
        this.port = port;
        this.filter = filter;
        this.serviceHost = serviceHost;
      }
    }

    internal sealed partial class DisposeComposite {
      [DebuggerNonUserCode]
      internal DisposeComposite(onvif.utils.OdmSession @this, int port, onvif.services.FilterType filter, ServiceHost serviceHost) {
        this.@this = @this;
        this.port = port;
        this.filter = filter;
        this.serviceHost = serviceHost;
      }
    }

    internal sealed partial class SubscribeWithErrorHandling {
      [DebuggerNonUserCode]
      internal SubscribeWithErrorHandling(onvif.utils.OdmSession @this, int port, onvif.services.FilterType filter, IObserver<onvif.utils.OnvifEvent> observer, ServiceHost serviceHost) {
        this.@this = @this;
        this.port = port;
        this.filter = filter;
        this.observer = observer;
        this.serviceHost = serviceHost;
      }
    }
  }
}
