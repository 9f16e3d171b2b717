/*
 * Turns an IObservable<T> into an F# Async that ends through one of three continuations: success,
 * error or cancel. TokenAsyncFunc reads the running computation's cancellation token and hands it
 * to SubscribeAsyncFunc. SubscribeAsyncFunc wraps an ObservableSubscriber in
 * FSharpAsync.FromContinuations. The subscriber registers on the token, keeps the continuations in
 * a locked ref cell, subscribes a CallbackSink to the source and builds a cleanup closure. Error
 * and Cancel empty that cell under its lock, so the first of them to arrive gets the
 * continuations. A second locked cell, the cancellation point, decides whether the cleanup is
 * stored for later or run at once.
 */
using System;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace utils
{
    public static partial class fsharp
    {
        internal sealed partial class CallbackSink<T> : IAsyncSink<ObservedEvent<T>>
        {
            /// <summary>
            /// Returns false when an earlier call already took the callbacks, and true when this
            /// call delivered the error.
            /// </summary>
            bool IAsyncSink<ObservedEvent<T>>.Error(Exception e)
            {
                var taken = TakeCallbacks(callbacks);
                if (taken == null)
                {
                    return false;
                }
                var continuations = taken.Value;
                // The token registration is disposed before the continuation runs, which detaches
                // the cancellation callback once the outcome is decided.
                cancelRegistration.Dispose();
                // The error continuation is built from all three stored callbacks and is then
                // invoked with the exception.
                ErrorContinuation<T>(continuations.Item1, continuations.Item2, continuations.Item3).Invoke(e);
                return true;
            }

            /// <summary>
            /// Same steps as Error, but it routes to the cancel continuation; whichever of the two
            /// empties the cell first wins.
            /// </summary>
            bool IAsyncSink<ObservedEvent<T>>.Cancel(OperationCanceledException e)
            {
                var taken = TakeCallbacks(callbacks);
                if (taken == null)
                {
                    return false;
                }
                var continuations = taken.Value;
                cancelRegistration.Dispose();
                CancelContinuation<T>(continuations.Item1, continuations.Item2, continuations.Item3).Invoke(e);
                return true;
            }

            /// Atomically takes the stored callbacks, leaving nothing behind
            private static FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>> TakeCallbacks(
                FSharpRef<FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>>> cell)
            {
                // Locking on the cell itself makes the read and the clear one step, so two racing
                // callers cannot both see Some.
                lock (cell)
                {
                    var current = cell.Value;
                    // Setting the cell to null (F# None) makes any later call get null and return
                    // false.
                    cell.Value = null;
                    return current;
                }
            }
        }

        /// <summary>
        /// Closure that unsubscribes with the registration, callback cell and source subscription
        /// it captured when it is invoked with unit.
        /// </summary>
        internal sealed class SubscriptionCleanup<T> : FSharpFunc<Unit, Unit>
        {
            public CancellationTokenRegistration cancelRegistration;
            public FSharpRef<FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>>> callbacks;
            public IDisposable disp;

            internal SubscriptionCleanup(
                CancellationTokenRegistration cancelRegistration,
                FSharpRef<FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>>> callbacks,
                IDisposable disp)
            {
                this.cancelRegistration = cancelRegistration;
                this.callbacks = callbacks;
                this.disp = disp;
            }

            public override Unit Invoke(Unit unitVar)
            {
                Unsubscribe<T>(cancelRegistration, callbacks, disp, unitVar);
                // null is how F# unit is returned.
                return null;
            }
        }

        internal sealed class ObservableSubscriber<T> : FSharpFunc<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>, Unit>
        {
            public IObservable<T> Source;
            public CancellationToken Token;

            internal ObservableSubscriber(IObservable<T> source, CancellationToken token)
            {
                Source = source;
                Token = token;
            }

            /// <summary>
            /// tupledArg carries the success, error and cancel continuations that FromContinuations
            /// supplies.
            /// </summary>
            public override Unit Invoke(Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>> tupledArg)
            {
                // The point starts as Initialized; the token callback gets this same cell, so both
                // sides coordinate through it.
                var point = new FSharpRef<CancelationPoint>(CancelationPoint.Initialized);
                // The token is registered before subscribing, so a cancellation that arrives
                // during subscription is still recorded in the point.
                var registration = Token.Register(new Action(new CancelationCallback(point).Invoke));
                // The continuations are wrapped in Some inside a mutable ref cell that the sink
                // and the cleanup share.
                var callbacks = new FSharpRef<FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>>>(
                    FSharpOption<Tuple<FSharpFunc<ObservedEvent<T>, Unit>, FSharpFunc<Exception, Unit>, FSharpFunc<OperationCanceledException, Unit>>>.Some(
                        Tuple.Create(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3)));
                var subscription = SubscribeSink<T>(Source, new CallbackSink<T>(registration, callbacks));
                // The cleanup is built before the lock so that it can be published while the lock
                // is held.
                FSharpFunc<Unit, Unit> cleanup = new SubscriptionCleanup<T>(registration, callbacks, subscription);

                CancelationPoint previous;
                // Under the lock the point becomes Subscribed(cleanup) only if it is still the
                // Initialized instance, which is checked by reference identity.
                lock (point)
                {
                    previous = point.Value;
                    if (ReferenceEquals(previous, CancelationPoint.Initialized))
                    {
                        point.Value = CancelationPoint.NewSubscribed(cleanup);
                    }
                }

                // If the point had already turned Canceled, no other code holds the cleanup, so
                // unsubscribing happens here at once; any other earlier state leads to no action.
                if (previous is CancelationPoint._Canceled)
                {
                    Unsubscribe<T>(registration, callbacks, subscription, null);
                }
                return null;
            }
        }

        internal sealed class SubscribeAsyncFunc<T> : FSharpFunc<CancellationToken, FSharpAsync<ObservedEvent<T>>>
        {
            public IObservable<T> Source;

            internal SubscribeAsyncFunc(IObservable<T> source)
            {
                Source = source;
            }

            /// <summary>
            /// Each Invoke builds a new subscriber, so every run of the returned async subscribes
            /// to the source again.
            /// </summary>
            public override FSharpAsync<ObservedEvent<T>> Invoke(CancellationToken ct)
            {
                return FSharpAsync.FromContinuations<ObservedEvent<T>>(new ObservableSubscriber<T>(Source, ct));
            }
        }

        internal sealed class TokenAsyncFunc<T> : FSharpFunc<Unit, FSharpAsync<ObservedEvent<T>>>
        {
            public IObservable<T> Source;

            internal TokenAsyncFunc(IObservable<T> source)
            {
                Source = source;
            }

            public override FSharpAsync<ObservedEvent<T>> Invoke(Unit unitVar)
            {
                // Binding FSharpAsync.CancellationToken takes the token of whatever computation
                // runs this async, so the subscription follows that caller's cancellation.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<CancellationToken, ObservedEvent<T>>(
                    FSharpAsync.CancellationToken,
                    new SubscribeAsyncFunc<T>(Source));
            }
        }

        /// Represents the continuation for the asynchronous operations
        [AllowNullLiteral]
        public interface IAsyncObserver<T>
        {
            /// Defines behaviour when some value is found in subscription
            void OnSuccess(T result);
            /// Defines behaviour when some unexpexted fault was found in any step of subscription
            void OnError(Exception error);
            /// Defines behaviour when the scheduled operation wasn't done in time
            void OnCancel(OperationCanceledException error);
        }

        /// Represents the continuation for the asynchronous operations
        public interface IAsyncSink<T>
        {
            /// Defines behaviour when some value is found in subscription
            bool Success(T result);
            /// Defines behaviour when some unexpexted fault was found in any step of subscription
            bool Error(Exception error);
            /// Defines behaviour when the scheduled operation wasn't done in time
            bool Cancel(OperationCanceledException error);
        }
    }
}
