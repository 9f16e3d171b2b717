/*
 * Wraps the Begin/End call pairs of the ONVIF discovery proxies as F# Async workflows for Probe,
 * Hello and Bye. Each operation has four function objects: a begin invoker, an end invoker, a
 * workflow closure and a return continuation. When the closure is invoked, it reads the proxy from
 * its owner object and builds begin and end invokers over it. It hands them to
 * FSharpAsync.FromBeginEnd and binds the result to the return continuation. The closure's owner
 * and request fields are plain public fields that the creator must assign before Invoke runs.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft;
using Microsoft.FSharp;
using odm.onvif;

namespace App.Onvif.ChannelFactories
{
    /// <summary>
    /// Holds only nested function types; it has no members of its own, and the closures below reach
    /// the proxies through their owner objects.
    /// </summary>
    internal static class AsyncBridge
    {
        /// <summary>
        /// The begin half given to FromBeginEnd. The F# runtime calls it with a tuple of the
        /// request, the callback that resumes the workflow, and a state object.
        /// </summary>
        [Serializable]
        internal sealed class ProbeBeginInvoker : FSharpFunc<Tuple<onvif10_network.ProbeRequest, AsyncCallback, object>, IAsyncResult>
        {
            /// <summary>
            /// The lookup port that starts the call; ProbeAsyncWorkflow reads the same field for
            /// the matching end invoker.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.DiscoveryLookupPort proxy;
            [DebuggerNonUserCode]
            internal ProbeBeginInvoker(onvif10_network.DiscoveryLookupPort proxy)
            {
                this.proxy = proxy;
            }

            /// <summary>
            /// Item3 is forwarded untouched as the APM state argument. The returned IAsyncResult is
            /// the one the runtime later passes to ProbeEndInvoker.
            /// </summary>
            public override IAsyncResult Invoke(Tuple<onvif10_network.ProbeRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_network.ProbeRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                return this.proxy.BeginProbe(request, callback, tupledArg.Item3);
            }
        }
        /// <summary>
        /// The end half given to FromBeginEnd; it runs after the begin callback fires and yields
        /// the typed response.
        /// </summary>
        [Serializable]
        internal sealed class ProbeEndInvoker : FSharpFunc<IAsyncResult, onvif10_network.ProbeResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.DiscoveryLookupPort proxy;
            [DebuggerNonUserCode]
            internal ProbeEndInvoker(onvif10_network.DiscoveryLookupPort proxy)
            {
                this.proxy = proxy;
            }

            /// <summary>
            /// Any exception thrown by EndProbe leaves this method and is raised in the workflow,
            /// so the code awaiting the async sees it.
            /// </summary>
            public override onvif10_network.ProbeResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndProbe(result);
            }
        }
        /// <summary>
        /// A delayed workflow body for Probe that takes unit, so no network call begins until the
        /// async it returns is started.
        /// </summary>
        [Serializable]
        internal sealed class ProbeAsyncWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_network.ProbeResponse>>
        {
            public DiscoveryLookupAsync @this;
            public onvif10_network.ProbeRequest request;
            /// <summary>
            /// A new pair of begin and end invokers is built on every call, so one closure can be
            /// run many times, each time with the current proxy.
            /// </summary>
            public override FSharpAsync<onvif10_network.ProbeResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_network.ProbeRequest requestArg = this.request;
                onvif10_network.DiscoveryLookupPort port = @this.proxy;
                // Both invokers take the proxy read from @this during this one Invoke, so EndProbe
                // goes to the port that began the call, unless the field changes between the two
                // reads.
                ProbeBeginInvoker proxy = new ProbeBeginInvoker(port);
                port = @this.proxy;
                // The null cancel argument is the F# None option, so no cancel action is
                // registered. Binding to the shared return continuation hands back the
                // ProbeResponse unchanged as the workflow result.
                return defaultAsyncBuilder.Bind<onvif10_network.ProbeResponse, onvif10_network.ProbeResponse>(FSharpAsync.FromBeginEnd<onvif10_network.ProbeRequest, onvif10_network.ProbeResponse>(requestArg, proxy, new ProbeEndInvoker(port), null), AsyncBridge.ProbeResponseAsyncReturn.Instance);
            }
        }
        /// <summary>
        /// The same shape as ProbeAsyncWorkflow, applied to the remote discovery port's BeginHello
        /// and EndHello.
        /// </summary>
        [Serializable]
        internal sealed class HelloAsyncWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_network.HelloResponse>>
        {
            /// <summary>
            /// Must be set before Invoke, because Invoke reads its proxy at once.
            /// </summary>
            public RemoteDiscoveryAsync @this;
            public onvif10_network.HelloRequest request;
            public override FSharpAsync<onvif10_network.HelloResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_network.HelloRequest requestArg = this.request;
                onvif10_network.RemoteDiscoveryPort port = @this.proxy;
                HelloBeginInvoker proxy = new HelloBeginInvoker(port);
                port = @this.proxy;
                // The null cancel option means no cancel action; the bind returns the
                // HelloResponse unchanged.
                return defaultAsyncBuilder.Bind<onvif10_network.HelloResponse, onvif10_network.HelloResponse>(FSharpAsync.FromBeginEnd<onvif10_network.HelloRequest, onvif10_network.HelloResponse>(requestArg, proxy, new HelloEndInvoker(port), null), AsyncBridge.HelloResponseAsyncReturn.Instance);
            }
        }
        /// <summary>
        /// The same shape as HelloAsyncWorkflow, calling BeginBye and EndBye on the remote
        /// discovery port.
        /// </summary>
        [Serializable]
        internal sealed class ByeAsyncWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_network.ByeResponse>>
        {
            public RemoteDiscoveryAsync @this;
            public onvif10_network.ByeRequest request;
            public override FSharpAsync<onvif10_network.ByeResponse> Invoke(Unit unitVar)
            {
                FSharpAsyncBuilder defaultAsyncBuilder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                onvif10_network.ByeRequest requestArg = this.request;
                onvif10_network.RemoteDiscoveryPort port = @this.proxy;
                ByeBeginInvoker proxy = new ByeBeginInvoker(port);
                port = @this.proxy;
                // Like the Hello case, with ByeResponseAsyncReturn as the identity continuation.
                return defaultAsyncBuilder.Bind<onvif10_network.ByeResponse, onvif10_network.ByeResponse>(FSharpAsync.FromBeginEnd<onvif10_network.ByeRequest, onvif10_network.ByeResponse>(requestArg, proxy, new ByeEndInvoker(port), null), AsyncBridge.ByeResponseAsyncReturn.Instance);
            }
        }
        /// <summary>
        /// The begin half for Hello. It unpacks the request, the resume callback and the state from
        /// the tuple that FromBeginEnd supplies.
        /// </summary>
        [Serializable]
        internal sealed class HelloBeginInvoker : FSharpFunc<Tuple<onvif10_network.HelloRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.RemoteDiscoveryPort proxy;
            [DebuggerNonUserCode]
            internal HelloBeginInvoker(onvif10_network.RemoteDiscoveryPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<onvif10_network.HelloRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_network.HelloRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                return this.proxy.BeginHello(request, callback, tupledArg.Item3);
            }
        }
        /// <summary>
        /// The end half for Hello. Errors from EndHello propagate into the workflow.
        /// </summary>
        [Serializable]
        internal sealed class HelloEndInvoker : FSharpFunc<IAsyncResult, onvif10_network.HelloResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.RemoteDiscoveryPort proxy;
            [DebuggerNonUserCode]
            internal HelloEndInvoker(onvif10_network.RemoteDiscoveryPort proxy)
            {
                this.proxy = proxy;
            }

            public override onvif10_network.HelloResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndHello(result);
            }
        }
        /// <summary>
        /// The continuation passed to Bind. It wraps a finished ProbeResponse in an async that
        /// completes at once with that value.
        /// </summary>
        [Serializable]
        internal sealed class ProbeResponseAsyncReturn : FSharpFunc<onvif10_network.ProbeResponse, FSharpAsync<onvif10_network.ProbeResponse>>
        {
            [DebuggerNonUserCode]
            internal ProbeResponseAsyncReturn()
            {
            }

            public override FSharpAsync<onvif10_network.ProbeResponse> Invoke(onvif10_network.ProbeResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_network.ProbeResponse>(response);
            }
            /// <summary>
            /// It keeps no state, so one instance, created at type initialization, is shared by
            /// every Probe workflow.
            /// </summary>
            internal static readonly ProbeResponseAsyncReturn Instance = new ProbeResponseAsyncReturn();
        }
        /// <summary>
        /// The identity continuation for Hello results, built like ProbeResponseAsyncReturn.
        /// </summary>
        [Serializable]
        internal sealed class HelloResponseAsyncReturn : FSharpFunc<onvif10_network.HelloResponse, FSharpAsync<onvif10_network.HelloResponse>>
        {
            [DebuggerNonUserCode]
            internal HelloResponseAsyncReturn()
            {
            }

            public override FSharpAsync<onvif10_network.HelloResponse> Invoke(onvif10_network.HelloResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_network.HelloResponse>(response);
            }
            /// <summary>
            /// A stateless single instance shared by all Hello workflows.
            /// </summary>
            internal static readonly HelloResponseAsyncReturn Instance = new HelloResponseAsyncReturn();
        }
        
        /// <summary>
        /// The begin half for Bye. It passes the request, the callback and the state straight to
        /// BeginBye.
        /// </summary>
        [Serializable]
        internal sealed class ByeBeginInvoker : FSharpFunc<Tuple<onvif10_network.ByeRequest, AsyncCallback, object>, IAsyncResult>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.RemoteDiscoveryPort proxy;
            [DebuggerNonUserCode]
            internal ByeBeginInvoker(onvif10_network.RemoteDiscoveryPort proxy)
            {
                this.proxy = proxy;
            }

            public override IAsyncResult Invoke(Tuple<onvif10_network.ByeRequest, AsyncCallback, object> tupledArg)
            {
                onvif10_network.ByeRequest request = tupledArg.Item1;
                AsyncCallback callback = tupledArg.Item2;
                return this.proxy.BeginBye(request, callback, tupledArg.Item3);
            }
        }
        /// <summary>
        /// The end half for Bye. It must be given the IAsyncResult returned by ByeBeginInvoker on
        /// the same port.
        /// </summary>
        [Serializable]
        internal sealed class ByeEndInvoker : FSharpFunc<IAsyncResult, onvif10_network.ByeResponse>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public onvif10_network.RemoteDiscoveryPort proxy;
            [DebuggerNonUserCode]
            internal ByeEndInvoker(onvif10_network.RemoteDiscoveryPort proxy)
            {
                this.proxy = proxy;
            }

            public override onvif10_network.ByeResponse Invoke(IAsyncResult result)
            {
                return this.proxy.EndBye(result);
            }
        }
        /// <summary>
        /// The identity continuation that ends each Bye workflow with its response.
        /// </summary>
        [Serializable]
        internal sealed class ByeResponseAsyncReturn : FSharpFunc<onvif10_network.ByeResponse, FSharpAsync<onvif10_network.ByeResponse>>
        {
            [DebuggerNonUserCode]
            internal ByeResponseAsyncReturn()
            {
            }

            public override FSharpAsync<onvif10_network.ByeResponse> Invoke(onvif10_network.ByeResponse response)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_network.ByeResponse>(response);
            }
            /// <summary>
            /// Shared and stateless, and reused by every ByeAsyncWorkflow.
            /// </summary>
            internal static readonly ByeResponseAsyncReturn Instance = new ByeResponseAsyncReturn();
        }
    }
}
