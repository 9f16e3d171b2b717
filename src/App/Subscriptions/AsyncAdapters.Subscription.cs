/*
 * Subscribes an observer to device events over WS-Notification. NotificationSubscriber starts an
 * async computation and returns a handle that cancels it. Inside a scope that reports failures to
 * the observer's OnError, the computation connects a TCP socket to the device to learn a local
 * address, hosts a notification consumer endpoint at a URL built from that address, the port and a
 * subscription id, opens the host, and asks the device for a base subscription before running
 * RenewLoop. The socket, the host close and the unsubscribe all go into one CompositeDisposable,
 * which a Using scope disposes when the computation ends, fails or is cancelled. Each class is a
 * closure: its fields carry values captured by the step before, and Invoke builds the next async
 * step.
 */
namespace App.Subscriptions {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using System.Diagnostics;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Reflection;
  using System.Net;
  using System.IO;
  using System.Reactive.Linq;
  using System.Reactive.Subjects;
  using System.Reactive.Disposables;
  using System.Threading;
  using System.Net.Sockets;
  using System.ServiceModel;
  using System.Xml;

  internal static partial class AsyncAdapters {

    internal sealed partial class SubscriptionAwaiter : FSharpFunc<IDisposable, FSharpAsync<Unit>> {

      /// <summary>
      /// Holds the cancel registration in a Using scope around DisposableAwaiter over the
      /// SerialDisposable passed in by CancelableSubscribe, so the OnCancel handler is registered
      /// only while that computation runs and is removed when it ends.
      /// </summary>
      public override FSharpAsync<Unit> Invoke(IDisposable registration)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<IDisposable, Unit>(registration, new DisposableAwaiter(disp));
      }
    }

    /// <summary>
    /// Async step that links workflow cancellation to a new SerialDisposable by giving it to
    /// DisposeOnCancel as the cancel handler; the shared Instance holds no state of its own.
    /// </summary>
    [Serializable]
    internal sealed class CancelableSubscribe : FSharpFunc<Unit, FSharpAsync<Unit>> {
      internal static readonly CancelableSubscribe Instance = new CancelableSubscribe();

      [DebuggerNonUserCode]
      internal CancelableSubscribe()
      {
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // Created per invocation, so repeated or concurrent runs of the shared Instance never
        // share the same SerialDisposable.
        SerialDisposable disp = new SerialDisposable();
        // OnCancel yields an IDisposable registration; binding it first puts the handler in place
        // before SubscriptionAwaiter's work starts.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IDisposable, Unit>(FSharpAsync.OnCancel(new DisposeOnCancel(disp)), new SubscriptionAwaiter(disp));
      }
    }

    /// <summary>
    /// Re-enters RenewLoop for the captured subscription manager; RenewThenContinue binds to this
    /// after each renewal, so the renewal repeats.
    /// </summary>
    [Serializable]
    internal sealed class ManagerLoop<T> : FSharpFunc<Unit, FSharpAsync<T>> {
      public odm.onvif.ISubscriptionManagerAsync subman;

      [DebuggerNonUserCode]
      internal ManagerLoop(odm.onvif.ISubscriptionManagerAsync subman)
      {
        this.subman = subman;
      }

      public override FSharpAsync<T> Invoke(Unit unitVar)
      {
        return RenewLoop<T>(subman, null);
      }
    }

    [Serializable]
    internal sealed class RenewThenContinue<T> : FSharpFunc<Unit, FSharpAsync<T>> {
      public odm.onvif.ISubscriptionManagerAsync subman;

      [DebuggerNonUserCode]
      internal RenewThenContinue(odm.onvif.ISubscriptionManagerAsync subman)
      {
        this.subman = subman;
      }

      public override FSharpAsync<T> Invoke(Unit unitVar)
      {
        // Asks for a 60-second extension (ISO 8601 "PT60S", the same term CreateSubscription
        // requests); Ignore drops the response, so only a thrown exception changes the flow,
        // ending the loop and propagating upward.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, T>(FSharpAsync.Ignore<onvif.services.RenewResponse>(subman.Renew("PT60S", null)), new ManagerLoop<T>(subman));
      }
    }

