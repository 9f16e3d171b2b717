/*
 * Finds the local IPv4 address from which a device named by a URI can be reached over TCP.
 * ResolveHostAddress returns an already known local endpoint address unless it is loopback;
 * otherwise FindLocalAddressAsync builds an async whose body, ProbeAllAddresses, starts one
 * TryConnectFrom probe per non-loopback IPv4 address of the host and races them. The socket chain
 * CreateSocketProbe, ConfigureAndBind, ConnectAndCheck and ConnectedLocalAddress binds a fresh TCP
 * socket to one candidate and yields Some of that address when the connect succeeds and None when
 * it fails. The probes share a countdown held in an FSharpRef and a one-shot gate
 * (OnceContinuation). The first probe that finds an address delivers it, and the error "failed to
 * establish connection" is reported only when the last probe ends and none succeeded.
 */
namespace App.Subscriptions {
    internal static partial class AsyncAdapters {
        internal sealed partial class ConnectedLocalAddress : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            /// <summary>
            /// Runs only after ConnectAsync has completed without throwing. It reports the bound
            /// candidate locIp, not anything read from socket.LocalEndPoint, as Some when
            /// socket.Connected is true.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                if (socket.Connected) {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>.Some(locIp));
                }
                // Null is how FSharpOption represents None, so a connect that returned but left
                // the socket unconnected marks this candidate as unusable.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(null);
            }
        }
        /// <summary>
        /// Connects the already bound socket to the URI's host and port, then hands the outcome to
        /// ConnectedLocalAddress. The Bind sequences the two steps, so the Connected check never
        /// runs before the connect finishes. An exception from ConnectAsync skips the check and
        /// reaches the TryWith in ConfigureAndBind.
        /// </summary>
        [System.Serializable]
        internal sealed class ConnectAndCheck : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            /// <summary>
            /// The constructor captures these fields and Invoke reads them each time it runs; only
            /// Host and Port of devUri are used here.
            /// </summary>
            public System.Uri devUri;
            public System.Net.IPAddress locIp;
            public System.Net.Sockets.Socket socket;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConnectAndCheck(System.Uri devUri, System.Net.IPAddress locIp, System.Net.Sockets.Socket socket) {
                this.devUri = devUri;
                this.locIp = locIp;
                this.socket = socket;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(AsyncAdapters.ConnectAsync(socket, devUri.Host, devUri.Port), new AsyncAdapters.ConnectedLocalAddress(locIp, socket));
            }
        }
        /// <summary>
        /// Exception handler for the TryWith in ConfigureAndBind. Any exception from connecting,
        /// whatever its type, becomes None, so one unreachable candidate counts as a plain miss
        /// rather than a failed probe. It captures no state, so the single shared Instance serves
        /// every probe.
        /// </summary>
        [System.Serializable]
        internal sealed class IgnoreFailure : Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IgnoreFailure() {
            }
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(System.Exception exception) {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(null);
            }
            internal static readonly AsyncAdapters.IgnoreFailure Instance = new AsyncAdapters.IgnoreFailure();
        }
        /// <summary>
        /// Body of the Using in CreateSocketProbe: it receives the socket that Using disposes when
        /// the returned async ends.
        /// </summary>
        [System.Serializable]
        internal sealed class ConfigureAndBind : Microsoft.FSharp.Core.FSharpFunc<System.Net.Sockets.Socket, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            public System.Uri devUri;
            public System.Net.IPAddress locIp;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigureAndBind(System.Uri devUri, System.Net.IPAddress locIp) {
                this.devUri = devUri;
                this.locIp = locIp;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(System.Net.Sockets.Socket socket) {
                // Buffer sizes are in bytes and timeouts in milliseconds, which keeps each probe
                // socket small.
                socket.SendBufferSize = 128;
                socket.SendTimeout = 2000;
                socket.ReceiveBufferSize = 128;
                socket.ReceiveTimeout = 2000;
                // Binding to the candidate with port 0 lets the operating system pick a free port
                // while fixing the source address, so Connected later says something about this
                // particular address. These setters and Bind run before the TryWith below, so an
                // exception here fails the returned async instead of turning into None.
                socket.Bind(new System.Net.IPEndPoint(locIp, 0));
                // Delay defers ConnectAndCheck until the async actually runs, so the TryWith also
                // covers exceptions thrown while the connect is being started.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(new AsyncAdapters.ConnectAndCheck(devUri, locIp, socket)), AsyncAdapters.IgnoreFailure.Instance);
            }
        }
        /// <summary>
        /// Creates a new IPv4 TCP socket on every invocation and runs ConfigureAndBind under Using.
        /// The socket is therefore disposed whether the probe completes, fails or is cancelled, and
        /// the only value that leaves the probe is the candidate address.
        /// </summary>
        [System.Serializable]
        internal sealed class CreateSocketProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            public System.Uri devUri;
            public System.Net.IPAddress locIp;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CreateSocketProbe(System.Uri devUri, System.Net.IPAddress locIp) {
                this.devUri = devUri;
                this.locIp = locIp;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using<System.Net.Sockets.Socket, Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp), new AsyncAdapters.ConfigureAndBind(devUri, locIp));
            }
        }
        /// <summary>
        /// The action the completion gate starts out holding: it just runs whatever completion
        /// thunk it is given. It is stateless and shared through Instance.
        /// </summary>
        [System.Serializable]
        internal sealed class InvokeContinuation : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvokeContinuation() {
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> cont) {
                return cont.Invoke(null);
            }
            internal static readonly AsyncAdapters.InvokeContinuation Instance = new AsyncAdapters.InvokeContinuation();
        }
        /// <summary>
        /// One-shot gate passed around as CompleteWith. Each caller hands it a completion thunk.
        /// Only the first call finds the handler still present and runs its thunk. Later calls find
        /// None and return without running theirs, which keeps the FromContinuations callbacks to a
        /// single call.
        /// </summary>
        [System.Serializable]
        internal sealed class OnceContinuation : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>>> handler;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnceContinuation(Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>>> handler) {
                this.handler = handler;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> h) {
                Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>> pending;
                // Reading and clearing happen under one lock, so two probes finishing together
                // cannot both see the handler. The thunk runs after the lock is released, so
                // callbacks never execute while the gate is held.
                lock (this.handler) {
                    pending = this.handler.contents;
                    this.handler.contents = null;
                }
                if (pending != null) {
                    return pending.Value.Invoke(h);
                }
                // Null is the unit value; a completion that arrives after the first is dropped
                // here.
                return null;
            }
        }
        /// <summary>
        /// Filter predicate that keeps only addresses for which IPAddress.IsLoopback is false. It
        /// is stateless, with one shared Instance.
        /// </summary>
        [System.Serializable]
        internal sealed class IsNotLoopback : Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, bool> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IsNotLoopback() {
            }
            public override bool Invoke(System.Net.IPAddress x) {
                return !System.Net.IPAddress.IsLoopback(x);
            }
            internal static readonly AsyncAdapters.IsNotLoopback Instance = new AsyncAdapters.IsNotLoopback();
        }
        /// <summary>
        /// Keeps only IPv4 addresses, matching the InterNetwork sockets that CreateSocketProbe
        /// opens.
        /// </summary>
        [System.Serializable]
        internal sealed class IsInterNetwork : Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, bool> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IsInterNetwork() {
            }
            public override bool Invoke(System.Net.IPAddress x) {
                return x.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork;
            }
            internal static readonly AsyncAdapters.IsInterNetwork Instance = new AsyncAdapters.IsInterNetwork();
        }
        /// <summary>
        /// Delayed body of one probe. Because TryConnectFrom is called only when the async starts,
        /// it runs inside StartWithContinuations, and its exceptions go to OnProbeFailed rather
        /// than escaping the launch loop.
        /// </summary>
        [System.Serializable]
        internal sealed class ProbeAddress : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>> {
            public System.Uri devUri;
            public System.Net.IPAddress locIp;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProbeAddress(System.Uri devUri, System.Net.IPAddress locIp) {
                this.devUri = devUri;
                this.locIp = locIp;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return AsyncAdapters.TryConnectFrom(this.devUri, this.locIp);
            }
        }
        /// <summary>
        /// Thunk queued through the gate for a successful probe. It passes that probe's address to
        /// the FromContinuations success callback.
        /// </summary>
        [System.Serializable]
        internal sealed class DeliverAddress : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit> success;
            public System.Net.IPAddress ip;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeliverAddress(Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit> success, System.Net.IPAddress ip) {
                this.success = success;
                this.ip = ip;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return this.success.Invoke(this.ip);
            }
        }
        /// <summary>
        /// Thunk for the case where no address works. It is used both when every probe returned
        /// None and when the host has no candidate address at all. The error is a plain
        /// System.Exception with a fixed message, so the exception type does not tell these cases
        /// apart.
        /// </summary>
        [System.Serializable]
        internal sealed class NoResultFallback : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NoResultFallback(Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error) {
                this.error = error;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return this.error.Invoke(new System.Exception("failed to establish connection"));
            }
        }
        /// <summary>
        /// Success continuation of one probe. Each probe ends in exactly one of CollectResult,
        /// OnProbeFailed or CancellationHandler, and each decrements the shared counter once. The
        /// counter therefore reaches 0 exactly when the last probe has ended, however the probes
        /// finish.
        /// </summary>
        [System.Serializable]
        internal sealed class CollectResult : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith;
            public Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit> success;
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            public Microsoft.FSharp.Core.FSharpRef<int> cnt;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CollectResult(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith, Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit> success, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error, Microsoft.FSharp.Core.FSharpRef<int> cnt) {
                this.CompleteWith = CompleteWith;
                this.success = success;
                this.error = error;
                this.cnt = cnt;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress> result) {
                int remaining;
                // The decrement and read happen under a lock on the shared FSharpRef, so exactly
                // one probe observes 0.
                lock (this.cnt) {
                    remaining = --this.cnt.contents;
                }
                Microsoft.FSharp.Core.Unit outcome;
                // A Some result completes at once, however many probes remain, and the gate lets
                // only the first success through. Example with three candidates: A returns None
                // (count 2, nothing happens), B returns Some (count 1, its address is delivered),
                // and C returns None (count 0, so it queues the error thunk, which the already
                // emptied gate drops).
                if (result != null) {
                    System.Net.IPAddress ip = result.Value;
                    outcome = this.CompleteWith.Invoke(new AsyncAdapters.DeliverAddress(this.success, ip));
                } else {
                    // With None, only the probe that brings the counter to 0 reports failure. If
                    // every probe returned None, the caller sees the error once the last one ends.
                    if (remaining == 0) {
                        return this.CompleteWith.Invoke(new AsyncAdapters.NoResultFallback(this.error));
                    }
                    outcome = null;
                }
                return outcome;
            }
        }
        /// <summary>
        /// Same error thunk as NoResultFallback, queued when the last probe to end did so by
        /// throwing.
        /// </summary>
        [System.Serializable]
        internal sealed class ProbeErrorFallback : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProbeErrorFallback(Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error) {
                this.error = error;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return this.error.Invoke(new System.Exception("failed to establish connection"));
            }
        }
        /// <summary>
        /// Exception continuation of one probe. The exception itself is discarded: a failing probe
        /// only counts down. When it is the last outstanding probe, the caller gets the generic
        /// connection error instead of this exception.
        /// </summary>
        [System.Serializable]
        internal sealed class OnProbeFailed : Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith;
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            public Microsoft.FSharp.Core.FSharpRef<int> cnt;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnProbeFailed(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error, Microsoft.FSharp.Core.FSharpRef<int> cnt) {
                this.CompleteWith = CompleteWith;
                this.error = error;
                this.cnt = cnt;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(System.Exception err) {
                int remaining;
                lock (this.cnt) {
                    remaining = --this.cnt.contents;
                }
                Microsoft.FSharp.Core.Unit result;
                // Example with two candidates: if one probe throws (count 1, ignored) and the
                // other returns Some (count 0), the address is delivered. If both throw, the
                // second one sees 0 and reports the error.
                if (remaining != 0) {
                    result = null;
                } else {
                    result = this.CompleteWith.Invoke(new AsyncAdapters.ProbeErrorFallback(this.error));
                }
                return result;
            }
        }
        /// <summary>
        /// Error thunk queued when the last probe to end was cancelled.
        /// </summary>
        [System.Serializable]
        internal sealed class CancelledFallback : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CancelledFallback(Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error) {
                this.error = error;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                return this.error.Invoke(new System.Exception("failed to establish connection"));
            }
        }
        /// <summary>
        /// Cancellation continuation of one probe. It counts down like the other two continuations.
        /// When it ends the last outstanding probe, it reports through the error callback with the
        /// generic exception, not through the cancel callback passed to ProbeAllAddresses.
        /// </summary>
        [System.Serializable]
        internal sealed class CancellationHandler : Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit> {
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith;
            public Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error;
            public Microsoft.FSharp.Core.FSharpRef<int> cnt;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CancellationHandler(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error, Microsoft.FSharp.Core.FSharpRef<int> cnt) {
                this.CompleteWith = CompleteWith;
                this.error = error;
                this.cnt = cnt;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(System.OperationCanceledException err) {
                int remaining;
                lock (this.cnt) {
                    remaining = --this.cnt.contents;
                }
                Microsoft.FSharp.Core.Unit result;
                if (remaining != 0) {
                    result = null;
                } else {
                    result = this.CompleteWith.Invoke(new AsyncAdapters.CancelledFallback(this.error));
                }
                return result;
            }
        }
        /// <summary>
        /// Body given to FromContinuations. It receives the success, error and cancel callbacks of
        /// the async that FindLocalAddressAsync returns. It then starts one probe per candidate
        /// address, all sharing CompleteWith and one counter.
        /// </summary>
        [System.Serializable]
        internal sealed class ProbeAllAddresses : Microsoft.FSharp.Core.FSharpFunc<System.Tuple<Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>>, Microsoft.FSharp.Core.Unit> {
            public System.Uri devUri;
            public System.Threading.CancellationToken ct;
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProbeAllAddresses(System.Uri devUri, System.Threading.CancellationToken ct, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit> CompleteWith) {
                this.devUri = devUri;
                this.ct = ct;
                this.CompleteWith = CompleteWith;
            }
            public override Microsoft.FSharp.Core.Unit Invoke(System.Tuple<Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit>> tupledArg) {
                Microsoft.FSharp.Core.FSharpFunc<System.Net.IPAddress, Microsoft.FSharp.Core.Unit> success = tupledArg.Item1;
                Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Core.Unit> error = tupledArg.Item2;
                Microsoft.FSharp.Core.FSharpFunc<System.OperationCanceledException, Microsoft.FSharp.Core.Unit> cancel = tupledArg.Item3;
                // The host entry's address list is filtered first to IPv4 and then to
                // non-loopback, and copied to an array so the candidate count is fixed before any
                // probe starts. GetHostEntry is synchronous, so this lookup blocks the thread that
                // runs this body.
                System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(string.Empty);
                AsyncAdapters.IsNotLoopback notLoopback = AsyncAdapters.IsNotLoopback.Instance;
                System.Net.IPAddress[] addressList = hostEntry.AddressList;
                AsyncAdapters.IsInterNetwork interNetwork = AsyncAdapters.IsInterNetwork.Instance;
                System.Collections.Generic.IEnumerable<System.Net.IPAddress> source = addressList;
                System.Net.IPAddress[] addresses = Microsoft.FSharp.Collections.SeqModule.ToArray<System.Net.IPAddress>(Microsoft.FSharp.Collections.SeqModule.Filter<System.Net.IPAddress>(notLoopback, Microsoft.FSharp.Collections.SeqModule.Filter<System.Net.IPAddress>(interNetwork, source)));
                // The counter starts at the full candidate count before the first launch, so a
                // probe that finishes while the loop is still starting others cannot drive it to 0
                // early.
                Microsoft.FSharp.Core.FSharpRef<int> cnt = new Microsoft.FSharp.Core.FSharpRef<int>(addresses.Length);
                // With no candidates, no probe would ever finish and no continuation would ever
                // fire, so the error is queued through the gate here instead.
                if (addresses.Length == 0) {
                    return this.CompleteWith.Invoke(new AsyncAdapters.NoResultFallback(error));
                }
                int i = 0;
                while (i < addresses.Length) {
                    // locIp is declared inside the loop body, so each ProbeAddress captures its
                    // own address.
                    System.Net.IPAddress locIp = addresses[i];
                    // Every probe runs with the token of the enclosing async, so cancelling the
                    // outer computation cancels all probes, and their cancellations flow into
                    // CancellationHandler.
                    Microsoft.FSharp.Control.FSharpAsync.StartWithContinuations<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Microsoft.FSharp.Core.FSharpOption<System.Net.IPAddress>>(new AsyncAdapters.ProbeAddress(this.devUri, locIp)), new AsyncAdapters.CollectResult(this.CompleteWith, success, error, cnt), new AsyncAdapters.OnProbeFailed(this.CompleteWith, error, cnt), new AsyncAdapters.CancellationHandler(this.CompleteWith, error, cnt), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(this.ct));
                    i++;
                }
                // Returns as soon as the probes are launched; the result arrives later through the
                // gate.
                return null;
            }
        }
        /// <summary>
        /// Builds a fresh gate on each call, so every returned async has its own single completion.
        /// The gate starts out holding Some(InvokeContinuation) and is emptied by the first
        /// completion that reaches it.
        /// </summary>
        [System.Serializable]
        internal sealed class FindLocalAddressAsync : Microsoft.FSharp.Core.FSharpFunc<System.Threading.CancellationToken, Microsoft.FSharp.Control.FSharpAsync<System.Net.IPAddress>> {
            public System.Uri devUri;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FindLocalAddressAsync(System.Uri devUri) {
                this.devUri = devUri;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<System.Net.IPAddress> Invoke(System.Threading.CancellationToken ct) {
                AsyncAdapters.InvokeContinuation invoke = AsyncAdapters.InvokeContinuation.Instance;
                Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>>> handler = new Microsoft.FSharp.Core.FSharpRef<Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>>>(Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>, Microsoft.FSharp.Core.Unit>>.Some(invoke));
                AsyncAdapters.OnceContinuation completeWith = new AsyncAdapters.OnceContinuation(handler);
                return Microsoft.FSharp.Control.FSharpAsync.FromContinuations<System.Net.IPAddress>(new AsyncAdapters.ProbeAllAddresses(this.devUri, ct, completeWith));
            }
        }
        [System.Serializable]
        internal sealed class ResolveHostAddress : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<System.Net.IPAddress>> {
            public System.Uri devUri;
            public System.Net.IPEndPoint localEndPoint;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResolveHostAddress(System.Uri devUri, System.Net.IPEndPoint localEndPoint) {
                this.devUri = devUri;
                this.localEndPoint = localEndPoint;
            }
            public override Microsoft.FSharp.Control.FSharpAsync<System.Net.IPAddress> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                if (!System.Net.IPAddress.IsLoopback(this.localEndPoint.Address)) {
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<System.Net.IPAddress>(this.localEndPoint.Address);
                }
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<System.Threading.CancellationToken, System.Net.IPAddress>(Microsoft.FSharp.Control.FSharpAsync.CancellationToken, new AsyncAdapters.FindLocalAddressAsync(this.devUri));
            }
        }
        [System.Serializable]
        internal sealed partial class LongToStringFunc : Microsoft.FSharp.Core.FSharpFunc<long, string> {
            /// <summary>
            /// Holds the long-to-string function that this closure carries.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<long, string> Formatter;
        }
    }
}
