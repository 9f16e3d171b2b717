/*
 * Builds WCF channel factories for several ONVIF service contracts as deferred F# async
 * computations. Each takes a useTls flag. For analytics device, event, action engine, replay,
 * subscription manager and Media2, the chain is the same: an Async function delays a Schedule, the
 * Schedule binds a switch to the thread pool and then a Body, and the Body reads the shared
 * NvtSessionFactory's credentials and returns NvtSessionFactory.CreateChannelFactory for its
 * contract. Nothing runs until the returned async is started, and factory construction then
 * happens on a pool thread. Forward classes hold another function of the same shape and pass
 * useTls to it untouched.
 */
using System;
using System.Diagnostics;
using System.Net;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using odm.core;
using RecordingFactory = System.ServiceModel.ChannelFactory<onvif10_recording.RecordingPort>;
using AnalyticsDeviceFactory = System.ServiceModel.ChannelFactory<onvif10_analyticsdevice.AnalyticsDevicePort>;
using EventFactory = System.ServiceModel.ChannelFactory<odm.onvif.IEvent>;
using ActionEngineFactory = System.ServiceModel.ChannelFactory<onvif.services.ActionEnginePort>;
using ReplayFactory = System.ServiceModel.ChannelFactory<onvif10_replay.ReplayPort>;
using SubscriptionManagerFactory = System.ServiceModel.ChannelFactory<odm.onvif.ISubscriptionManager>;
using Media2Factory = System.ServiceModel.ChannelFactory<onvif.services.IMedia2>;

namespace App.Onvif.ChannelFactories
{
    internal static partial class SessionOperations
    {
        #region Recording

        internal sealed partial class RecordingChannelAsync : FSharpFunc<bool, FSharpAsync<RecordingFactory>>
        {
            /// <summary>
            /// Builds the async without running it: Delay only invokes the schedule object when the
            /// computation is started, and it invokes it again on each start, so the captured
            /// session and useTls are reused across runs.
            /// </summary>
            public override FSharpAsync<RecordingFactory> Invoke(bool useTls)
            {
                // The delayed computation is handed to utils.fsharp.WrapAsync, and its result is
                // what callers receive, so whatever that wrapper adds applies to every run of this
                // chain.
                return utils.fsharp.WrapAsync<RecordingFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<RecordingFactory>(
                        new RecordingChannelSchedule(this.@this, useTls)));
            }
        }

        /// <summary>
        /// Adapter with the same signature as the Async classes that delegates to a stored
        /// function, so a caller can hold a fixed object while the real computation is supplied
        /// from outside.
        /// </summary>
        [Serializable]
        internal sealed class RecordingChannelForward : FSharpFunc<bool, FSharpAsync<RecordingFactory>>
        {
            /// <summary>
            /// Target of every Invoke; if it is null, Invoke throws NullReferenceException at call
            /// time rather than inside the async.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<RecordingFactory>> comp;

            /// <summary>
            /// DebuggerNonUserCode makes the debugger treat this constructor as non-user code, so
            /// stepping through object creation skips it.
            /// </summary>
            [DebuggerNonUserCode]
            internal RecordingChannelForward(FSharpFunc<bool, FSharpAsync<RecordingFactory>> comp)
            {
                this.comp = comp;
            }

