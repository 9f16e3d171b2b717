/*
 * Wraps the asynchronous Begin/End calls of an ONVIF media service client as F# async workflows.
 * The workflows add or remove a profile's audio encoder, audio source, PTZ and video analytics
 * configurations. Each operation is built from small function objects. A Begin adapter passes the
 * request, callback and state to the proxy's Begin method. An End adapter finishes the call
 * through the proxy's End method. A shared Done continuation drops the response and returns unit.
 * An Async object builds the request from its tokens, joins Begin and End with
 * FSharpAsync.FromBeginEnd, and binds the result to Done. Each adapter holds a reference to the
 * proxy it is given, and the Async objects read that proxy from their owning object.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace App.Onvif.ChannelFactories
{
    internal static partial class MediaAsyncHelpers
    {
        internal sealed partial class AddAudioEncoderConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Invoke only builds the workflow; nothing goes on the wire until the caller starts
            /// the returned async. The request object and its two tokens are fixed at this point,
            /// so later changes to profToken or configToken do not affect a workflow already
            /// returned.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.AddAudioEncoderConfigurationRequest request = new onvif10_media.AddAudioEncoderConfigurationRequest();
                request.ProfileToken = this.profToken;
                request.ConfigurationToken = this.configToken;
                // The default async builder supplies Bind, which runs the FromBeginEnd call and
                // then feeds its response to the Done continuation.
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                // The Begin adapter receives the proxy read from the owning object at this moment.
                MediaAsyncHelpers.AddAudioEncoderConfigurationBeginFunc beginFunc = new MediaAsyncHelpers.AddAudioEncoderConfigurationBeginFunc(proxy);
                // The proxy field is read again for the End adapter, so Begin and End use whatever
                // client the owner holds when each adapter is built; normally the two reads give
                // the same instance.
                proxy = this.@this.proxy;
                // The null fourth argument is an absent F# option, so no cancellation action is
                // registered. An exception thrown by the End call becomes the exception of the
                // returned async rather than being raised here.
                return defaultAsyncBuilder.Bind<onvif10_media.AddAudioEncoderConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.AddAudioEncoderConfigurationRequest, onvif10_media.AddAudioEncoderConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.AddAudioEncoderConfigurationEndFunc(proxy), null), MediaAsyncHelpers.AddAudioEncoderConfigurationDoneFunc.Instance);
            }
        }
        /// <summary>
        /// Adapts the proxy's three-argument Begin method to the single tupled argument that
        /// FSharpAsync.FromBeginEnd passes to its begin function.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioEncoderConfigurationBegin : FSharpFunc<Tuple<onvif10_media.RemoveAudioEncoderConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            /// <summary>
            /// Set once by the constructor; Invoke issues the call on this client.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemoveAudioEncoderConfigurationBegin(onvif10_media.Media proxy)
            {
                // The proxy is stored as given; a null proxy only fails later, when Invoke calls
                // through it.
                this.proxy = proxy;
            }
            /// <summary>
            /// The callback and state come from FromBeginEnd and must reach the proxy unchanged.
            /// That callback is how the async learns the call has finished and resumes into the End
            /// adapter.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_media.RemoveAudioEncoderConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.RemoveAudioEncoderConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginRemoveAudioEncoderConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// Finishes the call that the Begin adapter started. FromBeginEnd gives it the IAsyncResult
        /// returned by Begin.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioEncoderConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.RemoveAudioEncoderConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemoveAudioEncoderConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Blocks only if the call has not completed. Service faults or transport errors raised
            /// by the End method surface here and end the workflow with that exception.
            /// </summary>
            public override onvif10_media.RemoveAudioEncoderConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndRemoveAudioEncoderConfiguration(result);
            }
        }
        /// <summary>
        /// Continuation bound after the removal call; it turns any response into a finished unit
        /// workflow.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioEncoderConfigurationDone : FSharpFunc<onvif10_media.RemoveAudioEncoderConfigurationResponse, FSharpAsync<Unit>>
        {
            /// <summary>
            /// The continuation keeps no state, so one shared instance serves every workflow.
            /// </summary>
            internal static readonly MediaAsyncHelpers.RemoveAudioEncoderConfigurationDone Instance = new MediaAsyncHelpers.RemoveAudioEncoderConfigurationDone();
            [DebuggerNonUserCode]
            internal RemoveAudioEncoderConfigurationDone()
            {
            }
            /// <summary>
            /// The response is ignored, so the caller sees only success, or an exception raised by
            /// the End step.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(onvif10_media.RemoveAudioEncoderConfigurationResponse response)
            {
                // Null is the runtime value of F# unit, so this is an already completed async
                // returning unit.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
            }
        }
        /// <summary>
        /// Builds the removal workflow for a profile's audio encoder configuration. Only the
        /// profile token is needed, because the request names no configuration.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioEncoderConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Owning media client object; its proxy field is read on each Invoke, not captured
            /// once.
            /// </summary>
            public odm.onvif.MediaAsync @this;
            /// <summary>
            /// Copied as-is into the request's ProfileToken; this class passes null through
            /// unchanged.
            /// </summary>
            public string profToken;
            /// <summary>
            /// Follows the same build-then-bind path as the add operation, with a one-token
            /// request.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.RemoveAudioEncoderConfigurationRequest request = new onvif10_media.RemoveAudioEncoderConfigurationRequest();
                request.ProfileToken = this.profToken;
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                MediaAsyncHelpers.RemoveAudioEncoderConfigurationBegin beginFunc = new MediaAsyncHelpers.RemoveAudioEncoderConfigurationBegin(proxy);
                proxy = this.@this.proxy;
                // Starting the returned async runs Begin, waits for the callback, runs End, then
                // the Done continuation; the result is unit.
                return defaultAsyncBuilder.Bind<onvif10_media.RemoveAudioEncoderConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.RemoveAudioEncoderConfigurationRequest, onvif10_media.RemoveAudioEncoderConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.RemoveAudioEncoderConfigurationEnd(proxy), null), MediaAsyncHelpers.RemoveAudioEncoderConfigurationDone.Instance);
            }
        }
        /// <summary>
        /// Begin adapter for adding an audio source configuration to a profile; it unpacks the
        /// tuple from FromBeginEnd the same way as the audio encoder adapters.
        /// </summary>
        [Serializable]
        internal sealed class AddAudioSourceConfigurationBegin : FSharpFunc<Tuple<onvif10_media.AddAudioSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddAudioSourceConfigurationBegin(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Returns the proxy's IAsyncResult directly; FromBeginEnd hands that same object to
            /// the matching End adapter.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_media.AddAudioSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.AddAudioSourceConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginAddAudioSourceConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// End adapter for the audio source add call, holding the proxy it was constructed with.
        /// </summary>
        [Serializable]
        internal sealed class AddAudioSourceConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.AddAudioSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddAudioSourceConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Returns the typed response that the Done continuation later discards.
            /// </summary>
            public override onvif10_media.AddAudioSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndAddAudioSourceConfiguration(result);
            }
        }
        /// <summary>
        /// Unit-returning continuation for the audio source add call; it has no fields.
        /// </summary>
        [Serializable]
        internal sealed class AddAudioSourceConfigurationDone : FSharpFunc<onvif10_media.AddAudioSourceConfigurationResponse, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Shared singleton, since every invocation would behave the same.
            /// </summary>
            internal static readonly MediaAsyncHelpers.AddAudioSourceConfigurationDone Instance = new MediaAsyncHelpers.AddAudioSourceConfigurationDone();
            [DebuggerNonUserCode]
            internal AddAudioSourceConfigurationDone()
            {
            }
            public override FSharpAsync<Unit> Invoke(onvif10_media.AddAudioSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
            }
        }
        /// <summary>
        /// Workflow factory for attaching an audio source configuration, identified by configToken,
        /// to the profile identified by profToken.
        /// </summary>
        [Serializable]
        internal sealed class AddAudioSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public odm.onvif.MediaAsync @this;
            public string profToken;
            public string configToken;
            /// <summary>
            /// Invoking twice yields two independent workflows, each with its own request object,
            /// and each sends its own request when started.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.AddAudioSourceConfigurationRequest request = new onvif10_media.AddAudioSourceConfigurationRequest();
                request.ProfileToken = this.profToken;
                request.ConfigurationToken = this.configToken;
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                MediaAsyncHelpers.AddAudioSourceConfigurationBegin beginFunc = new MediaAsyncHelpers.AddAudioSourceConfigurationBegin(proxy);
                proxy = this.@this.proxy;
                // The result type of the whole workflow is unit; the response type appears only
                // between the End adapter and Done.
                return defaultAsyncBuilder.Bind<onvif10_media.AddAudioSourceConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.AddAudioSourceConfigurationRequest, onvif10_media.AddAudioSourceConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.AddAudioSourceConfigurationEnd(proxy), null), MediaAsyncHelpers.AddAudioSourceConfigurationDone.Instance);
            }
        }
        /// <summary>
        /// Begin adapter for detaching the audio source configuration from a profile.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioSourceConfigurationBegin : FSharpFunc<Tuple<onvif10_media.RemoveAudioSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemoveAudioSourceConfigurationBegin(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// The state object is forwarded unchanged; FromBeginEnd passes null for it.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_media.RemoveAudioSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.RemoveAudioSourceConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginRemoveAudioSourceConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// End adapter matching the audio source removal Begin adapter.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioSourceConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.RemoveAudioSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemoveAudioSourceConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// The IAsyncResult must be the one returned by the matching Begin call on this same
            /// proxy.
            /// </summary>
            public override onvif10_media.RemoveAudioSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndRemoveAudioSourceConfiguration(result);
            }
        }
        /// <summary>
        /// Continuation that finishes the audio source removal workflow with unit.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioSourceConfigurationDone : FSharpFunc<onvif10_media.RemoveAudioSourceConfigurationResponse, FSharpAsync<Unit>>
        {
            internal static readonly MediaAsyncHelpers.RemoveAudioSourceConfigurationDone Instance = new MediaAsyncHelpers.RemoveAudioSourceConfigurationDone();
            [DebuggerNonUserCode]
            internal RemoveAudioSourceConfigurationDone()
            {
            }
            public override FSharpAsync<Unit> Invoke(onvif10_media.RemoveAudioSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
            }
        }
        /// <summary>
        /// Removal workflow for a profile's audio source configuration; only profToken is placed in
        /// the request.
        /// </summary>
        [Serializable]
        internal sealed class RemoveAudioSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public odm.onvif.MediaAsync @this;
            public string profToken;
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.RemoveAudioSourceConfigurationRequest request = new onvif10_media.RemoveAudioSourceConfigurationRequest();
                request.ProfileToken = this.profToken;
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                MediaAsyncHelpers.RemoveAudioSourceConfigurationBegin beginFunc = new MediaAsyncHelpers.RemoveAudioSourceConfigurationBegin(proxy);
                proxy = this.@this.proxy;
                // As with the other operations, no cancellation action is registered with
                // FromBeginEnd.
                return defaultAsyncBuilder.Bind<onvif10_media.RemoveAudioSourceConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.RemoveAudioSourceConfigurationRequest, onvif10_media.RemoveAudioSourceConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.RemoveAudioSourceConfigurationEnd(proxy), null), MediaAsyncHelpers.RemoveAudioSourceConfigurationDone.Instance);
            }
        }
        /// <summary>
        /// Begin adapter for adding a PTZ configuration; it calls the proxy's
        /// BeginAddPTZConfiguration.
        /// </summary>
        [Serializable]
        internal sealed class AddPtzConfigurationBegin : FSharpFunc<Tuple<onvif10_media.AddPTZConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddPtzConfigurationBegin(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Splits the tuple into request, callback and state in the order the proxy's Begin
            /// method expects.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_media.AddPTZConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.AddPTZConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginAddPTZConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// End adapter for the PTZ add call.
        /// </summary>
        [Serializable]
        internal sealed class AddPtzConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.AddPTZConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddPtzConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            public override onvif10_media.AddPTZConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndAddPTZConfiguration(result);
            }
        }
        /// <summary>
        /// Continuation that ignores the PTZ add response.
        /// </summary>
        [Serializable]
        internal sealed class AddPtzConfigurationDone : FSharpFunc<onvif10_media.AddPTZConfigurationResponse, FSharpAsync<Unit>>
        {
            internal static readonly MediaAsyncHelpers.AddPtzConfigurationDone Instance = new MediaAsyncHelpers.AddPtzConfigurationDone();
            [DebuggerNonUserCode]
            internal AddPtzConfigurationDone()
            {
            }
            public override FSharpAsync<Unit> Invoke(onvif10_media.AddPTZConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
            }
        }
        /// <summary>
        /// Workflow factory for attaching the PTZ configuration named by configToken to the profile
        /// named by profToken.
        /// </summary>
        [Serializable]
        internal sealed class AddPtzConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public odm.onvif.MediaAsync @this;
            public string profToken;
            public string configToken;
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.AddPTZConfigurationRequest request = new onvif10_media.AddPTZConfigurationRequest();
                request.ProfileToken = this.profToken;
                request.ConfigurationToken = this.configToken;
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                MediaAsyncHelpers.AddPtzConfigurationBegin beginFunc = new MediaAsyncHelpers.AddPtzConfigurationBegin(proxy);
                proxy = this.@this.proxy;
                // Binding to the shared Done instance means the workflow's own value is always
                // unit, whatever the device returns.
                return defaultAsyncBuilder.Bind<onvif10_media.AddPTZConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.AddPTZConfigurationRequest, onvif10_media.AddPTZConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.AddPtzConfigurationEnd(proxy), null), MediaAsyncHelpers.AddPtzConfigurationDone.Instance);
            }
        }
        /// <summary>
        /// Begin adapter for detaching the PTZ configuration from a profile.
        /// </summary>
        [Serializable]
        internal sealed class RemovePtzConfigurationBegin : FSharpFunc<Tuple<onvif10_media.RemovePTZConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemovePtzConfigurationBegin(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            public override IAsyncResult Invoke(Tuple<onvif10_media.RemovePTZConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.RemovePTZConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginRemovePTZConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// End adapter for PTZ removal; the response comes from the proxy's
        /// EndRemovePTZConfiguration.
        /// </summary>
        [Serializable]
        internal sealed class RemovePtzConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.RemovePTZConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal RemovePtzConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            public override onvif10_media.RemovePTZConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndRemovePTZConfiguration(result);
            }
        }
        /// <summary>
        /// Continuation that finishes the PTZ removal workflow with unit.
        /// </summary>
        [Serializable]
        internal sealed class RemovePtzConfigurationDone : FSharpFunc<onvif10_media.RemovePTZConfigurationResponse, FSharpAsync<Unit>>
        {
            internal static readonly MediaAsyncHelpers.RemovePtzConfigurationDone Instance = new MediaAsyncHelpers.RemovePtzConfigurationDone();
            [DebuggerNonUserCode]
            internal RemovePtzConfigurationDone()
            {
            }
            public override FSharpAsync<Unit> Invoke(onvif10_media.RemovePTZConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
            }
        }
        /// <summary>
        /// Removal workflow for a profile's PTZ configuration, keyed only by profToken.
        /// ValidateProfileTokenAsync below also creates instances of this class.
        /// </summary>
        [Serializable]
        internal sealed class RemovePtzConfigurationAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public odm.onvif.MediaAsync @this;
            public string profToken;
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                onvif10_media.RemovePTZConfigurationRequest request = new onvif10_media.RemovePTZConfigurationRequest();
                request.ProfileToken = this.profToken;
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_media.Media proxy = this.@this.proxy;
                MediaAsyncHelpers.RemovePtzConfigurationBegin beginFunc = new MediaAsyncHelpers.RemovePtzConfigurationBegin(proxy);
                proxy = this.@this.proxy;
                return defaultAsyncBuilder.Bind<onvif10_media.RemovePTZConfigurationResponse, Unit>(FSharpAsync.FromBeginEnd<onvif10_media.RemovePTZConfigurationRequest, onvif10_media.RemovePTZConfigurationResponse>(request, beginFunc, new MediaAsyncHelpers.RemovePtzConfigurationEnd(proxy), null), MediaAsyncHelpers.RemovePtzConfigurationDone.Instance);
            }
        }
        /// <summary>
        /// Checks the profile token for null and, only if it is set, runs the PTZ removal workflow
        /// for that profile.
        /// </summary>
        [Serializable]
        internal sealed class ValidateProfileTokenAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public odm.onvif.MediaAsync @this;
            public string profToken;
            /// <summary>
            /// This runs when the delayed workflow starts. A null token makes Invoke throw
            /// ArgumentNullException before any request is built. A token such as "P1" yields an
            /// empty step followed by a removal request carrying "P1".
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                FSharpAsync<Unit> check;
                if (object.ReferenceEquals(this.profToken, null))
                {
                    throw new ArgumentNullException("profToken");
                }
                else
                {
                    // Zero is a workflow that finishes at once with unit, so when the token is
                    // present the check adds no wait before the removal.
                    check = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // Delay builds the removal object only after the check step finishes. The new
                // object copies the owner and token, so the removal uses the token value held at
                // this point.
                return defaultAsyncBuilder.Combine<Unit>(check, ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new MediaAsyncHelpers.RemovePtzConfigurationAsync { @this = this.@this, profToken = this.profToken }));
            }
        }
        /// <summary>
        /// Begin adapter for adding a video analytics configuration to a profile.
        /// </summary>
        [Serializable]
        internal sealed class AddVideoAnalyticsConfigurationBegin : FSharpFunc<Tuple<onvif10_media.AddVideoAnalyticsConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddVideoAnalyticsConfigurationBegin(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Forwards the tupled arguments to BeginAddVideoAnalyticsConfiguration on the stored
            /// proxy.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_media.AddVideoAnalyticsConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_media.AddVideoAnalyticsConfigurationRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                object state = tupledArg.Item3;
                return this.proxy.BeginAddVideoAnalyticsConfiguration(request, callback, state);
            }
        }
        /// <summary>
        /// End adapter for the video analytics add call.
        /// </summary>
        [Serializable]
        internal sealed class AddVideoAnalyticsConfigurationEnd : FSharpFunc<IAsyncResult, onvif10_media.AddVideoAnalyticsConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_media.Media proxy;
            [DebuggerNonUserCode]
            internal AddVideoAnalyticsConfigurationEnd(onvif10_media.Media proxy)
            {
                this.proxy = proxy;
            }
            /// <summary>
            /// Errors reported by the device for this call are raised here and propagate through
            /// the workflow.
            /// </summary>
            public override onvif10_media.AddVideoAnalyticsConfigurationResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndAddVideoAnalyticsConfiguration(result);
            }
        }
        [Serializable]
        internal sealed partial class AddVideoAnalyticsConfigurationDone : FSharpFunc<onvif10_media.AddVideoAnalyticsConfigurationResponse, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Parameterless, with no fields, like the other Done continuations, which are each
            /// shared through a single static Instance.
            /// </summary>
            [DebuggerNonUserCode]
            internal AddVideoAnalyticsConfigurationDone()
            {
            }
        }
    }
}
