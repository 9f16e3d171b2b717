/*
 * Turns each Begin/End operation of a DeviceIOPort proxy into an F# async computation that yields
 * that operation's response. Each operation has four cooperating function objects. The Async
 * object holds a DeviceIoAsync and a request. When invoked, it hands the request to
 * FSharpAsync.FromBeginEnd together with a new Begin wrapper and a new End wrapper, both built
 * from @this.proxy, and binds the result to a shared Return instance that passes the End result
 * through unchanged. Nothing reaches the proxy until the returned async is run. When it runs,
 * FromBeginEnd calls Begin with the request, its own callback and a state object, then calls End
 * with the IAsyncResult after that callback fires. The 21 operations repeat this shape, varying
 * only the request and response types and the proxy method.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using odm.onvif;
using onvif10_deviceio;

namespace App.Onvif.ChannelFactories
{
    /// <summary>
    /// Only groups the nested function classes and has no members of its own. For each operation,
    /// the Async class is the one a caller creates, filling its two public fields before invoking
    /// it with Unit.
    /// </summary>
    internal static class AsyncOperations
    {
        /// <summary>
        /// Adapts BeginGetServiceCapabilities to the begin-function shape that
        /// FSharpAsync.FromBeginEnd expects. That shape is one function from a (request, callback,
        /// state) tuple to an IAsyncResult, so the proxy method can be driven by the F# async
        /// machinery.
        /// </summary>
        [Serializable]
        internal sealed class GetServiceCapabilitiesBeginCall : FSharpFunc<Tuple<GetServiceCapabilitiesRequest, AsyncCallback, object>, IAsyncResult>
        {
            /// <summary>
            /// The proxy whose Begin method is called. It is assigned once by the constructor and
            /// hidden from debugger variable windows.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetServiceCapabilitiesBeginCall(DeviceIOPort proxy)
            {
                // Captures the proxy when the wrapper is built, so this wrapper keeps using the
                // same proxy even if the field it was read from changes afterwards.
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetServiceCapabilitiesRequest, AsyncCallback, object> tupledArg)
            {
                // Unpacks the tuple in order: Item1 is the request, Item2 is the callback
                // FromBeginEnd uses to learn of completion, and Item3 is its state object. All
                // three are forwarded unchanged, and the returned IAsyncResult is what
                // FromBeginEnd later passes to the End wrapper.
                return proxy.BeginGetServiceCapabilities(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// Completes the exchange started by the Begin wrapper. FromBeginEnd invokes it only after
        /// its callback has fired, passing the IAsyncResult that Begin returned.
        /// </summary>
        [Serializable]
        internal sealed class GetServiceCapabilitiesEndCall : FSharpFunc<IAsyncResult, GetServiceCapabilitiesResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetServiceCapabilitiesEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetServiceCapabilitiesResponse Invoke(IAsyncResult result)
            {
                // Returns the device's response. An exception thrown by EndGetServiceCapabilities
                // does not come back as a value; it becomes the failure of the whole async
                // computation.
                return proxy.EndGetServiceCapabilities(result);
            }
        }

        /// <summary>
        /// Continuation used by Bind in the Async class. It lifts the finished response back into
        /// an async so the composed computation yields exactly what the End call produced.
        /// </summary>
        [Serializable]
        internal sealed class GetServiceCapabilitiesReturn : FSharpFunc<GetServiceCapabilitiesResponse, FSharpAsync<GetServiceCapabilitiesResponse>>
        {
            [DebuggerNonUserCode]
            internal GetServiceCapabilitiesReturn()
            {
            }

            public override FSharpAsync<GetServiceCapabilitiesResponse> Invoke(GetServiceCapabilitiesResponse response)
            {
                // Return wraps the value without further work or waiting, so the response passes
                // through unchanged; a null response would be passed on as null.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// One instance is created at type initialisation and shared by every call, which works
            /// because the class has no fields.
            /// </summary>
            internal static readonly GetServiceCapabilitiesReturn Instance = new GetServiceCapabilitiesReturn();
        }

        [Serializable]
        internal sealed class GetServiceCapabilitiesAsync : FSharpFunc<Unit, FSharpAsync<GetServiceCapabilitiesResponse>>
        {
            /// <summary>
            /// Supplies the proxy. It is read inside Invoke rather than when the object is filled
            /// in, so a null here makes Invoke throw NullReferenceException.
            /// </summary>
            public DeviceIoAsync @this;
            /// <summary>
            /// The request sent to the device, passed as is as the argument FromBeginEnd forwards
            /// to the Begin wrapper.
            /// </summary>
            public GetServiceCapabilitiesRequest request;

            public override FSharpAsync<GetServiceCapabilitiesResponse> Invoke(Unit unitVar)
            {
                // The default F# async builder, used here only for the Bind below.
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Builds, without starting, a computation that calls Begin with the request when
                // it runs and End when the callback fires. @this.proxy is read once for each
                // wrapper. The trailing null is F#'s None for the optional cancel action, so no
                // cancel action is supplied.
                FSharpAsync<GetServiceCapabilitiesResponse> call = FSharpAsync.FromBeginEnd<GetServiceCapabilitiesRequest, GetServiceCapabilitiesResponse>(
                    request,
                    new GetServiceCapabilitiesBeginCall(@this.proxy),
                    new GetServiceCapabilitiesEndCall(@this.proxy),
                    null);
                // Binding to the shared Return instance makes the End result the computation's
                // value. No traffic reaches the device until the caller runs the returned async.
                return builder.Bind(call, GetServiceCapabilitiesReturn.Instance);
            }
        }

        /// <summary>
        /// Begin half of the relay output options call. It turns the tuple from FromBeginEnd into
        /// the three arguments of BeginGetRelayOutputOptions.
        /// </summary>
        [Serializable]
        internal sealed class GetRelayOutputOptionsBeginCall : FSharpFunc<Tuple<GetRelayOutputOptionsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetRelayOutputOptionsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetRelayOutputOptionsRequest, AsyncCallback, object> tupledArg)
            {
                // The IAsyncResult returned here is the token FromBeginEnd later hands to the End
                // wrapper, which is how the two halves of one call are paired.
                return proxy.BeginGetRelayOutputOptions(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End half of the relay output options call. It has its own proxy reference, taken when
        /// the Async object built it.
        /// </summary>
        [Serializable]
        internal sealed class GetRelayOutputOptionsEndCall : FSharpFunc<IAsyncResult, GetRelayOutputOptionsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetRelayOutputOptionsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetRelayOutputOptionsResponse Invoke(IAsyncResult result)
            {
                // Retrieves the options once the device has answered. FromBeginEnd supplies the
                // IAsyncResult produced by the matching Begin wrapper.
                return proxy.EndGetRelayOutputOptions(result);
            }
        }

        [Serializable]
        internal sealed class GetRelayOutputOptionsReturn : FSharpFunc<GetRelayOutputOptionsResponse, FSharpAsync<GetRelayOutputOptionsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetRelayOutputOptionsReturn()
            {
            }

            public override FSharpAsync<GetRelayOutputOptionsResponse> Invoke(GetRelayOutputOptionsResponse response)
            {
                // Passes the options response through unchanged as the value of the bound
                // computation.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetRelayOutputOptionsReturn Instance = new GetRelayOutputOptionsReturn();
        }

        [Serializable]
        internal sealed class GetRelayOutputOptionsAsync : FSharpFunc<Unit, FSharpAsync<GetRelayOutputOptionsResponse>>
        {
            public DeviceIoAsync @this;
            public GetRelayOutputOptionsRequest request;

            public override FSharpAsync<GetRelayOutputOptionsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // A fresh Begin and End wrapper are created on every Invoke, so each invocation
                // yields an independent computation over whatever proxy @this holds at that
                // moment.
                FSharpAsync<GetRelayOutputOptionsResponse> call = FSharpAsync.FromBeginEnd<GetRelayOutputOptionsRequest, GetRelayOutputOptionsResponse>(
                    request,
                    new GetRelayOutputOptionsBeginCall(@this.proxy),
                    new GetRelayOutputOptionsEndCall(@this.proxy),
                    null);
                // The composed async is returned unstarted, leaving the caller to choose when and
                // how to run it.
                return builder.Bind(call, GetRelayOutputOptionsReturn.Instance);
            }
        }

        /// <summary>
        /// Starts the audio source listing on the proxy, using the tupled arguments that
        /// FromBeginEnd builds.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourcesBeginCall : FSharpFunc<Tuple<GetAudioSourcesRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourcesBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioSourcesRequest, AsyncCallback, object> tupledArg)
            {
                // Forwards the completion callback in Item2 untouched. The async computation only
                // moves on to the End wrapper after the proxy invokes that callback.
                return proxy.BeginGetAudioSources(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// Finishes the audio source listing. It calls the proxy it captured directly instead of
        /// going back through DeviceIoAsync.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourcesEndCall : FSharpFunc<IAsyncResult, GetAudioSourcesResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourcesEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioSourcesResponse Invoke(IAsyncResult result)
            {
                // Errors from the exchange surface from EndGetAudioSources, so the async fails at
                // this step rather than returning a response.
                return proxy.EndGetAudioSources(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioSourcesReturn : FSharpFunc<GetAudioSourcesResponse, FSharpAsync<GetAudioSourcesResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioSourcesReturn()
            {
            }

            public override FSharpAsync<GetAudioSourcesResponse> Invoke(GetAudioSourcesResponse response)
            {
                // Wraps the audio source response in a completed async so Bind can hand it back
                // unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Created once during type initialisation and shared by all audio source calls.
            /// </summary>
            internal static readonly GetAudioSourcesReturn Instance = new GetAudioSourcesReturn();
        }

        /// <summary>
        /// Holds the DeviceIoAsync and request for one audio source query. The computation is
        /// rebuilt each time Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourcesAsync : FSharpFunc<Unit, FSharpAsync<GetAudioSourcesResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioSourcesRequest request;

            public override FSharpAsync<GetAudioSourcesResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // FromBeginEnd provides its own callback and state to the Begin wrapper, so the
                // caller supplies only the request.
                FSharpAsync<GetAudioSourcesResponse> call = FSharpAsync.FromBeginEnd<GetAudioSourcesRequest, GetAudioSourcesResponse>(
                    request,
                    new GetAudioSourcesBeginCall(@this.proxy),
                    new GetAudioSourcesEndCall(@this.proxy),
                    null);
                // The result is an async that yields the GetAudioSourcesResponse from the End
                // wrapper, or fails with that wrapper's exception.
                return builder.Bind(call, GetAudioSourcesReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for the audio output listing. Its tuple parameter is fixed by what
        /// FromBeginEnd passes to a begin function that takes one argument.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputsBeginCall : FSharpFunc<Tuple<GetAudioOutputsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioOutputsRequest, AsyncCallback, object> tupledArg)
            {
                // Request, callback and state are forwarded in tuple order, and the proxy's
                // IAsyncResult is returned to FromBeginEnd.
                return proxy.BeginGetAudioOutputs(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the audio output listing, invoked once per run of the computation.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputsEndCall : FSharpFunc<IAsyncResult, GetAudioOutputsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioOutputsResponse Invoke(IAsyncResult result)
            {
                // Returns the audio output response built from the device's answer, or throws,
                // which fails the async.
                return proxy.EndGetAudioOutputs(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioOutputsReturn : FSharpFunc<GetAudioOutputsResponse, FSharpAsync<GetAudioOutputsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioOutputsReturn()
            {
            }

            public override FSharpAsync<GetAudioOutputsResponse> Invoke(GetAudioOutputsResponse response)
            {
                // Lifts the response into an async without changing it.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetAudioOutputsReturn Instance = new GetAudioOutputsReturn();
        }

        [Serializable]
        internal sealed class GetAudioOutputsAsync : FSharpFunc<Unit, FSharpAsync<GetAudioOutputsResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioOutputsRequest request;

            public override FSharpAsync<GetAudioOutputsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Only wrappers are allocated at this point; the proxy is not called until the
                // resulting async is run.
                FSharpAsync<GetAudioOutputsResponse> call = FSharpAsync.FromBeginEnd<GetAudioOutputsRequest, GetAudioOutputsResponse>(
                    request,
                    new GetAudioOutputsBeginCall(@this.proxy),
                    new GetAudioOutputsEndCall(@this.proxy),
                    null);
                // Bind followed by Return leaves the End result as the final value, so callers
                // receive the GetAudioOutputsResponse directly.
                return builder.Bind(call, GetAudioOutputsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for the video source listing. It passes FromBeginEnd's tuple to
        /// BeginGetVideoSources.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourcesBeginCall : FSharpFunc<Tuple<GetVideoSourcesRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourcesBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoSourcesRequest, AsyncCallback, object> tupledArg)
            {
                // The state object in Item3 belongs to FromBeginEnd and is handed to the proxy
                // without inspection.
                return proxy.BeginGetVideoSources(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video source listing. It must run after the Begin wrapper's
        /// callback, which FromBeginEnd ensures.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourcesEndCall : FSharpFunc<IAsyncResult, GetVideoSourcesResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourcesEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoSourcesResponse Invoke(IAsyncResult result)
            {
                // Yields the video source response, or the exception raised while finishing the
                // call.
                return proxy.EndGetVideoSources(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoSourcesReturn : FSharpFunc<GetVideoSourcesResponse, FSharpAsync<GetVideoSourcesResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoSourcesReturn()
            {
            }

            public override FSharpAsync<GetVideoSourcesResponse> Invoke(GetVideoSourcesResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared, stateless continuation reused by every video source query.
            /// </summary>
            internal static readonly GetVideoSourcesReturn Instance = new GetVideoSourcesReturn();
        }

        [Serializable]
        internal sealed class GetVideoSourcesAsync : FSharpFunc<Unit, FSharpAsync<GetVideoSourcesResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoSourcesRequest request;

            public override FSharpAsync<GetVideoSourcesResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Both wrappers are constructed from @this.proxy here, so begin and end are bound
                // at the moment Invoke runs. The null gives no cancel action.
                FSharpAsync<GetVideoSourcesResponse> call = FSharpAsync.FromBeginEnd<GetVideoSourcesRequest, GetVideoSourcesResponse>(
                    request,
                    new GetVideoSourcesBeginCall(@this.proxy),
                    new GetVideoSourcesEndCall(@this.proxy),
                    null);
                // Returns the unstarted async whose value is the GetVideoSourcesResponse.
                return builder.Bind(call, GetVideoSourcesReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for the video output listing.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputsBeginCall : FSharpFunc<Tuple<GetVideoOutputsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoOutputsRequest, AsyncCallback, object> tupledArg)
            {
                // Starts BeginGetVideoOutputs with the request in Item1, and hands the callback
                // and state in Item2 and Item3 to the proxy unchanged.
                return proxy.BeginGetVideoOutputs(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video output listing, holding the proxy it was given at
        /// construction.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputsEndCall : FSharpFunc<IAsyncResult, GetVideoOutputsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoOutputsResponse Invoke(IAsyncResult result)
            {
                // Completes the call. A failure thrown here propagates as the async's exception
                // instead of a response.
                return proxy.EndGetVideoOutputs(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoOutputsReturn : FSharpFunc<GetVideoOutputsResponse, FSharpAsync<GetVideoOutputsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoOutputsReturn()
            {
            }

            public override FSharpAsync<GetVideoOutputsResponse> Invoke(GetVideoOutputsResponse response)
            {
                // Returns the video output response unchanged inside a completed async.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetVideoOutputsReturn Instance = new GetVideoOutputsReturn();
        }

        [Serializable]
        internal sealed class GetVideoOutputsAsync : FSharpFunc<Unit, FSharpAsync<GetVideoOutputsResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoOutputsRequest request;

            public override FSharpAsync<GetVideoOutputsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Combines the request and the two wrappers into a cold FromBeginEnd computation;
                // each Invoke builds a new one.
                FSharpAsync<GetVideoOutputsResponse> call = FSharpAsync.FromBeginEnd<GetVideoOutputsRequest, GetVideoOutputsResponse>(
                    request,
                    new GetVideoOutputsBeginCall(@this.proxy),
                    new GetVideoOutputsEndCall(@this.proxy),
                    null);
                // Binding to the shared Return leaves the End result as the value, and no work
                // begins until the caller runs it.
                return builder.Bind(call, GetVideoOutputsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for reading one video source configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourceConfigurationBeginCall : FSharpFunc<Tuple<GetVideoSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Whatever the request carries is passed as is to
                // BeginGetVideoSourceConfiguration; this wrapper neither checks nor copies it.
                return proxy.BeginGetVideoSourceConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for reading a video source configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourceConfigurationEndCall : FSharpFunc<IAsyncResult, GetVideoSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                // Produces the configuration response once the callback has fired, using the
                // IAsyncResult from the matching Begin.
                return proxy.EndGetVideoSourceConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoSourceConfigurationReturn : FSharpFunc<GetVideoSourceConfigurationResponse, FSharpAsync<GetVideoSourceConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationReturn()
            {
            }

            public override FSharpAsync<GetVideoSourceConfigurationResponse> Invoke(GetVideoSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Single shared continuation for video source configuration reads.
            /// </summary>
            internal static readonly GetVideoSourceConfigurationReturn Instance = new GetVideoSourceConfigurationReturn();
        }

        [Serializable]
        internal sealed class GetVideoSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<GetVideoSourceConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoSourceConfigurationRequest request;

            public override FSharpAsync<GetVideoSourceConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Assembles the begin and end wrappers over @this.proxy; nothing is sent until the
                // async runs.
                FSharpAsync<GetVideoSourceConfigurationResponse> call = FSharpAsync.FromBeginEnd<GetVideoSourceConfigurationRequest, GetVideoSourceConfigurationResponse>(
                    request,
                    new GetVideoSourceConfigurationBeginCall(@this.proxy),
                    new GetVideoSourceConfigurationEndCall(@this.proxy),
                    null);
                // Returns an async whose value is the GetVideoSourceConfigurationResponse, or
                // which fails with the End wrapper's exception.
                return builder.Bind(call, GetVideoSourceConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for reading one video output configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputConfigurationBeginCall : FSharpFunc<Tuple<GetVideoOutputConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoOutputConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Forwards FromBeginEnd's callback so completion resumes the computation at the
                // End wrapper.
                return proxy.BeginGetVideoOutputConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for reading a video output configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputConfigurationEndCall : FSharpFunc<IAsyncResult, GetVideoOutputConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoOutputConfigurationResponse Invoke(IAsyncResult result)
            {
                // Returns the configuration response; errors raised by the proxy end the async
                // with that exception.
                return proxy.EndGetVideoOutputConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoOutputConfigurationReturn : FSharpFunc<GetVideoOutputConfigurationResponse, FSharpAsync<GetVideoOutputConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationReturn()
            {
            }

            public override FSharpAsync<GetVideoOutputConfigurationResponse> Invoke(GetVideoOutputConfigurationResponse response)
            {
                // Hands the response back unchanged as the bound result.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetVideoOutputConfigurationReturn Instance = new GetVideoOutputConfigurationReturn();
        }

        [Serializable]
        internal sealed class GetVideoOutputConfigurationAsync : FSharpFunc<Unit, FSharpAsync<GetVideoOutputConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoOutputConfigurationRequest request;

            public override FSharpAsync<GetVideoOutputConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Each Invoke constructs new wrappers, so reusing this object with a changed
                // request yields a computation for the new request.
                FSharpAsync<GetVideoOutputConfigurationResponse> call = FSharpAsync.FromBeginEnd<GetVideoOutputConfigurationRequest, GetVideoOutputConfigurationResponse>(
                    request,
                    new GetVideoOutputConfigurationBeginCall(@this.proxy),
                    new GetVideoOutputConfigurationEndCall(@this.proxy),
                    null);
                // The caller receives the unstarted computation yielding the
                // GetVideoOutputConfigurationResponse.
                return builder.Bind(call, GetVideoOutputConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for reading one audio source configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationBeginCall : FSharpFunc<Tuple<GetAudioSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // The IAsyncResult from BeginGetAudioSourceConfiguration is returned to
                // FromBeginEnd, which later passes it to the End wrapper.
                return proxy.BeginGetAudioSourceConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for reading an audio source configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationEndCall : FSharpFunc<IAsyncResult, GetAudioSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                // Completes the read; this call is where a failed exchange turns into the async's
                // exception.
                return proxy.EndGetAudioSourceConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioSourceConfigurationReturn : FSharpFunc<GetAudioSourceConfigurationResponse, FSharpAsync<GetAudioSourceConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationReturn()
            {
            }

            public override FSharpAsync<GetAudioSourceConfigurationResponse> Invoke(GetAudioSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Stateless continuation shared by all audio source configuration reads.
            /// </summary>
            internal static readonly GetAudioSourceConfigurationReturn Instance = new GetAudioSourceConfigurationReturn();
        }

        /// <summary>
        /// Entry point for reading an audio source configuration. The request is taken from the
        /// field at Invoke time.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<GetAudioSourceConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioSourceConfigurationRequest request;

            public override FSharpAsync<GetAudioSourceConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Builds the FromBeginEnd computation around the two proxy wrappers, with null
                // meaning no cancel action.
                FSharpAsync<GetAudioSourceConfigurationResponse> call = FSharpAsync.FromBeginEnd<GetAudioSourceConfigurationRequest, GetAudioSourceConfigurationResponse>(
                    request,
                    new GetAudioSourceConfigurationBeginCall(@this.proxy),
                    new GetAudioSourceConfigurationEndCall(@this.proxy),
                    null);
                // Binds to Return so the computation's value is the
                // GetAudioSourceConfigurationResponse.
                return builder.Bind(call, GetAudioSourceConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for reading one audio output configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationBeginCall : FSharpFunc<Tuple<GetAudioOutputConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioOutputConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Maps the tuple's three items onto BeginGetAudioOutputConfiguration's three
                // parameters, in the same order.
                return proxy.BeginGetAudioOutputConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for reading an audio output configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationEndCall : FSharpFunc<IAsyncResult, GetAudioOutputConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioOutputConfigurationResponse Invoke(IAsyncResult result)
            {
                // Yields the response for the IAsyncResult it is given; FromBeginEnd supplies the
                // one from the Begin wrapper.
                return proxy.EndGetAudioOutputConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioOutputConfigurationReturn : FSharpFunc<GetAudioOutputConfigurationResponse, FSharpAsync<GetAudioOutputConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationReturn()
            {
            }

            public override FSharpAsync<GetAudioOutputConfigurationResponse> Invoke(GetAudioOutputConfigurationResponse response)
            {
                // Returns the response without modification inside an async.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetAudioOutputConfigurationReturn Instance = new GetAudioOutputConfigurationReturn();
        }

        /// <summary>
        /// Entry point for reading an audio output configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationAsync : FSharpFunc<Unit, FSharpAsync<GetAudioOutputConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioOutputConfigurationRequest request;

            public override FSharpAsync<GetAudioOutputConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Constructing the computation is separate from running it; the device is
                // contacted only when the result is executed.
                FSharpAsync<GetAudioOutputConfigurationResponse> call = FSharpAsync.FromBeginEnd<GetAudioOutputConfigurationRequest, GetAudioOutputConfigurationResponse>(
                    request,
                    new GetAudioOutputConfigurationBeginCall(@this.proxy),
                    new GetAudioOutputConfigurationEndCall(@this.proxy),
                    null);
                // The returned async produces the GetAudioOutputConfigurationResponse from the End
                // call.
                return builder.Bind(call, GetAudioOutputConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for writing a video source configuration. The write is sent only when the
        /// async runs, not when Invoke builds it.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoSourceConfigurationBeginCall : FSharpFunc<Tuple<SetVideoSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetVideoSourceConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetVideoSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Sends the configuration request through BeginSetVideoSourceConfiguration,
                // passing callback and state unchanged.
                return proxy.BeginSetVideoSourceConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video source configuration write.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoSourceConfigurationEndCall : FSharpFunc<IAsyncResult, SetVideoSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetVideoSourceConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetVideoSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                // Returns the write's response. If the device rejects the write, the exception
                // thrown here fails the async.
                return proxy.EndSetVideoSourceConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class SetVideoSourceConfigurationReturn : FSharpFunc<SetVideoSourceConfigurationResponse, FSharpAsync<SetVideoSourceConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal SetVideoSourceConfigurationReturn()
            {
            }

            public override FSharpAsync<SetVideoSourceConfigurationResponse> Invoke(SetVideoSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared continuation for video source configuration writes.
            /// </summary>
            internal static readonly SetVideoSourceConfigurationReturn Instance = new SetVideoSourceConfigurationReturn();
        }

        /// <summary>
        /// Entry point for writing a video source configuration. The request field carries the
        /// settings to apply.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<SetVideoSourceConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public SetVideoSourceConfigurationRequest request;

            public override FSharpAsync<SetVideoSourceConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Wraps the write as a cold computation. Running the returned async more than once
                // would start the Begin call again each time.
                FSharpAsync<SetVideoSourceConfigurationResponse> call = FSharpAsync.FromBeginEnd<SetVideoSourceConfigurationRequest, SetVideoSourceConfigurationResponse>(
                    request,
                    new SetVideoSourceConfigurationBeginCall(@this.proxy),
                    new SetVideoSourceConfigurationEndCall(@this.proxy),
                    null);
                // Returns the unstarted write whose value is the
                // SetVideoSourceConfigurationResponse.
                return builder.Bind(call, SetVideoSourceConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for writing a video output configuration.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoOutputConfigurationBeginCall : FSharpFunc<Tuple<SetVideoOutputConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetVideoOutputConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetVideoOutputConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Starts the write on the proxy with the request from Item1.
                return proxy.BeginSetVideoOutputConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video output configuration write.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoOutputConfigurationEndCall : FSharpFunc<IAsyncResult, SetVideoOutputConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetVideoOutputConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetVideoOutputConfigurationResponse Invoke(IAsyncResult result)
            {
                // Completes the write; an error raised while finishing surfaces from this call.
                return proxy.EndSetVideoOutputConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class SetVideoOutputConfigurationReturn : FSharpFunc<SetVideoOutputConfigurationResponse, FSharpAsync<SetVideoOutputConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal SetVideoOutputConfigurationReturn()
            {
            }

            public override FSharpAsync<SetVideoOutputConfigurationResponse> Invoke(SetVideoOutputConfigurationResponse response)
            {
                // Passes the write response through unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly SetVideoOutputConfigurationReturn Instance = new SetVideoOutputConfigurationReturn();
        }

        /// <summary>
        /// Entry point for writing a video output configuration.
        /// </summary>
        [Serializable]
        internal sealed class SetVideoOutputConfigurationAsync : FSharpFunc<Unit, FSharpAsync<SetVideoOutputConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public SetVideoOutputConfigurationRequest request;

            public override FSharpAsync<SetVideoOutputConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Pairs the write's Begin and End wrappers over @this.proxy in a FromBeginEnd
                // computation with no cancel action.
                FSharpAsync<SetVideoOutputConfigurationResponse> call = FSharpAsync.FromBeginEnd<SetVideoOutputConfigurationRequest, SetVideoOutputConfigurationResponse>(
                    request,
                    new SetVideoOutputConfigurationBeginCall(@this.proxy),
                    new SetVideoOutputConfigurationEndCall(@this.proxy),
                    null);
                // The caller runs the returned async to apply the configuration and obtain the
                // SetVideoOutputConfigurationResponse.
                return builder.Bind(call, SetVideoOutputConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for writing an audio source configuration.
        /// </summary>
        [Serializable]
        internal sealed class SetAudioSourceConfigurationBeginCall : FSharpFunc<Tuple<SetAudioSourceConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetAudioSourceConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetAudioSourceConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Forwards the request, callback and state to BeginSetAudioSourceConfiguration and
                // returns its IAsyncResult.
                return proxy.BeginSetAudioSourceConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the audio source configuration write.
        /// </summary>
        [Serializable]
        internal sealed class SetAudioSourceConfigurationEndCall : FSharpFunc<IAsyncResult, SetAudioSourceConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetAudioSourceConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetAudioSourceConfigurationResponse Invoke(IAsyncResult result)
            {
                // Finishes the write and returns its response, or throws, which fails the async.
                return proxy.EndSetAudioSourceConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class SetAudioSourceConfigurationReturn : FSharpFunc<SetAudioSourceConfigurationResponse, FSharpAsync<SetAudioSourceConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal SetAudioSourceConfigurationReturn()
            {
            }

            public override FSharpAsync<SetAudioSourceConfigurationResponse> Invoke(SetAudioSourceConfigurationResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared, field-free continuation for audio source configuration writes.
            /// </summary>
            internal static readonly SetAudioSourceConfigurationReturn Instance = new SetAudioSourceConfigurationReturn();
        }

        [Serializable]
        internal sealed class SetAudioSourceConfigurationAsync : FSharpFunc<Unit, FSharpAsync<SetAudioSourceConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public SetAudioSourceConfigurationRequest request;

            public override FSharpAsync<SetAudioSourceConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Builds the write computation; no data leaves until it is run.
                FSharpAsync<SetAudioSourceConfigurationResponse> call = FSharpAsync.FromBeginEnd<SetAudioSourceConfigurationRequest, SetAudioSourceConfigurationResponse>(
                    request,
                    new SetAudioSourceConfigurationBeginCall(@this.proxy),
                    new SetAudioSourceConfigurationEndCall(@this.proxy),
                    null);
                // Binding to Return yields the SetAudioSourceConfigurationResponse as the value.
                return builder.Bind(call, SetAudioSourceConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for writing an audio output configuration.
        /// </summary>
        [Serializable]
        internal sealed class SetAudioOutputConfigurationBeginCall : FSharpFunc<Tuple<SetAudioOutputConfigurationRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetAudioOutputConfigurationBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetAudioOutputConfigurationRequest, AsyncCallback, object> tupledArg)
            {
                // Starts BeginSetAudioOutputConfiguration with the tuple's items in order.
                return proxy.BeginSetAudioOutputConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the audio output configuration write.
        /// </summary>
        [Serializable]
        internal sealed class SetAudioOutputConfigurationEndCall : FSharpFunc<IAsyncResult, SetAudioOutputConfigurationResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetAudioOutputConfigurationEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetAudioOutputConfigurationResponse Invoke(IAsyncResult result)
            {
                // Returns the write response; a fault from the device fails the computation here.
                return proxy.EndSetAudioOutputConfiguration(result);
            }
        }

        [Serializable]
        internal sealed class SetAudioOutputConfigurationReturn : FSharpFunc<SetAudioOutputConfigurationResponse, FSharpAsync<SetAudioOutputConfigurationResponse>>
        {
            [DebuggerNonUserCode]
            internal SetAudioOutputConfigurationReturn()
            {
            }

            public override FSharpAsync<SetAudioOutputConfigurationResponse> Invoke(SetAudioOutputConfigurationResponse response)
            {
                // Lifts the response into a completed async unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly SetAudioOutputConfigurationReturn Instance = new SetAudioOutputConfigurationReturn();
        }

        /// <summary>
        /// Entry point for writing an audio output configuration.
        /// </summary>
        [Serializable]
        internal sealed class SetAudioOutputConfigurationAsync : FSharpFunc<Unit, FSharpAsync<SetAudioOutputConfigurationResponse>>
        {
            public DeviceIoAsync @this;
            public SetAudioOutputConfigurationRequest request;

            public override FSharpAsync<SetAudioOutputConfigurationResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Each Invoke reads @this.proxy afresh and builds new wrappers, so the computation
                // targets the proxy current at that time.
                FSharpAsync<SetAudioOutputConfigurationResponse> call = FSharpAsync.FromBeginEnd<SetAudioOutputConfigurationRequest, SetAudioOutputConfigurationResponse>(
                    request,
                    new SetAudioOutputConfigurationBeginCall(@this.proxy),
                    new SetAudioOutputConfigurationEndCall(@this.proxy),
                    null);
                // Returns the unstarted write, whose result is the
                // SetAudioOutputConfigurationResponse.
                return builder.Bind(call, SetAudioOutputConfigurationReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for querying the options available for a video source configuration.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourceConfigurationOptionsBeginCall : FSharpFunc<Tuple<GetVideoSourceConfigurationOptionsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationOptionsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoSourceConfigurationOptionsRequest, AsyncCallback, object> tupledArg)
            {
                // Hands the options request, callback and state to the proxy; the IAsyncResult
                // goes back to FromBeginEnd for the End step.
                return proxy.BeginGetVideoSourceConfigurationOptions(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video source configuration options query.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourceConfigurationOptionsEndCall : FSharpFunc<IAsyncResult, GetVideoSourceConfigurationOptionsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationOptionsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoSourceConfigurationOptionsResponse Invoke(IAsyncResult result)
            {
                // Returns the options response once the device has answered, or throws the
                // exchange's error.
                return proxy.EndGetVideoSourceConfigurationOptions(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoSourceConfigurationOptionsReturn : FSharpFunc<GetVideoSourceConfigurationOptionsResponse, FSharpAsync<GetVideoSourceConfigurationOptionsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoSourceConfigurationOptionsReturn()
            {
            }

            public override FSharpAsync<GetVideoSourceConfigurationOptionsResponse> Invoke(GetVideoSourceConfigurationOptionsResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared continuation for video source configuration options queries.
            /// </summary>
            internal static readonly GetVideoSourceConfigurationOptionsReturn Instance = new GetVideoSourceConfigurationOptionsReturn();
        }

        /// <summary>
        /// Entry point for querying video source configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoSourceConfigurationOptionsAsync : FSharpFunc<Unit, FSharpAsync<GetVideoSourceConfigurationOptionsResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoSourceConfigurationOptionsRequest request;

            public override FSharpAsync<GetVideoSourceConfigurationOptionsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Creates the cold FromBeginEnd computation over the two wrappers, with null
                // meaning no cancel action.
                FSharpAsync<GetVideoSourceConfigurationOptionsResponse> call = FSharpAsync.FromBeginEnd<GetVideoSourceConfigurationOptionsRequest, GetVideoSourceConfigurationOptionsResponse>(
                    request,
                    new GetVideoSourceConfigurationOptionsBeginCall(@this.proxy),
                    new GetVideoSourceConfigurationOptionsEndCall(@this.proxy),
                    null);
                // The resulting async yields the GetVideoSourceConfigurationOptionsResponse.
                return builder.Bind(call, GetVideoSourceConfigurationOptionsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for querying video output configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputConfigurationOptionsBeginCall : FSharpFunc<Tuple<GetVideoOutputConfigurationOptionsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationOptionsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetVideoOutputConfigurationOptionsRequest, AsyncCallback, object> tupledArg)
            {
                // Starts the options query with the request from Item1, and forwards callback and
                // state unchanged.
                return proxy.BeginGetVideoOutputConfigurationOptions(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the video output configuration options query.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputConfigurationOptionsEndCall : FSharpFunc<IAsyncResult, GetVideoOutputConfigurationOptionsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationOptionsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetVideoOutputConfigurationOptionsResponse Invoke(IAsyncResult result)
            {
                // Produces the options response for the IAsyncResult handed in by FromBeginEnd.
                return proxy.EndGetVideoOutputConfigurationOptions(result);
            }
        }

        [Serializable]
        internal sealed class GetVideoOutputConfigurationOptionsReturn : FSharpFunc<GetVideoOutputConfigurationOptionsResponse, FSharpAsync<GetVideoOutputConfigurationOptionsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetVideoOutputConfigurationOptionsReturn()
            {
            }

            public override FSharpAsync<GetVideoOutputConfigurationOptionsResponse> Invoke(GetVideoOutputConfigurationOptionsResponse response)
            {
                // Returns the options response unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetVideoOutputConfigurationOptionsReturn Instance = new GetVideoOutputConfigurationOptionsReturn();
        }

        /// <summary>
        /// Entry point for querying video output configuration options. Fill both fields before
        /// Invoke.
        /// </summary>
        [Serializable]
        internal sealed class GetVideoOutputConfigurationOptionsAsync : FSharpFunc<Unit, FSharpAsync<GetVideoOutputConfigurationOptionsResponse>>
        {
            public DeviceIoAsync @this;
            public GetVideoOutputConfigurationOptionsRequest request;

            public override FSharpAsync<GetVideoOutputConfigurationOptionsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Only builds the computation; the proxy is first called when the async is
                // executed.
                FSharpAsync<GetVideoOutputConfigurationOptionsResponse> call = FSharpAsync.FromBeginEnd<GetVideoOutputConfigurationOptionsRequest, GetVideoOutputConfigurationOptionsResponse>(
                    request,
                    new GetVideoOutputConfigurationOptionsBeginCall(@this.proxy),
                    new GetVideoOutputConfigurationOptionsEndCall(@this.proxy),
                    null);
                // Binds to the shared Return so the value is the End call's response.
                return builder.Bind(call, GetVideoOutputConfigurationOptionsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for querying audio source configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationOptionsBeginCall : FSharpFunc<Tuple<GetAudioSourceConfigurationOptionsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationOptionsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioSourceConfigurationOptionsRequest, AsyncCallback, object> tupledArg)
            {
                // Calls BeginGetAudioSourceConfigurationOptions with the request, callback and
                // state in tuple order.
                return proxy.BeginGetAudioSourceConfigurationOptions(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the audio source configuration options query.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationOptionsEndCall : FSharpFunc<IAsyncResult, GetAudioSourceConfigurationOptionsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationOptionsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioSourceConfigurationOptionsResponse Invoke(IAsyncResult result)
            {
                // Completes the query; a failure here becomes the async's exception.
                return proxy.EndGetAudioSourceConfigurationOptions(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioSourceConfigurationOptionsReturn : FSharpFunc<GetAudioSourceConfigurationOptionsResponse, FSharpAsync<GetAudioSourceConfigurationOptionsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioSourceConfigurationOptionsReturn()
            {
            }

            public override FSharpAsync<GetAudioSourceConfigurationOptionsResponse> Invoke(GetAudioSourceConfigurationOptionsResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared continuation for audio source configuration options queries.
            /// </summary>
            internal static readonly GetAudioSourceConfigurationOptionsReturn Instance = new GetAudioSourceConfigurationOptionsReturn();
        }

        /// <summary>
        /// Entry point for querying audio source configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioSourceConfigurationOptionsAsync : FSharpFunc<Unit, FSharpAsync<GetAudioSourceConfigurationOptionsResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioSourceConfigurationOptionsRequest request;

            public override FSharpAsync<GetAudioSourceConfigurationOptionsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Pairs the Begin and End wrappers, each built from @this.proxy, into one
                // FromBeginEnd computation.
                FSharpAsync<GetAudioSourceConfigurationOptionsResponse> call = FSharpAsync.FromBeginEnd<GetAudioSourceConfigurationOptionsRequest, GetAudioSourceConfigurationOptionsResponse>(
                    request,
                    new GetAudioSourceConfigurationOptionsBeginCall(@this.proxy),
                    new GetAudioSourceConfigurationOptionsEndCall(@this.proxy),
                    null);
                // Returns the unstarted query yielding the
                // GetAudioSourceConfigurationOptionsResponse.
                return builder.Bind(call, GetAudioSourceConfigurationOptionsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for querying audio output configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationOptionsBeginCall : FSharpFunc<Tuple<GetAudioOutputConfigurationOptionsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationOptionsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetAudioOutputConfigurationOptionsRequest, AsyncCallback, object> tupledArg)
            {
                // Forwards FromBeginEnd's callback so the computation resumes once the proxy
                // signals completion.
                return proxy.BeginGetAudioOutputConfigurationOptions(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the audio output configuration options query.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationOptionsEndCall : FSharpFunc<IAsyncResult, GetAudioOutputConfigurationOptionsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationOptionsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetAudioOutputConfigurationOptionsResponse Invoke(IAsyncResult result)
            {
                // Returns the options response, or throws the error from finishing the exchange.
                return proxy.EndGetAudioOutputConfigurationOptions(result);
            }
        }

        [Serializable]
        internal sealed class GetAudioOutputConfigurationOptionsReturn : FSharpFunc<GetAudioOutputConfigurationOptionsResponse, FSharpAsync<GetAudioOutputConfigurationOptionsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetAudioOutputConfigurationOptionsReturn()
            {
            }

            public override FSharpAsync<GetAudioOutputConfigurationOptionsResponse> Invoke(GetAudioOutputConfigurationOptionsResponse response)
            {
                // Lifts the response into an async unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly GetAudioOutputConfigurationOptionsReturn Instance = new GetAudioOutputConfigurationOptionsReturn();
        }

        /// <summary>
        /// Entry point for querying audio output configuration options.
        /// </summary>
        [Serializable]
        internal sealed class GetAudioOutputConfigurationOptionsAsync : FSharpFunc<Unit, FSharpAsync<GetAudioOutputConfigurationOptionsResponse>>
        {
            public DeviceIoAsync @this;
            public GetAudioOutputConfigurationOptionsRequest request;

            public override FSharpAsync<GetAudioOutputConfigurationOptionsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Builds the computation with fresh wrappers and no cancel action.
                FSharpAsync<GetAudioOutputConfigurationOptionsResponse> call = FSharpAsync.FromBeginEnd<GetAudioOutputConfigurationOptionsRequest, GetAudioOutputConfigurationOptionsResponse>(
                    request,
                    new GetAudioOutputConfigurationOptionsBeginCall(@this.proxy),
                    new GetAudioOutputConfigurationOptionsEndCall(@this.proxy),
                    null);
                // The returned async yields the GetAudioOutputConfigurationOptionsResponse when
                // run.
                return builder.Bind(call, GetAudioOutputConfigurationOptionsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for listing relay outputs.
        /// </summary>
        [Serializable]
        internal sealed class GetRelayOutputsBeginCall : FSharpFunc<Tuple<GetRelayOutputsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetRelayOutputsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<GetRelayOutputsRequest, AsyncCallback, object> tupledArg)
            {
                // Starts BeginGetRelayOutputs with the tuple's request, callback and state.
                return proxy.BeginGetRelayOutputs(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the relay output listing.
        /// </summary>
        [Serializable]
        internal sealed class GetRelayOutputsEndCall : FSharpFunc<IAsyncResult, GetRelayOutputsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal GetRelayOutputsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override GetRelayOutputsResponse Invoke(IAsyncResult result)
            {
                // Returns the relay output list response after completion; errors propagate as the
                // async's failure.
                return proxy.EndGetRelayOutputs(result);
            }
        }

        [Serializable]
        internal sealed class GetRelayOutputsReturn : FSharpFunc<GetRelayOutputsResponse, FSharpAsync<GetRelayOutputsResponse>>
        {
            [DebuggerNonUserCode]
            internal GetRelayOutputsReturn()
            {
            }

            public override FSharpAsync<GetRelayOutputsResponse> Invoke(GetRelayOutputsResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared continuation for relay output listings.
            /// </summary>
            internal static readonly GetRelayOutputsReturn Instance = new GetRelayOutputsReturn();
        }

        /// <summary>
        /// Entry point for listing relay outputs.
        /// </summary>
        [Serializable]
        internal sealed class GetRelayOutputsAsync : FSharpFunc<Unit, FSharpAsync<GetRelayOutputsResponse>>
        {
            public DeviceIoAsync @this;
            public GetRelayOutputsRequest request;

            public override FSharpAsync<GetRelayOutputsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Constructs the cold computation; the listing request is sent only when it runs.
                FSharpAsync<GetRelayOutputsResponse> call = FSharpAsync.FromBeginEnd<GetRelayOutputsRequest, GetRelayOutputsResponse>(
                    request,
                    new GetRelayOutputsBeginCall(@this.proxy),
                    new GetRelayOutputsEndCall(@this.proxy),
                    null);
                // Binds to Return so the value is the GetRelayOutputsResponse.
                return builder.Bind(call, GetRelayOutputsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for changing relay output settings. The change is applied only when the
        /// async is run.
        /// </summary>
        [Serializable]
        internal sealed class SetRelayOutputSettingsBeginCall : FSharpFunc<Tuple<SetRelayOutputSettingsRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetRelayOutputSettingsBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetRelayOutputSettingsRequest, AsyncCallback, object> tupledArg)
            {
                // Sends the settings request through BeginSetRelayOutputSettings, passing callback
                // and state unchanged.
                return proxy.BeginSetRelayOutputSettings(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the relay output settings change.
        /// </summary>
        [Serializable]
        internal sealed class SetRelayOutputSettingsEndCall : FSharpFunc<IAsyncResult, SetRelayOutputSettingsResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetRelayOutputSettingsEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetRelayOutputSettingsResponse Invoke(IAsyncResult result)
            {
                // Returns the response to the settings change; a rejection by the device throws
                // here and fails the computation.
                return proxy.EndSetRelayOutputSettings(result);
            }
        }

        [Serializable]
        internal sealed class SetRelayOutputSettingsReturn : FSharpFunc<SetRelayOutputSettingsResponse, FSharpAsync<SetRelayOutputSettingsResponse>>
        {
            [DebuggerNonUserCode]
            internal SetRelayOutputSettingsReturn()
            {
            }

            public override FSharpAsync<SetRelayOutputSettingsResponse> Invoke(SetRelayOutputSettingsResponse response)
            {
                // Passes the settings response through unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            internal static readonly SetRelayOutputSettingsReturn Instance = new SetRelayOutputSettingsReturn();
        }

        /// <summary>
        /// Entry point for changing relay output settings. The request carries the new settings.
        /// </summary>
        [Serializable]
        internal sealed class SetRelayOutputSettingsAsync : FSharpFunc<Unit, FSharpAsync<SetRelayOutputSettingsResponse>>
        {
            public DeviceIoAsync @this;
            public SetRelayOutputSettingsRequest request;

            public override FSharpAsync<SetRelayOutputSettingsResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Each run of the returned async issues the settings change again, because
                // FromBeginEnd calls Begin on every run.
                FSharpAsync<SetRelayOutputSettingsResponse> call = FSharpAsync.FromBeginEnd<SetRelayOutputSettingsRequest, SetRelayOutputSettingsResponse>(
                    request,
                    new SetRelayOutputSettingsBeginCall(@this.proxy),
                    new SetRelayOutputSettingsEndCall(@this.proxy),
                    null);
                // Returns the unstarted change, whose value is the SetRelayOutputSettingsResponse.
                return builder.Bind(call, SetRelayOutputSettingsReturn.Instance);
            }
        }

        /// <summary>
        /// Begin adapter for setting a relay output's state.
        /// </summary>
        [Serializable]
        internal sealed class SetRelayOutputStateBeginCall : FSharpFunc<Tuple<SetRelayOutputStateRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetRelayOutputStateBeginCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<SetRelayOutputStateRequest, AsyncCallback, object> tupledArg)
            {
                // Starts BeginSetRelayOutputState with the request in Item1, and hands on the
                // callback and state.
                return proxy.BeginSetRelayOutputState(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
            }
        }

        /// <summary>
        /// End adapter for the relay output state change.
        /// </summary>
        [Serializable]
        internal sealed class SetRelayOutputStateEndCall : FSharpFunc<IAsyncResult, SetRelayOutputStateResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public DeviceIOPort proxy;

            [DebuggerNonUserCode]
            internal SetRelayOutputStateEndCall(DeviceIOPort proxy)
            {
                this.proxy = proxy;
            }

            public override SetRelayOutputStateResponse Invoke(IAsyncResult result)
            {
                // Finishes the state change and returns its response, or throws the error that
                // fails the async.
                return proxy.EndSetRelayOutputState(result);
            }
        }

        [Serializable]
        internal sealed class SetRelayOutputStateReturn : FSharpFunc<SetRelayOutputStateResponse, FSharpAsync<SetRelayOutputStateResponse>>
        {
            [DebuggerNonUserCode]
            internal SetRelayOutputStateReturn()
            {
            }

            public override FSharpAsync<SetRelayOutputStateResponse> Invoke(SetRelayOutputStateResponse response)
            {
                // Lifts the state change response into an async unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(response);
            }

            /// <summary>
            /// Shared continuation for relay output state changes.
            /// </summary>
            internal static readonly SetRelayOutputStateReturn Instance = new SetRelayOutputStateReturn();
        }

        [Serializable]
        internal sealed class SetRelayOutputStateAsync : FSharpFunc<Unit, FSharpAsync<SetRelayOutputStateResponse>>
        {
            public DeviceIoAsync @this;
            public SetRelayOutputStateRequest request;

            public override FSharpAsync<SetRelayOutputStateResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Builds the FromBeginEnd computation for the state change, with null meaning no
                // cancel action; nothing is sent yet.
                FSharpAsync<SetRelayOutputStateResponse> call = FSharpAsync.FromBeginEnd<SetRelayOutputStateRequest, SetRelayOutputStateResponse>(
                    request,
                    new SetRelayOutputStateBeginCall(@this.proxy),
                    new SetRelayOutputStateEndCall(@this.proxy),
                    null);
                // The caller runs the returned async to change the relay and receive the
                // SetRelayOutputStateResponse.
                return builder.Bind(call, SetRelayOutputStateReturn.Instance);
            }
        }
    }
}