            /// <summary>
            /// Adds no Delay, thread switch or wrapping of its own; the async returned is exactly
            /// what comp produces for the same useTls.
            /// </summary>
            public override FSharpAsync<RecordingFactory> Invoke(bool useTls)
            {
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Analytics device

        [Serializable]
        internal sealed partial class AnalyticsChannelBody : FSharpFunc<Unit, FSharpAsync<AnalyticsDeviceFactory>>
        {
            /// <summary>
            /// Hidden from debugger variable views; this session object supplies the credentials
            /// read each time the body runs.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            /// <summary>
            /// Copied from the useTls argument given to the Async class and passed unchanged as the
            /// last CreateChannelFactory argument.
            /// </summary>
            public bool useTls;

            /// <summary>
            /// Runs as the continuation after SwitchToThreadPool in the schedule, so the factory is
            /// created on a thread-pool thread rather than on the thread that started the async.
            /// </summary>
            public override FSharpAsync<AnalyticsDeviceFactory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // First CreateChannelFactory argument; every body in this file passes false here.
                bool debug = false;
                // Second argument; false for the analytics device contract, while the event and
                // subscription manager bodies pass true.
                bool security = false;
                // Read when the async runs, not when Invoke(useTls) was called, so credentials
                // assigned to the session in between are seen; with null credentials the third
                // argument below becomes false.
                NetworkCredential credentials = this.@this.credentials;
                // Return wraps a value that is already built, so the factory is created when this
                // Invoke executes. If CreateChannelFactory throws, the exception is raised inside
                // the Bind continuation, so the running async fails instead of returning.
                return builder.Return<AnalyticsDeviceFactory>(
                    NvtSessionFactory.CreateChannelFactory<onvif10_analyticsdevice.AnalyticsDevicePort>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class AnalyticsChannelSchedule : FSharpFunc<Unit, FSharpAsync<AnalyticsDeviceFactory>>
        {
            /// <summary>
            /// Same session reference as the Async class that created this object; passed on to the
            /// body unchanged.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Schedules the body instead of computing the factory itself: the Bind waits for the
            /// thread-pool switch, then invokes the body with unit.
            /// </summary>
            public override FSharpAsync<AnalyticsDeviceFactory> Invoke(Unit unit)
            {
                // A new body object is created on every run of the schedule, each carrying the
                // same session and useTls values.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, AnalyticsDeviceFactory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new AnalyticsChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class AnalyticsChannelAsync : FSharpFunc<bool, FSharpAsync<AnalyticsDeviceFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// useTls is the only per-call input; the session comes from the field, so two calls on
            /// one instance differ only in the TLS flag.
            /// </summary>
            public override FSharpAsync<AnalyticsDeviceFactory> Invoke(bool useTls)
            {
                // Nothing is created at this point: Delay stores the schedule, and the thread
                // switch and factory creation follow only when the wrapped async is started.
                return utils.fsharp.WrapAsync<AnalyticsDeviceFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<AnalyticsDeviceFactory>(
                        new AnalyticsChannelSchedule(this.@this, useTls)));
            }
        }

        [Serializable]
        internal sealed class AnalyticsChannelForward : FSharpFunc<bool, FSharpAsync<AnalyticsDeviceFactory>>
        {
            /// <summary>
            /// Stored function that receives every Invoke call for analytics device factories.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<AnalyticsDeviceFactory>> comp;

            [DebuggerNonUserCode]
            internal AnalyticsChannelForward(FSharpFunc<bool, FSharpAsync<AnalyticsDeviceFactory>> comp)
            {
                this.comp = comp;
            }

            public override FSharpAsync<AnalyticsDeviceFactory> Invoke(bool useTls)
            {
                // Straight pass-through: useTls true yields whatever comp returns for true, with
                // no extra scheduling.
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Event

        [Serializable]
        internal sealed partial class EventChannelBody : FSharpFunc<Unit, FSharpAsync<EventFactory>>
        {
            /// <summary>
            /// Session whose credentials field decides, at run time, whether the event factory is
            /// asked to use credentials.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Executes on a pool thread after the schedule's switch; builds the event contract
            /// factory from the fixed flags below.
            /// </summary>
            public override FSharpAsync<EventFactory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                bool debug = false;
                // True here and in the subscription manager body, unlike the other contracts, so
                // event and subscription factories are built with a different second argument.
                bool security = true;
                // A null check only: the third argument is true for any non-null credential
                // object, whatever its user name or password contains.
                NetworkCredential credentials = this.@this.credentials;
                return builder.Return<EventFactory>(
                    NvtSessionFactory.CreateChannelFactory<odm.onvif.IEvent>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class EventChannelSchedule : FSharpFunc<Unit, FSharpAsync<EventFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            public override FSharpAsync<EventFactory> Invoke(Unit unit)
            {
                // Bind orders the steps: the switch completes first, and the event body runs only
                // afterwards on the pool thread.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, EventFactory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new EventChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class EventChannelAsync : FSharpFunc<bool, FSharpAsync<EventFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// Each call returns a new deferred computation; starting it twice runs the schedule
            /// twice and calls CreateChannelFactory twice.
            /// </summary>
            public override FSharpAsync<EventFactory> Invoke(bool useTls)
            {
                return utils.fsharp.WrapAsync<EventFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<EventFactory>(
                        new EventChannelSchedule(this.@this, useTls)));
            }
        }

        [Serializable]
        internal sealed class EventChannelForward : FSharpFunc<bool, FSharpAsync<EventFactory>>
        {
            /// <summary>
            /// Delegate target for event factory requests; Invoke returns its result directly.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<EventFactory>> comp;

            [DebuggerNonUserCode]
            internal EventChannelForward(FSharpFunc<bool, FSharpAsync<EventFactory>> comp)
            {
                this.comp = comp;
            }

            public override FSharpAsync<EventFactory> Invoke(bool useTls)
            {
                // Passes useTls through unchanged, so TLS selection rests entirely with comp.
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Action engine

        [Serializable]
        internal sealed partial class ActionEngineChannelBody : FSharpFunc<Unit, FSharpAsync<ActionEngineFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Same flow as the analytics body, but for the action engine contract; reached only
            /// through the schedule's Bind.
            /// </summary>
            public override FSharpAsync<ActionEngineFactory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                bool debug = false;
                // False for the action engine, matching analytics device, replay and Media2.
                bool security = false;
                NetworkCredential credentials = this.@this.credentials;
                // The credential test and useTls are the only inputs that vary between runs; debug
                // and security are fixed for this contract.
                return builder.Return<ActionEngineFactory>(
                    NvtSessionFactory.CreateChannelFactory<onvif.services.ActionEnginePort>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class ActionEngineChannelSchedule : FSharpFunc<Unit, FSharpAsync<ActionEngineFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            public override FSharpAsync<ActionEngineFactory> Invoke(Unit unit)
            {
                // The thread-pool hop comes before the body, so a caller started from a UI or
                // other thread does not build the factory on that thread.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, ActionEngineFactory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new ActionEngineChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class ActionEngineChannelAsync : FSharpFunc<bool, FSharpAsync<ActionEngineFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// Each call pairs this instance's session with the given flag; a call with false and a
            /// call with true share the session but give separate computations.
            /// </summary>
            public override FSharpAsync<ActionEngineFactory> Invoke(bool useTls)
            {
                return utils.fsharp.WrapAsync<ActionEngineFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ActionEngineFactory>(
                        new ActionEngineChannelSchedule(this.@this, useTls)));
            }
        }

        [Serializable]
        internal sealed class ActionEngineChannelForward : FSharpFunc<bool, FSharpAsync<ActionEngineFactory>>
        {
            /// <summary>
            /// Delegate target for action engine factory requests.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<ActionEngineFactory>> comp;

            [DebuggerNonUserCode]
            internal ActionEngineChannelForward(FSharpFunc<bool, FSharpAsync<ActionEngineFactory>> comp)
            {
                this.comp = comp;
            }

            public override FSharpAsync<ActionEngineFactory> Invoke(bool useTls)
            {
                // Forwards without catching anything, so failures in comp's async reach the caller
                // unchanged.
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Replay

        [Serializable]
        internal sealed partial class ReplayChannelBody : FSharpFunc<Unit, FSharpAsync<ReplayFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Builds the replay contract factory on the pool thread once the schedule's switch has
            /// completed.
            /// </summary>
            public override FSharpAsync<ReplayFactory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                bool debug = false;
                // Replay factories use false as the second argument, the same as recording-related
                // analytics and media contracts in this file.
                bool security = false;
                NetworkCredential credentials = this.@this.credentials;
                // Return only lifts the finished factory into the async; nothing else happens
                // after CreateChannelFactory returns.
                return builder.Return<ReplayFactory>(
                    NvtSessionFactory.CreateChannelFactory<onvif10_replay.ReplayPort>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class ReplayChannelSchedule : FSharpFunc<Unit, FSharpAsync<ReplayFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            public override FSharpAsync<ReplayFactory> Invoke(Unit unit)
            {
                // Same two-step Bind as the other schedules: switch to the pool, then run the
                // replay body.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, ReplayFactory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new ReplayChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class ReplayChannelAsync : FSharpFunc<bool, FSharpAsync<ReplayFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// Defers all work: no credentials are read until the returned async is run.
            /// </summary>
            public override FSharpAsync<ReplayFactory> Invoke(bool useTls)
            {
                return utils.fsharp.WrapAsync<ReplayFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ReplayFactory>(
                        new ReplayChannelSchedule(this.@this, useTls)));
            }
        }

        [Serializable]
        internal sealed class ReplayChannelForward : FSharpFunc<bool, FSharpAsync<ReplayFactory>>
        {
            /// <summary>
            /// Delegate target for replay factory requests.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<ReplayFactory>> comp;

            [DebuggerNonUserCode]
            internal ReplayChannelForward(FSharpFunc<bool, FSharpAsync<ReplayFactory>> comp)
            {
                this.comp = comp;
            }

            public override FSharpAsync<ReplayFactory> Invoke(bool useTls)
            {
                // Returns comp's async as is for the given useTls.
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Subscription manager

        [Serializable]
        internal sealed partial class SubscriptionChannelBody : FSharpFunc<Unit, FSharpAsync<SubscriptionManagerFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Builds the subscription manager factory; like the event body, it passes security as
            /// true.
            /// </summary>
            public override FSharpAsync<SubscriptionManagerFactory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                bool debug = false;
                // Matches the event body's value; the two contracts differ only in the type
                // argument.
                bool security = true;
                // Read at run time, so clearing the session's credentials before the async starts
                // makes the third argument false.
                NetworkCredential credentials = this.@this.credentials;
                return builder.Return<SubscriptionManagerFactory>(
                    NvtSessionFactory.CreateChannelFactory<odm.onvif.ISubscriptionManager>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class SubscriptionChannelSchedule : FSharpFunc<Unit, FSharpAsync<SubscriptionManagerFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            public override FSharpAsync<SubscriptionManagerFactory> Invoke(Unit unit)
            {
                // Ensures the subscription factory is created after the thread-pool switch and
                // never on the caller's thread.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, SubscriptionManagerFactory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new SubscriptionChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class SubscriptionChannelAsync : FSharpFunc<bool, FSharpAsync<SubscriptionManagerFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// Same shape as the other Async classes; only the contract type in the chain differs.
            /// </summary>
            public override FSharpAsync<SubscriptionManagerFactory> Invoke(bool useTls)
            {
                return utils.fsharp.WrapAsync<SubscriptionManagerFactory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<SubscriptionManagerFactory>(
                        new SubscriptionChannelSchedule(this.@this, useTls)));
            }
        }

        [Serializable]
        internal sealed class SubscriptionChannelForward : FSharpFunc<bool, FSharpAsync<SubscriptionManagerFactory>>
        {
            /// <summary>
            /// Delegate target for subscription manager factory requests.
            /// </summary>
            public FSharpFunc<bool, FSharpAsync<SubscriptionManagerFactory>> comp;

            [DebuggerNonUserCode]
            internal SubscriptionChannelForward(FSharpFunc<bool, FSharpAsync<SubscriptionManagerFactory>> comp)
            {
                this.comp = comp;
            }

            public override FSharpAsync<SubscriptionManagerFactory> Invoke(bool useTls)
            {
                // Pure delegation; useTls reaches comp unchanged.
                return comp.Invoke(useTls);
            }
        }

        #endregion

        #region Media2

        [Serializable]
        internal sealed partial class Media2ChannelBody : FSharpFunc<Unit, FSharpAsync<Media2Factory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            /// <summary>
            /// Builds the Media2 contract factory on the pool thread after the schedule's switch.
            /// </summary>
            public override FSharpAsync<Media2Factory> Invoke(Unit unit)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                bool debug = false;
                // False for Media2, as for every contract other than event and subscription
                // manager.
                bool security = false;
                NetworkCredential credentials = this.@this.credentials;
                // The third argument reflects only whether credentials were non-null at this
                // moment of the run.
                return builder.Return<Media2Factory>(
                    NvtSessionFactory.CreateChannelFactory<onvif.services.IMedia2>(
                        debug, security, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed partial class Media2ChannelSchedule : FSharpFunc<Unit, FSharpAsync<Media2Factory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            public override FSharpAsync<Media2Factory> Invoke(Unit unit)
            {
                // Orders the Media2 work like the others: thread-pool switch first, then the body.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, Media2Factory>(
                    FSharpAsync.SwitchToThreadPool(),
                    new Media2ChannelBody(this.@this, useTls));
            }
        }

        [Serializable]
        internal sealed partial class Media2ChannelAsync : FSharpFunc<bool, FSharpAsync<Media2Factory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;

            /// <summary>
            /// Returns a deferred Media2 computation; no Media2 factory exists until a caller
            /// starts it.
            /// </summary>
            public override FSharpAsync<Media2Factory> Invoke(bool useTls)
            {
                return utils.fsharp.WrapAsync<Media2Factory>(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Media2Factory>(
                        new Media2ChannelSchedule(this.@this, useTls)));
            }
        }

        #endregion
    }
}