    /// <summary>
    /// Runs the CancelableSubscribe step before each renewal; Delay defers building it until the
    /// workflow reaches it.
    /// </summary>
    [Serializable]
    internal sealed class DelayedRenew<T> : FSharpFunc<Unit, FSharpAsync<T>> {
      public odm.onvif.ISubscriptionManagerAsync subman;

      [DebuggerNonUserCode]
      internal DelayedRenew(odm.onvif.ISubscriptionManagerAsync subman)
      {
        this.subman = subman;
      }

      public override FSharpAsync<T> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, T>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(CancelableSubscribe.Instance), new RenewThenContinue<T>(subman));
      }
    }

    /// <summary>
    /// Final step after RenewLoop, giving the whole subscription chain a unit result.
    /// </summary>
    [Serializable]
    internal sealed class ReturnUnit : FSharpFunc<Unit, FSharpAsync<Unit>> {
      internal static readonly ReturnUnit Instance = new ReturnUnit();

      [DebuggerNonUserCode]
      internal ReturnUnit()
      {
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // F# represents unit as null in .NET, so Return(null) is the unit result.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
    }

    /// <summary>
    /// Receives the subscription manager produced by CreateBaseSubscription and keeps it alive by
    /// renewing it.
    /// </summary>
    [Serializable]
    internal sealed class RegisterSubscription : FSharpFunc<odm.onvif.ISubscriptionManagerAsync, FSharpAsync<Unit>> {
      public CompositeDisposable disposables;

      [DebuggerNonUserCode]
      internal RegisterSubscription(CompositeDisposable disposables)
      {
        this.disposables = disposables;
      }

      public override FSharpAsync<Unit> Invoke(odm.onvif.ISubscriptionManagerAsync subman)
      {
        // Registered before renewing starts, so disposing the composite on cancel, failure or
        // normal end runs SubscriptionUnsubscriber against this manager.
        disposables.Add(Disposable.Create(new Action(new SubscriptionUnsubscriber(subman).Invoke)));
        // RenewLoop is used at Unit here, and the Bind to ReturnUnit discards its result.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, Unit>(RenewLoop<Unit>(subman, null), ReturnUnit.Instance);
      }
    }

    [Serializable]
    internal sealed partial class CreateSubscription : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public onvif.services.FilterType filter;
      public ServiceHost serviceHost;
      public CompositeDisposable disposables;
      /// <summary>
      /// Absolute URL built in AddConsumerEndpoint, where the service host already listens.
      /// </summary>
      public string consumerReference;

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // Added only after the host has opened, so the composite closes the host whenever the
        // scope ends.
        disposables.Add(Disposable.Create(new Action(new CloseHostAction(serviceHost).Invoke)));
        // Only Address is set, so the device is told to deliver notifications to the hosted
        // consumer URL.
        onvif.services.EndpointReferenceType1 consumer = new onvif.services.EndpointReferenceType1();
        consumer.Address = new onvif.services.AttributedURIType();
        consumer.Address.Value = consumerReference;
        // The manager returned by the device is handed to RegisterSubscription, which arranges the
        // unsubscribe and starts renewing.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<odm.onvif.ISubscriptionManagerAsync, Unit>(this.@this.session.CreateBaseSubscription(consumer, filter, "PT60S", null), new RegisterSubscription(disposables));
      }
    }

    [Serializable]
    internal sealed partial class AddConsumerEndpoint : FSharpFunc<IPAddress, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;
      public ServiceHost serviceHost;
      public CompositeDisposable disposables;

      public override FSharpAsync<Unit> Invoke(IPAddress localIp)
      {
        string consumerReference;
        FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>> format = PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>>>(new PrintfFormat<FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>>, Unit, string, string, Tuple<string, int, long>>("http://%s:%d/subscription-%d"));
        FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>> formatter = new ConsumerUrlFormatter(format);
        string host = localIp.ToString();
        // GetSubscriptionId is called with unit (null) for a fresh id; InvokeFast applies host,
        // port and id in one call.
        consumerReference = FSharpFunc<string, int>.InvokeFast<long, string>(formatter, host, port, onvif.utils.OdmSession.GetSubscriptionId.Invoke(null));
        // SecurityMode.None means neither transport nor message security on the consumer endpoint.
        WSHttpBinding binding = new WSHttpBinding(SecurityMode.None);
        // The endpoint is added before the host is opened, because a WCF ServiceHost cannot take
        // new endpoints once open.
        serviceHost.AddServiceEndpoint(typeof(wsn_bw_2.NotificationConsumer), binding, consumerReference);
        // The host is opened before the subscription is requested, so the consumer URL is already
        // listening when the device starts sending.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, Unit>(OpenHostAsync(serviceHost, null), new CreateSubscription(this.@this, filter, serviceHost, disposables, consumerReference));
      }
    }

    [Serializable]
    internal sealed partial class ResolveLocalEndpoint : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;
      public ServiceHost serviceHost;
      public CompositeDisposable disposables;
      public Uri devUri;
      public Socket socket;

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // The value from LocalEndPointFactory for the connected socket is taken inside a Using
        // that closes the socket as soon as it returns; only the local address is needed.
        IPEndPoint localEp = Operators.Using<IDisposable, IPEndPoint>(Disposable.Create(new Action(new CloseSocketAction(socket).Invoke)), new LocalEndPointFactory(socket));
        // ResolveHostAddress turns the device URI and that local endpoint into the IPAddress used
        // as the host part of the consumer URL.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IPAddress, Unit>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<IPAddress>(new ResolveHostAddress(devUri, localEp)), new AddConsumerEndpoint(this.@this, port, filter, serviceHost, disposables));
      }
    }

    [Serializable]
    internal sealed partial class ConnectSocket : FSharpFunc<CompositeDisposable, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;
      public ServiceHost serviceHost;

      public override FSharpAsync<Unit> Invoke(CompositeDisposable disposables)
      {
        // The device URI supplies both the socket's target and the input to ResolveHostAddress
        // later.
        Uri devUri = this.@this.session.deviceUri;
        // IPv4 TCP connection to the device's own host and port. It carries no data and exists
        // only so the OS chooses a route and local address. It is among the disposables too, so a
        // failed connect closes it as well.
        Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // Also adding the socket to the composite makes sure it is released if the connect fails
        // before the later Using closes it.
        disposables.Add(socket);
        // The connect must finish before the local endpoint is read; if it fails, the rest is
        // skipped and the exception reaches ObserverErrorHandler.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, Unit>(ConnectAsync(socket, devUri.Host, devUri.Port), new ResolveLocalEndpoint(this.@this, port, filter, serviceHost, disposables, devUri, socket));
      }
    }

    [Serializable]
    internal sealed partial class DisposeComposite : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;
      public ServiceHost serviceHost;

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // The Using disposes the composite when the chain below finishes, throws or is cancelled,
        // releasing the socket, the host and the device subscription together.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CompositeDisposable, Unit>(new CompositeDisposable(), new ConnectSocket(this.@this, port, filter, serviceHost));
      }
    }

    /// <summary>
    /// Passes a failure to the observer's OnError, then throws it again so the computation still
    /// fails; NotificationSubscriber's IgnoreException continuation then receives it.
    /// </summary>
    [Serializable]
    internal sealed class ObserverErrorHandler : FSharpFunc<Exception, FSharpAsync<Unit>> {
      public IObserver<onvif.utils.OnvifEvent> observer;

      [DebuggerNonUserCode]
      internal ObserverErrorHandler(IObserver<onvif.utils.OnvifEvent> observer)
      {
        this.observer = observer;
      }

      public override FSharpAsync<Unit> Invoke(Exception err)
      {
        observer.OnError(err);
        throw err;
      }
    }

    /// <summary>
    /// Second half of the Combine in SubscribeWithErrorHandling; it runs only when the TryWith part
    /// completes without throwing.
    /// </summary>
    [Serializable]
    internal sealed class ReturnUnitAlt : FSharpFunc<Unit, FSharpAsync<Unit>> {
      internal static readonly ReturnUnitAlt Instance = new ReturnUnitAlt();

      [DebuggerNonUserCode]
      internal ReturnUnitAlt()
      {
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
    }

    [Serializable]
    internal sealed partial class SubscribeWithErrorHandling : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;
      public IObserver<onvif.utils.OnvifEvent> observer;
      public ServiceHost serviceHost;

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        // Combine runs the TryWith-wrapped subscription first and ReturnUnitAlt after it; Delay
        // defers the DisposeComposite body until the workflow starts.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Combine<Unit>(ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith<Unit>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new DisposeComposite(this.@this, port, filter, serviceHost)), new ObserverErrorHandler(observer)), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(ReturnUnitAlt.Instance));
      }
    }

    /// <summary>
    /// Success continuation for StartWithContinuations; the unit result is discarded.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreUnit : FSharpFunc<Unit, Unit> {
      internal static readonly IgnoreUnit Instance = new IgnoreUnit();

      [DebuggerNonUserCode]
      internal IgnoreUnit()
      {
      }

      public override Unit Invoke(Unit res)
      {
        return null;
      }
    }

    /// <summary>
    /// Exception continuation for StartWithContinuations; the error has already gone to the
    /// observer through ObserverErrorHandler.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreException : FSharpFunc<Exception, Unit> {
      internal static readonly IgnoreException Instance = new IgnoreException();

      [DebuggerNonUserCode]
      internal IgnoreException()
      {
      }

      public override Unit Invoke(Exception err)
      {
        return null;
      }
    }

    /// <summary>
    /// Cancellation continuation for StartWithContinuations, reached after disposing the handle
    /// cancels the token.
    /// </summary>
    [Serializable]
    internal sealed class IgnoreCancellation : FSharpFunc<OperationCanceledException, Unit> {
      internal static readonly IgnoreCancellation Instance = new IgnoreCancellation();

      [DebuggerNonUserCode]
      internal IgnoreCancellation()
      {
      }

      public override Unit Invoke(OperationCanceledException err)
      {
        return null;
      }
    }

    /// <summary>
    /// Bound into the IDisposable that NotificationSubscriber returns; cancelling the token unwinds
    /// the running workflow, disposing its Using scopes.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    [SpecialName]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal sealed class CancelAction {
      public CancellationTokenSource cts;

      public CancelAction(CancellationTokenSource cts)
      {
        this.cts = cts;
      }

      internal void Invoke()
      {
        cts.Cancel();
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed partial class NotificationSubscriber {
      public onvif.utils.OdmSession @this;
      public int port;
      public onvif.services.FilterType filter;

      /// <summary>
      /// Called once per observer; each call builds its own token source, consumer service, host
      /// and async chain.
      /// </summary>
      internal IDisposable Invoke(IObserver<onvif.utils.OnvifEvent> observer)
      {
        CancellationTokenSource cts = new CancellationTokenSource();
        // The consumer service is built around the observer through ObserverAdapter, and the host
        // below serves that same instance.
        onvif.utils.NotificationConsumerService service = onvif.utils.NotificationConsumerService.Create(new ObserverAdapter(observer));
        // No base addresses; AddConsumerEndpoint later adds an endpoint with an absolute address.
        ServiceHost serviceHost = new ServiceHost(service, new Uri[0]);
        FSharpAsync<Unit> comp = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new SubscribeWithErrorHandling(this.@this, port, filter, observer, serviceHost));
        // Starts the computation immediately on the calling thread, under the token, with
        // continuations that discard every outcome.
        FSharpAsync.StartWithContinuations<Unit>(comp, IgnoreUnit.Instance, IgnoreException.Instance, IgnoreCancellation.Instance, FSharpOption<CancellationToken>.Some(cts.Token));
        // Returned before the connect or subscription finishes; disposing it cancels whatever
        // stage is still running.
        return Disposable.Create(new System.Action(new CancelAction(cts).Invoke));
      }
    }

    /// <summary>
    /// Continuation after FSharpAsync.Catch: a Choice1Of2 value is returned as is, while a
    /// Choice2Of2 exception goes to the handler cont.
    /// </summary>
    [Serializable]
    internal sealed class ChoiceContinuation<T> : FSharpFunc<FSharpChoice<T, Exception>, FSharpAsync<T>> {
      public FSharpFunc<Exception, FSharpAsync<T>> cont;

      [DebuggerNonUserCode]
      internal ChoiceContinuation(FSharpFunc<Exception, FSharpAsync<T>> cont)
      {
        this.cont = cont;
      }

      public override FSharpAsync<T> Invoke(FSharpChoice<T, Exception> res)
      {
        FSharpChoice<T, Exception>.Choice1Of2 success;
        // Any result that is not Choice2Of2 is treated as success.
        if (!(res is FSharpChoice<T, Exception>.Choice2Of2)) {
          success = (FSharpChoice<T, Exception>.Choice1Of2)res;
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<T>(success.Item);
        }
        FSharpChoice<T, Exception>.Choice2Of2 failure = (FSharpChoice<T, Exception>.Choice2Of2)res;
        return cont.Invoke(failure.Item);
      }
    }

    /// <summary>
    /// Acts as a try/with: comp runs under Catch, so its exception becomes Choice2Of2 and the async
    /// returned by cont takes the place of the result.
    /// </summary>
    [Serializable]
    internal sealed class CatchContinuation<T> : FSharpFunc<Unit, FSharpAsync<T>> {
      public FSharpFunc<Exception, FSharpAsync<T>> cont;
      public FSharpAsync<T> comp;

      [DebuggerNonUserCode]
      internal CatchContinuation(FSharpFunc<Exception, FSharpAsync<T>> cont, FSharpAsync<T> comp)
      {
        this.cont = cont;
        this.comp = comp;
      }

      public override FSharpAsync<T> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpChoice<T, Exception>, T>(FSharpAsync.Catch<T>(comp), new ChoiceContinuation<T>(cont));
      }
    }

    [Serializable]
    internal sealed class StringPassThrough : FSharpFunc<string, string> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> Wrapped;

      [DebuggerNonUserCode]
      internal StringPassThrough(FSharpFunc<string, string> wrapped)
      {
        this.Wrapped = wrapped;
      }

      public override string Invoke(string value)
      {
        return Wrapped.Invoke(value);
      }
    }

    /// <summary>
    /// Applies the first string to the wrapped function and wraps the returned function in
    /// StringPassThrough; calling the result with a second string gives the same value as the
    /// wrapped function would.
    /// </summary>
    [Serializable]
    internal sealed class StringCurry : FSharpFunc<string, FSharpFunc<string, string>> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> Wrapped;

      [DebuggerNonUserCode]
      internal StringCurry(FSharpFunc<string, FSharpFunc<string, string>> wrapped)
      {
        this.Wrapped = wrapped;
      }

      public override FSharpFunc<string, string> Invoke(string first)
      {
        FSharpFunc<string, string> inner = Wrapped.Invoke(first);
        return new AsyncAdapters.StringPassThrough(inner);
      }
    }

    /// <summary>
    /// Deferred start of CopyLoop over the captured file stream, output stream and buffer.
    /// </summary>
    [Serializable]
    internal sealed class CopyStreamAsync : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public FileStream fs;
      public Stream os;
      public byte[] buffer;

      [DebuggerNonUserCode]
      internal CopyStreamAsync(FileStream fs, Stream os, byte[] buffer)
      {
        this.fs = fs;
        this.os = os;
        this.buffer = buffer;
      }

      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        return CopyLoop(this.fs, this.os, this.buffer, null);
      }
    }

    [Serializable]
    internal sealed partial class CopyChunkContinuation : FSharpFunc<int, FSharpAsync<Unit>> {
      /// <summary>
      /// Carries the same file stream, output stream and buffer as CopyStreamAsync, for a step that
      /// receives an int.
      /// </summary>
      public FileStream fs;
      public Stream os;
      public byte[] buffer;

      [DebuggerNonUserCode]
      internal CopyChunkContinuation(FileStream fs, Stream os, byte[] buffer)
      {
        this.fs = fs;
        this.os = os;
        this.buffer = buffer;
      }
    }
  }
}
