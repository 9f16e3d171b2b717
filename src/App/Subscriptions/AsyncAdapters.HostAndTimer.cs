/*
 * Adapts .NET and WCF callback APIs to F# async functions. Small FSharpFunc classes wrap a
 * ServiceHost's Begin/End pairs for Open and Close, and curry a host, port and id formatter.
 * Shared no-op continuations let closing a host or unsubscribing run fire-and-forget. The timer
 * classes build an async that finishes after a fixed delay: TimedSubscriber receives the
 * continuations from FSharpAsync.FromContinuations, and a one-shot slot lets only the first of
 * timer expiry or outer disposal complete it. Disposing the outer SerialDisposable means
 * cancellation, while an inner SerialDisposable owns the Timer.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.ServiceModel;
using System.Reactive.Disposables;
using System.Threading;

namespace App.Subscriptions
{
    internal static partial class AsyncAdapters
    {
        internal sealed partial class LongToStringFunc : FSharpFunc<long, string>
        {
            /// <summary>
            /// Stores the formatter; Invoke forwards every id to it unchanged, so this wrapper
            /// changes the type of the function but not its result.
            /// </summary>
            [DebuggerNonUserCode]
            internal LongToStringFunc(FSharpFunc<long, string> formatter)
            {
                this.Formatter = formatter;
            }

            public override string Invoke(long id)
            {
                return this.Formatter.Invoke(id);
            }
        }

        [Serializable]
        internal sealed class IntToLongStringFunc : FSharpFunc<int, FSharpFunc<long, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<long, string>> Inner;

            [DebuggerNonUserCode]
            internal IntToLongStringFunc(FSharpFunc<int, FSharpFunc<long, string>> inner)
            {
                this.Inner = inner;
            }

            /// <summary>
            /// Applies the inner curried function to the port and wraps the id-to-string step that
            /// comes back in a new LongToStringFunc, so each partial application yields a fresh
            /// wrapper around the inner result.
            /// </summary>
            public override FSharpFunc<long, string> Invoke(int port)
            {
                FSharpFunc<long, string> func = this.Inner.Invoke(port);
                return new AsyncAdapters.LongToStringFunc(func);
            }
        }

        [Serializable]
        internal sealed class ConsumerUrlFormatter : FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>> Inner;

            [DebuggerNonUserCode]
            internal ConsumerUrlFormatter(FSharpFunc<string, FSharpFunc<int, FSharpFunc<long, string>>> inner)
            {
                this.Inner = inner;
            }

            /// <summary>
            /// First stage of the curry host, then port, then id: a host gives an
            /// IntToLongStringFunc, a port then gives a LongToStringFunc, and an id gives the
            /// string. For example, Invoke(h).Invoke(p).Invoke(7) returns the same value as
            /// Inner.Invoke(h).Invoke(p).Invoke(7).
            /// </summary>
            public override FSharpFunc<int, FSharpFunc<long, string>> Invoke(string host)
            {
                FSharpFunc<int, FSharpFunc<long, string>> func = this.Inner.Invoke(host);
                return new AsyncAdapters.IntToLongStringFunc(func);
            }
        }

		[Serializable]
		internal sealed class BeginOpenInvoker : FSharpFunc<Tuple<AsyncCallback, object>, IAsyncResult>
		{
			public ServiceHost serviceHost;

			[DebuggerNonUserCode]
			internal BeginOpenInvoker(ServiceHost serviceHost)
			{
				this.serviceHost = serviceHost;
			}

			/// <summary>
			/// Unpacks the tuple into the callback and state that BeginOpen takes and returns its
			/// IAsyncResult. That result must later be passed to EndOpen on the same host.
			/// </summary>
			public override IAsyncResult Invoke(Tuple<AsyncCallback, object> tupledArg)
			{
				AsyncCallback asyncCallback = tupledArg.Item1;
				object state = tupledArg.Item2;
				return this.serviceHost.BeginOpen(asyncCallback, state);
			}
		}

		[Serializable]
		internal sealed class EndOpenInvoker : FSharpFunc<IAsyncResult, Unit>
		{
			public ServiceHost serviceHost;

			[DebuggerNonUserCode]
			internal EndOpenInvoker(ServiceHost serviceHost)
			{
				this.serviceHost = serviceHost;
			}

			/// <summary>
			/// EndOpen finishes the open begun by BeginOpenInvoker and rethrows any failure from
			/// it; F# unit is represented as null, hence the null return.
			/// </summary>
			public override Unit Invoke(IAsyncResult result)
			{
				this.serviceHost.EndOpen(result);
				return null;
			}
		}

        [Serializable]
        internal sealed class BeginCloseInvoker : FSharpFunc<Tuple<AsyncCallback, object>, IAsyncResult>
        {
            public ServiceHost serviceHost;

            [DebuggerNonUserCode]
            internal BeginCloseInvoker(ServiceHost serviceHost)
            {
                this.serviceHost = serviceHost;
            }

            /// <summary>
            /// Same shape as BeginOpenInvoker, but starts closing the host; the IAsyncResult
            /// belongs with EndCloseInvoker for the same ServiceHost.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<AsyncCallback, object> tupledArg)
            {
                AsyncCallback asyncCallback = tupledArg.Item1;
                object state = tupledArg.Item2;
                return this.serviceHost.BeginClose(asyncCallback, state);
            }
        }

        [Serializable]
        internal sealed class EndCloseInvoker : FSharpFunc<IAsyncResult, Unit>
        {
            public ServiceHost serviceHost;

            [DebuggerNonUserCode]
            internal EndCloseInvoker(ServiceHost serviceHost)
            {
                this.serviceHost = serviceHost;
            }

            /// <summary>
            /// Finishes the close and rethrows its failure, if any, into the surrounding async;
            /// returns null as unit.
            /// </summary>
            public override Unit Invoke(IAsyncResult result)
            {
                this.serviceHost.EndClose(result);
                return null;
            }
        }

        [Serializable]
        internal sealed class HostCloseSuccess : FSharpFunc<Unit, Unit>
        {
            [DebuggerNonUserCode]
            internal HostCloseSuccess()
            {
            }

            /// <summary>
            /// Success continuation that does nothing; it holds no state, so one shared Instance
            /// serves every close.
            /// </summary>
            public override Unit Invoke(Unit res)
            {
                return null;
            }

            internal static readonly AsyncAdapters.HostCloseSuccess Instance = new AsyncAdapters.HostCloseSuccess();
        }

        [Serializable]
        internal sealed class HostCloseError : FSharpFunc<Exception, Unit>
        {
            [DebuggerNonUserCode]
            internal HostCloseError()
            {
            }

            /// <summary>
            /// Errors are deliberately ignored; the caller gets no signal that closing the host
            /// failed.
            /// </summary>
            public override Unit Invoke(Exception err)
            {
                return null;
            }

            internal static readonly AsyncAdapters.HostCloseError Instance = new AsyncAdapters.HostCloseError();
        }

        [Serializable]
        internal sealed class HostCloseCancel : FSharpFunc<OperationCanceledException, Unit>
        {
            [DebuggerNonUserCode]
            internal HostCloseCancel()
            {
            }

            /// <summary>
            /// Cancel continuation that does nothing, so a cancelled close ends quietly.
            /// </summary>
            public override Unit Invoke(OperationCanceledException err)
            {
                return null;
            }

            internal static readonly AsyncAdapters.HostCloseCancel Instance = new AsyncAdapters.HostCloseCancel();
        }

        [Serializable]
        internal sealed class CloseHostAction
        {
            public ServiceHost serviceHost;

            public CloseHostAction(ServiceHost serviceHost)
            {
                this.serviceHost = serviceHost;
            }

            /// <summary>
            /// Starts closing the host without waiting. The shared no-op continuations mean the
            /// caller returns at once and hears nothing of success, failure or cancellation. The
            /// final null passes no cancellation token, so the default one applies.
            /// </summary>
            internal void Invoke()
            {
                FSharpAsync.StartWithContinuations<Unit>(AsyncAdapters.CloseHostAsync(serviceHost, null), AsyncAdapters.HostCloseSuccess.Instance, AsyncAdapters.HostCloseError.Instance, AsyncAdapters.HostCloseCancel.Instance, null);
            }
        }

		[Serializable]
		internal sealed class UnsubscribeSuccess : FSharpFunc<Unit, Unit>
		{
			[DebuggerNonUserCode]
			internal UnsubscribeSuccess()
			{
			}

			public override Unit Invoke(Unit res)
			{
				return null;
			}

			internal static readonly AsyncAdapters.UnsubscribeSuccess Instance = new AsyncAdapters.UnsubscribeSuccess();
        }

		[Serializable]
		internal sealed class UnsubscribeError : FSharpFunc<Exception, Unit>
		{
			[DebuggerNonUserCode]
			internal UnsubscribeError()
			{
			}

			public override Unit Invoke(Exception err)
			{
				return null;
			}

			internal static readonly AsyncAdapters.UnsubscribeError Instance = new AsyncAdapters.UnsubscribeError();
		}

		[Serializable]
		internal sealed class UnsubscribeCancel : FSharpFunc<OperationCanceledException, Unit>
		{
			[DebuggerNonUserCode]
			internal UnsubscribeCancel()
			{
			}

			public override Unit Invoke(OperationCanceledException err)
			{
				return null;
			}

			internal static readonly AsyncAdapters.UnsubscribeCancel Instance = new AsyncAdapters.UnsubscribeCancel();
		}

		[Serializable]
		internal sealed class SubscriptionUnsubscriber
		{
			public odm.onvif.ISubscriptionManagerAsync subman;

			public SubscriptionUnsubscriber(odm.onvif.ISubscriptionManagerAsync subman)
			{
				this.subman = subman;
			}

			/// <summary>
			/// Starts the Unsubscribe async without waiting, with the shared no-op continuations
			/// and the default cancellation token, as CloseHostAction does for a host.
			/// </summary>
			internal void Invoke()
			{
				FSharpAsync.StartWithContinuations<Unit>(subman.Unsubscribe(), AsyncAdapters.UnsubscribeSuccess.Instance, AsyncAdapters.UnsubscribeError.Instance, AsyncAdapters.UnsubscribeCancel.Instance, null);
			}
		}

		[Serializable]
		internal sealed class DisposeOnCancel : FSharpFunc<Unit, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public SerialDisposable disp;

			[DebuggerNonUserCode]
			internal DisposeOnCancel(SerialDisposable disp)
			{
				this.disp = disp;
			}

			/// <summary>
			/// Disposes the whole SerialDisposable: its current inner disposable is disposed, and
			/// any disposable assigned afterwards is disposed as soon as it is set.
			/// </summary>
			public override Unit Invoke(Unit unitVar)
			{
				this.disp.Dispose();
				return null;
			}
		}

		[Serializable]
		internal sealed class TimerCancelContinuation : FSharpFunc<FSharpFunc<Unit, Unit>, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public SerialDisposable timerSubscription;

			[DebuggerNonUserCode]
			internal TimerCancelContinuation(SerialDisposable timerSubscription)
			{
				this.timerSubscription = timerSubscription;
			}

			/// <summary>
			/// Handler kept in the one-shot slot. It first disposes the SerialDisposable that owns
			/// the timer, stopping it, and only then runs the continuation it is given, whether
			/// success, cancel or failure.
			/// </summary>
			public override Unit Invoke(FSharpFunc<Unit, Unit> cont)
			{
				this.timerSubscription.Dispose();
				return cont.Invoke(null);
			}
		}

		[Serializable]
		internal sealed class ExchangeHandlerContinuation : FSharpFunc<FSharpFunc<Unit, Unit>, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpRef<FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>>> handler;

			[DebuggerNonUserCode]
			internal ExchangeHandlerContinuation(FSharpRef<FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>>> handler)
			{
				this.handler = handler;
			}

			/// <summary>
			/// Takes the pending handler out of the slot and clears it, so only the first caller
			/// runs it; every later call finds None and returns without effect. For example, if the
			/// timer fires and the outer disposable is disposed afterwards, the second call does
			/// nothing and cancel never runs.
			/// </summary>
			public override Unit Invoke(FSharpFunc<Unit, Unit> h)
			{
				FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>> pending;
				// The lock makes reading and clearing the slot one step, since the timer thread
				// and a disposing thread can arrive at the same time.
				lock (this.handler)
				{
					pending = this.handler.contents;
					this.handler.contents = null;
				}
				if (pending == null)
				{
					return null;
				}
				return pending.Value.Invoke(h);
			}
		}

		[Serializable]
		internal sealed class CancelContinuation : FSharpFunc<Unit, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<OperationCanceledException, Unit> cancel;

			[DebuggerNonUserCode]
			internal CancelContinuation(FSharpFunc<OperationCanceledException, Unit> cancel)
			{
				this.cancel = cancel;
			}

			/// <summary>
			/// Creates a new OperationCanceledException on each call and passes it to the async's
			/// cancel continuation.
			/// </summary>
			public override Unit Invoke(Unit unitVar)
			{
				return this.cancel.Invoke(new OperationCanceledException());
			}
		}

		[Serializable]
		internal sealed class CompletionWrapper
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<OperationCanceledException, Unit> cancel;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<FSharpFunc<Unit, Unit>, Unit> CompleteWith;

			public CompletionWrapper(FSharpFunc<OperationCanceledException, Unit> cancel, FSharpFunc<FSharpFunc<Unit, Unit>, Unit> CompleteWith)
			{
				this.cancel = cancel;
				this.CompleteWith = CompleteWith;
			}

			/// <summary>
			/// Runs when the outer SerialDisposable is disposed. It asks the slot to complete with
			/// cancellation, which also disposes the timer if the timer has not already taken the
			/// slot.
			/// </summary>
			internal void Invoke()
			{
				this.CompleteWith.Invoke(new AsyncAdapters.CancelContinuation(this.cancel));
			}
		}

		[Serializable]
		internal sealed class TimerCompletion
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<Unit, Unit> success;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<FSharpFunc<Unit, Unit>, Unit> CompleteWith;

			public TimerCompletion(FSharpFunc<Unit, Unit> success, FSharpFunc<FSharpFunc<Unit, Unit>, Unit> CompleteWith)
			{
				this.success = success;
				this.CompleteWith = CompleteWith;
			}

			/// <summary>
			/// Timer callback; the state argument is ignored. It completes through the same slot
			/// with success, so success runs only if disposal has not claimed the slot first.
			/// </summary>
			internal void Invoke(object state)
			{
				this.CompleteWith.Invoke(this.success);
			}
		}

		[Serializable]
		internal sealed class TimerFailureContinuation : FSharpFunc<Unit, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public FSharpFunc<Exception, Unit> error;

			[DebuggerNonUserCode]
			internal TimerFailureContinuation(FSharpFunc<Exception, Unit> error)
			{
				this.error = error;
			}

			/// <summary>
			/// Reports failure by passing a new Exception with a fixed message to the error
			/// continuation.
			/// </summary>
			public override Unit Invoke(Unit unitVar)
			{
				return this.error.Invoke(new Exception("failed to create timer"));
			}
		}

		[Serializable]
		internal sealed class TimerDisposer
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public Timer TimerHandle;

			public TimerDisposer(Timer timerHandle)
			{
				this.TimerHandle = timerHandle;
			}

			/// <summary>
			/// Runs when the inner SerialDisposable is disposed or its disposable is replaced;
			/// disposing the Timer stops it from scheduling further callbacks.
			/// </summary>
			internal void Invoke()
			{
				try
				{
					this.TimerHandle.Dispose();
				}
				catch (Exception exception)
				{
					object unwrapped = (exception is global::System.Runtime.CompilerServices.RuntimeWrappedException) ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)exception).WrappedException : exception;
					Exception error = (Exception)unwrapped;
				}
			}
		}

		[Serializable]
		internal sealed class TimedSubscriber : FSharpFunc<Tuple<FSharpFunc<Unit, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>, Unit>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public SerialDisposable disp;

			[DebuggerNonUserCode]
			internal TimedSubscriber(SerialDisposable disp)
			{
				this.disp = disp;
			}

			/// <summary>
			/// Called by FromContinuations with the success, error and cancel continuations. The
			/// order matters: the slot exists before the outer disposable is wired, and that is
			/// wired before the timer starts. A disposal or a timer tick at any moment therefore
			/// finds the slot ready.
			/// </summary>
			public override Unit Invoke(Tuple<FSharpFunc<Unit, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>> tupledArg)
			{
				FSharpFunc<Unit, Unit> success = tupledArg.Item1;
				FSharpFunc<Exception, Unit> error = tupledArg.Item2;
				FSharpFunc<OperationCanceledException, Unit> cancel = tupledArg.Item3;
				// This local SerialDisposable is not the field of the same name: the local owns
				// the timer, while the field receives the cancellation hook.
				SerialDisposable disp = new SerialDisposable();
				// The slot starts as Some handler, and whichever side exchanges it first, timer or
				// disposal, gets to run it.
				FSharpRef<FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>>> slot = new FSharpRef<FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>>>(FSharpOption<FSharpFunc<FSharpFunc<Unit, Unit>, Unit>>.Some(new AsyncAdapters.TimerCancelContinuation(disp)));
				FSharpFunc<FSharpFunc<Unit, Unit>, Unit> completeWith = new AsyncAdapters.ExchangeHandlerContinuation(slot);
				// Assigning to the outer SerialDisposable disposes whatever it held before;
				// disposing it later routes cancel through the slot.
				this.disp.Disposable = Disposable.Create(new Action(new AsyncAdapters.CompletionWrapper(cancel, completeWith).Invoke));
				// The timer fires once, 50000 ms (50 seconds) after creation; an infinite period
				// turns off repeating. Reaching success therefore means the full delay ran without
				// cancellation.
				Timer timer = new Timer(new TimerCallback(new AsyncAdapters.TimerCompletion(success, completeWith).Invoke), null, 50000, Timeout.Infinite);
				if (object.ReferenceEquals(timer, null))
				{
					return completeWith.Invoke(new AsyncAdapters.TimerFailureContinuation(error));
				}
				// If the timer already fired and took the slot, the local SerialDisposable is
				// already disposed, so this assignment disposes the timer at once instead of
				// keeping it.
				disp.Disposable = Disposable.Create(new Action(new AsyncAdapters.TimerDisposer(timer).Invoke));
				// Nothing is produced here; the async's outcome arrives later through whichever
				// continuation the slot runs.
				return null;
			}
		}

		[Serializable]
		internal sealed class CompletedAsyncUnit : FSharpFunc<Unit, FSharpAsync<Unit>>
		{
			[DebuggerNonUserCode]
			internal CompletedAsyncUnit()
			{
			}

			/// <summary>
			/// Returns an async that completes at once with unit; it serves as the continuation of
			/// the Bind in DisposableAwaiter.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(Unit unitVar)
			{
				return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
			}

			internal static readonly AsyncAdapters.CompletedAsyncUnit Instance = new AsyncAdapters.CompletedAsyncUnit();
		}

		[Serializable]
		internal sealed class DisposableAwaiter : FSharpFunc<IDisposable, FSharpAsync<Unit>>
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public SerialDisposable disp;

			[DebuggerNonUserCode]
			internal DisposableAwaiter(SerialDisposable disp)
			{
				this.disp = disp;
			}

			/// <summary>
			/// Binds the timed wait to an immediately completed unit async. Each start of the
			/// returned async calls a new TimedSubscriber, which makes a fresh timer and slot and
			/// hooks them into the same outer SerialDisposable.
			/// </summary>
			public override FSharpAsync<Unit> Invoke(IDisposable disposable)
			{
				return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, Unit>(FSharpAsync.FromContinuations<Unit>(new AsyncAdapters.TimedSubscriber(this.disp)), AsyncAdapters.CompletedAsyncUnit.Instance);
			}
		}

		[Serializable]
		internal sealed partial class SubscriptionAwaiter : FSharpFunc<IDisposable, FSharpAsync<Unit>>
		{
			/// <summary>
			/// Holds the caller's SerialDisposable by reference, as DisposableAwaiter does.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			public SerialDisposable disp;

			[DebuggerNonUserCode]
			internal SubscriptionAwaiter(SerialDisposable disp)
			{
				this.disp = disp;
			}
		}
    }
}
