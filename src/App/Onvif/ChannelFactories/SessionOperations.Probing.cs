/*
 * Builds WCF binding elements and runs asynchronous reachability probes against ONVIF device
 * endpoints, as F# function objects chained through the default async builder. One probe takes the
 * TLS flag from the URI scheme and gets a device channel factory. It calls GetSystemDateAndTime,
 * then tries to push this machine's UTC time to the device, ignoring any failure of that push.
 * Other wrappers turn any exception into false, or run ProbeSoap as a timed child where only a
 * timeout becomes false, and log the outcome as an optional URI. URI lists are de-duplicated and
 * tried one at a time until one passes, and HTTP URIs can be mapped to HTTPS candidates for a
 * second round whose first success creates a session.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using System.ServiceModel.Description;

namespace App.Onvif.ChannelFactories
{
    internal static partial class SessionOperations
    {
        /// <summary>
        /// Function object that passes the TLS flag straight to the wrapped comp and returns its
        /// async channel factory unchanged, so callers can hold it as a plain FSharpFunc.
        /// </summary>
        [Serializable]
        internal sealed class Media2ChannelForward : Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Control.FSharpAsync<System.ServiceModel.ChannelFactory<onvif.services.IMedia2>>>
        {
            public Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Control.FSharpAsync<System.ServiceModel.ChannelFactory<onvif.services.IMedia2>>> comp;

            [System.Diagnostics.DebuggerNonUserCode]
            internal Media2ChannelForward(Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Control.FSharpAsync<System.ServiceModel.ChannelFactory<onvif.services.IMedia2>>> comp)
            {
                this.comp = comp;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<System.ServiceModel.ChannelFactory<onvif.services.IMedia2>> Invoke(bool useTls)
            {
                return this.comp.Invoke(useTls);
            }
        }
        /// <summary>
        /// Lazy sequence of the binding elements for a custom binding, driven by State:
        /// GenerateNext yields the message encoding first and the transport second, the order WCF
        /// needs because the transport must be the last element. Each call of GetFreshEnumerator
        /// starts a new copy at state 0, so the elements are built again on every enumeration.
        /// </summary>
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [CompilationMapping(SourceConstructFlags.Closure)]
        internal sealed class BindingElementSequence : Microsoft.FSharp.Core.CompilerServices.GeneratedSequenceBase<System.ServiceModel.Channels.BindingElement>
        {
            /// <summary>
            /// These three flags are fixed at construction and copied into every fresh enumerator;
            /// they pick the encoder, the message version and the transport.
            /// </summary>
            public bool mtomEncoding;

            public bool wsAddressing;

            public bool useTls;

            /// <summary>
            /// Position of the state machine: 0 not started, 1 after MTOM encoding, 2 after text
            /// encoding, 3 after the TLS transport, 4 after the HTTP transport, 5 finished.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public int State;

            /// <summary>
            /// Element most recently yielded, read through LastGenerated; set to null once the
            /// sequence ends.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public BindingElement current;

            public BindingElementSequence(bool mtomEncoding, bool wsAddressing, bool useTls, int state, BindingElement current)
            {
                this.mtomEncoding = mtomEncoding;
                this.wsAddressing = wsAddressing;
                this.useTls = useTls;
                this.State = state;
                this.current = current;
            }

            /// <summary>
            /// Returns 1 after setting current to the next element and 0 when the sequence is done;
            /// the next parameter is never assigned here. Example with mtomEncoding false,
            /// wsAddressing true and useTls false: call 1 yields a text encoder with
            /// Soap12WSAddressing10 and sets state 2, call 2 yields the HTTP transport and sets
            /// state 4, call 3 sets state 5 and returns 0.
            /// </summary>
            public override int GenerateNext(ref System.Collections.Generic.IEnumerable<BindingElement> next)
            {
                switch (this.State)
                {
                    case 1:
                    case 2:
                        // With TLS only the SslStreamTransportBindingElement is yielded as
                        // transport; no HTTP transport element follows it.
                        if (this.useTls)
                        {
                            this.State = 3;
                            this.current = new odm.core.SslStreamTransportBindingElement();
                            return 1;
                        }
                        this.State = 4;
                        // Limits are raised to int.MaxValue so large device replies are not
                        // rejected, keep-alive is off, every proxy is bypassed, and only responses
                        // are streamed.
                        System.ServiceModel.Channels.HttpTransportBindingElement httpTransportBindingElement = new System.ServiceModel.Channels.HttpTransportBindingElement
                        {
                            MaxReceivedMessageSize = int.MaxValue,
                            KeepAliveEnabled = false,
                            MaxBufferSize = int.MaxValue,
                            ProxyAddress = null,
                            BypassProxyOnLocal = true,
                            UseDefaultWebProxy = false,
                            TransferMode = TransferMode.StreamedResponse
                        };
                        this.current = httpTransportBindingElement;
                        return 1;
                    // Both transports are the final element, so the next call moves to the end
                    // state.
                    case 3:
                    case 4:
                        this.State = 5;
                        break;
                    // Already finished, or stopped by Close: keep returning 0.
                    case 5:
                        break;
                    // State 0 and any unknown state start from the beginning by yielding the
                    // encoder.
                    default:
                        // The WS-Addressing flag only chooses between the two SOAP 1.2 message
                        // versions; SOAP 1.1 is never produced.
                        System.ServiceModel.Channels.MessageVersion messageVersion = this.wsAddressing ? System.ServiceModel.Channels.MessageVersion.Soap12WSAddressing10 : System.ServiceModel.Channels.MessageVersion.Soap12;
                        // The MTOM encoder also gets an int.MaxValue buffer size, while the text
                        // encoder below only raises the string content quota.
                        if (this.mtomEncoding)
                        {
                            System.ServiceModel.Channels.MtomMessageEncodingBindingElement mtomMessageEncodingBindingElement = new System.ServiceModel.Channels.MtomMessageEncodingBindingElement(messageVersion, System.Text.Encoding.UTF8)
                            {
                                ReaderQuotas = { MaxStringContentLength = int.MaxValue },
                                MaxBufferSize = int.MaxValue
                            };
                            this.State = 1;
                            this.current = mtomMessageEncodingBindingElement;
                            return 1;
                        }
                        // Text encoding is the fallback whenever mtomEncoding is false, using the
                        // same message version and UTF-8.
                        System.ServiceModel.Channels.TextMessageEncodingBindingElement textMessageEncodingBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement(messageVersion, System.Text.Encoding.UTF8)
                        {
                            ReaderQuotas = { MaxStringContentLength = int.MaxValue }
                        };
                        this.State = 2;
                        this.current = textMessageEncodingBindingElement;
                        return 1;
                }
                // Clearing current makes LastGenerated null after the end, so no stale element is
                // handed out.
                this.current = null;
                return 0;
            }

            /// <summary>
            /// Jumps straight to the end state, so a later GenerateNext returns 0 without building
            /// more elements.
            /// </summary>
            public override void Close()
            {
                this.State = 5;
            }

            public override bool CheckClose
            {
                get
                {
                    switch (this.State)
                    {
                        case 0:
                            return false;
                        case 1:
                            return false;
                        case 2:
                            return false;
                        case 3:
                            return false;
                        case 4:
                            return false;
                        default:
                            return false;
                    }
                }
            }

            public override System.ServiceModel.Channels.BindingElement LastGenerated
            {
                [System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.current;
                }
            }

            /// <summary>
            /// Each enumerator is a new instance at state 0 with no element yet, so concurrent or
            /// repeated enumerations do not share position.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            public override System.Collections.Generic.IEnumerator<System.ServiceModel.Channels.BindingElement> GetFreshEnumerator()
            {
                return new BindingElementSequence(this.mtomEncoding, this.wsAddressing, this.useTls, 0, null);
            }
        }

        /// <summary>
        /// Maps an endpoint URI to the HTTPS URIs worth trying when plain HTTP fails; a single
        /// shared instance is enough because it holds no state.
        /// </summary>
        [Serializable]
        internal sealed class HttpsUriCandidates : Microsoft.FSharp.Core.FSharpFunc<Uri, System.Uri[]>
        {
            internal static readonly HttpsUriCandidates Instance = new HttpsUriCandidates();

            [System.Diagnostics.DebuggerNonUserCode]
            internal HttpsUriCandidates()
            {
            }

            /// <summary>
            /// Only the scheme and port change, so host, path and query carry over from the input
            /// URI.
            /// </summary>
            public override Uri[] Invoke(Uri uri)
            {
                if (string.Equals(uri.Scheme, Uri.UriSchemeHttp))
                {
                    int port = uri.IsDefaultPort || uri.Port == 80 ? 443 : uri.Port;
                    UriBuilder uriBuilder = new UriBuilder(uri);
                    uriBuilder.Scheme = Uri.UriSchemeHttps;
                    uriBuilder.Port = port;
                    UriBuilder alternateBuilder = new UriBuilder(uri);
                    alternateBuilder.Scheme = Uri.UriSchemeHttps;
                    alternateBuilder.Port = 8443;
                    if (port == 8443)
                    {
                        return new Uri[] { uriBuilder.Uri };
                    }
                    return new Uri[] { uriBuilder.Uri, alternateBuilder.Uri };
                }
                else if (string.Equals(uri.Scheme, Uri.UriSchemeHttps))
                {
                    // An HTTPS input, like any other scheme, yields no candidates, so nothing is
                    // retried for it.
                    return new Uri[0];
                }
                return new Uri[0];
            }
        }

        /// <summary>
        /// Deferred body of the time push, run through Delay so the clock is read only when the
        /// async actually runs.
        /// </summary>
        [Serializable]
        internal sealed class SetDeviceTimeBody : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
        {
            public onvif10_device.Device proxy;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SetDeviceTimeBody(onvif10_device.Device proxy)
            {
                this.proxy = proxy;
            }

            /// <summary>
            /// Sets the device's clock by hand to this machine's UTC time, without daylight saving.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // A single UtcNow snapshot feeds every field, so the date and the time cannot
                // straddle midnight; milliseconds are dropped because only whole seconds are sent.
                DateTime now = DateTime.UtcNow;
                onvif.services.DateTime1 utc = new onvif.services.DateTime1
                {
                    Date = new onvif.services.Date { Year = now.Year, Month = now.Month, Day = now.Day },
                    Time = new onvif.services.Time { Hour = now.Hour, Minute = now.Minute, Second = now.Second }
                };
                // The false argument is passed to the device call with the manual mode; the result
                // is left for the caller's TryWith to handle.
                return new odm.onvif.DeviceAsync(this.proxy).SetSystemDateAndTime(onvif.services.SetDateTimeType.manual, false, utc);
            }
        }

        /// <summary>
        /// Error handler that swallows any exception and completes with unit, so a failed time push
        /// does not fail the probe.
        /// </summary>
        [Serializable]
        internal sealed class IgnoreExceptionHandler : Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit>>
        {
            internal static readonly IgnoreExceptionHandler IgnoreErrors = new IgnoreExceptionHandler();

            [System.Diagnostics.DebuggerNonUserCode]
            internal IgnoreExceptionHandler()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(System.Exception error)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Shared continuation that always finishes the async with true.
        /// </summary>
        [Serializable]
        internal sealed class ReturnTrueAsync : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            internal static readonly ReturnTrueAsync ReturnTrue = new ReturnTrueAsync();

            [System.Diagnostics.DebuggerNonUserCode]
            internal ReturnTrueAsync()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<bool>(true);
            }
        }

        /// <summary>
        /// Runs after the device answered GetSystemDateAndTime; the answer itself is not read, only
        /// its success matters.
        /// </summary>
        [Serializable]
        internal sealed class SyncDeviceTimeHandler : Microsoft.FSharp.Core.FSharpFunc<onvif.services.SystemDateTime, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public onvif10_device.Device proxy;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SyncDeviceTimeHandler(onvif10_device.Device proxy)
            {
                this.proxy = proxy;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(onvif.services.SystemDateTime deviceTime)
            {
                // The time push is wrapped in TryWith with the ignoring handler and then combined
                // with a constant true, so once the device answered the date query the result is
                // true whether or not the push worked.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Combine<bool>(ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith<Microsoft.FSharp.Core.Unit>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Microsoft.FSharp.Core.Unit>(new SetDeviceTimeBody(this.proxy)), IgnoreExceptionHandler.IgnoreErrors), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<bool>(ReturnTrueAsync.ReturnTrue));
            }
        }

        /// <summary>
        /// Turns a channel factory into a probe of one endpoint: the device answering
        /// GetSystemDateAndTime is the test.
        /// </summary>
        [Serializable]
        internal sealed class ProbeSystemDateTime : Microsoft.FSharp.Core.FSharpFunc<System.ServiceModel.ChannelFactory<onvif10_device.Device>, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public Uri uri;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ProbeSystemDateTime(Uri uri)
            {
                this.uri = uri;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(System.ServiceModel.ChannelFactory<onvif10_device.Device> factory)
            {
                // No address headers are added; the endpoint is the bare URI.
                EndpointAddress endpointAddress = new EndpointAddress(this.uri, new AddressHeader[0]);
                onvif10_device.Device proxy = factory.CreateChannel(endpointAddress);
                odm.onvif.IDeviceAsync device = new odm.onvif.DeviceAsync(proxy);
                // An exception from GetSystemDateAndTime is not caught here and propagates to the
                // caller's handler.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif.services.SystemDateTime, bool>(device.GetSystemDateAndTime(), new SyncDeviceTimeHandler(proxy));
            }
        }

        /// <summary>
        /// Asks the session factory's getDeviceUnsecureFactory for a device channel factory and
        /// then runs ProbeSystemDateTime on the same URI.
        /// </summary>
        [Serializable]
        internal sealed class UnsecureFactoryProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public odm.core.NvtSessionFactory @this;

            public Uri uri;

            [System.Diagnostics.DebuggerNonUserCode]
            internal UnsecureFactoryProbe(odm.core.NvtSessionFactory @this, Uri uri)
            {
                this.@this = @this;
                this.uri = uri;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // TLS is used only when the scheme is exactly https; every other scheme gets the
                // plain transport.
                bool useTls = string.Equals(this.uri.Scheme, Uri.UriSchemeHttps);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<System.ServiceModel.ChannelFactory<onvif10_device.Device>, bool>(this.@this.getDeviceUnsecureFactory.Invoke(useTls), new ProbeSystemDateTime(this.uri));
            }
        }

        /// <summary>
        /// Moves the rest of the probe onto a thread pool thread before any channel work starts.
        /// </summary>
        [Serializable]
        internal sealed class SwitchToThreadPoolProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public odm.core.NvtSessionFactory @this;

            public Uri uri;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SwitchToThreadPoolProbe(odm.core.NvtSessionFactory @this, Uri uri)
            {
                this.@this = @this;
                this.uri = uri;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Core.Unit, bool>(FSharpAsync.SwitchToThreadPool(), new UnsecureFactoryProbe(this.@this, this.uri));
            }
        }

        /// <summary>
        /// Error handler that turns any exception into a false result.
        /// </summary>
        [Serializable]
        internal sealed class FalseOnError : Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            internal static readonly FalseOnError ReturnFalse = new FalseOnError();

            [System.Diagnostics.DebuggerNonUserCode]
            internal FalseOnError()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(System.Exception error)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<bool>(false);
            }
        }

        /// <summary>
        /// Probe that can only return a value: any exception from the thread switch, factory
        /// creation or device call becomes false.
        /// </summary>
        [Serializable]
        internal sealed class ProbeWithErrorFallback : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public odm.core.NvtSessionFactory @this;

            public Uri uri;

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // Delay postpones building SwitchToThreadPoolProbe until the async runs, so an
                // exception thrown while building it is also caught by TryWith.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith<bool>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<bool>(new SwitchToThreadPoolProbe(this.@this, this.uri)), FalseOnError.ReturnFalse);
            }
        }

        /// <summary>
        /// Shared continuation that passes a bool result on unchanged.
        /// </summary>
        [Serializable]
        internal sealed class ReturnResult : Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            internal static readonly ReturnResult Identity = new ReturnResult();

            [System.Diagnostics.DebuggerNonUserCode]
            internal ReturnResult()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(bool result)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<bool>(result);
            }
        }

        /// <summary>
        /// Awaits a child async that is already started and returns its result; any exception it
        /// raises, including a timeout, surfaces here.
        /// </summary>
        [Serializable]
        internal sealed class AwaitChildResult : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            public Microsoft.FSharp.Control.FSharpAsync<bool> child;

            [System.Diagnostics.DebuggerNonUserCode]
            internal AwaitChildResult(Microsoft.FSharp.Control.FSharpAsync<bool> child)
            {
                this.child = child;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<bool, bool>(this.child, ReturnResult.Identity);
            }
        }

        /// <summary>
        /// Error handler that maps a TimeoutException to false and throws any other exception
        /// again, so only slowness counts as a failed probe here.
        /// </summary>
        [Serializable]
        internal sealed class TimeoutToFalse : Microsoft.FSharp.Core.FSharpFunc<System.Exception, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            internal static readonly TimeoutToFalse RethrowUnlessTimeout = new TimeoutToFalse();

            [System.Diagnostics.DebuggerNonUserCode]
            internal TimeoutToFalse()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(System.Exception error)
            {
                if (error is TimeoutException)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<bool>(false);
                }
                throw error;
            }
        }

        /// <summary>
        /// Awaits a started child inside TryWith, so a timeout raised while waiting becomes false.
        /// </summary>
        [Serializable]
        internal sealed class ChildTimeoutHandler : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<bool>, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            internal static readonly ChildTimeoutHandler Instance = new ChildTimeoutHandler();

            [System.Diagnostics.DebuggerNonUserCode]
            internal ChildTimeoutHandler()
            {
            }

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Control.FSharpAsync<bool> child)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith<bool>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<bool>(new AwaitChildResult(child)), TimeoutToFalse.RethrowUnlessTimeout);
            }
        }

        /// <summary>
        /// Starts ProbeSoap for the URI as a child limited to timeoutMs milliseconds, then awaits
        /// it through ChildTimeoutHandler.
        /// </summary>
        [Serializable]
        internal sealed class TimedProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<bool>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public odm.core.NvtSessionFactory @this;

            public Uri uri;

            public int timeoutMs;

            public override Microsoft.FSharp.Control.FSharpAsync<bool> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // StartChild with a timeout raises TimeoutException when the child is awaited
                // after the limit has passed; the handler turns that into false and lets other
                // errors propagate.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<bool>, bool>(FSharpAsync.StartChild<bool>(SessionOperations.ProbeSoap(this.@this, this.uri), FSharpOption<int>.Some(this.timeoutMs)), ChildTimeoutHandler.Instance);
            }
        }

        /// <summary>
        /// Turns a bool probe result into an optional URI and logs the outcome at info level either
        /// way.
        /// </summary>
        [Serializable]
        internal sealed class ProbeResultLogger : Microsoft.FSharp.Core.FSharpFunc<bool, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>>>
        {
            public Uri uri;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ProbeResultLogger(Uri uri)
            {
                this.uri = uri;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>> Invoke(bool passed)
            {
                // Success wraps the probed URI in Some, so callers get back the exact URI that
                // passed.
                if (passed)
                {
                    utils.log.WriteInfo(
                        Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(
                        new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("SOAP probe passed on %s"))
                        .Invoke(this.uri.ToString()));
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<Uri>>(FSharpOption<Uri>.Some(this.uri));
                }
                utils.log.WriteInfo(
                    Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("SOAP probe failed on %s"))
                    .Invoke(this.uri.ToString()));
                // A null FSharpOption is F#'s None, meaning the probe failed for this URI.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<Uri>>(null);
            }
        }

        /// <summary>
        /// Probes one URI with a fixed 5000 ms limit and returns Some uri or None through
        /// ProbeResultLogger.
        /// </summary>
        [Serializable]
        internal sealed class SoapProbeWithTimeout : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public odm.core.NvtSessionFactory @this;

            public Uri uri;

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<bool, FSharpOption<Uri>>(SessionOperations.ProbeSoapWithTimeout(this.@this, this.uri, 5000), new ProbeResultLogger(this.uri));
            }
        }

        /// <summary>
        /// Continuation of the list walk: stops at the first success and otherwise goes on with the
        /// remaining URIs.
        /// </summary>
        [Serializable]
        internal sealed class TryNextUriProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Uri>, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public odm.core.NvtSessionFactory @this;

            public FSharpList<Uri> rest;

            [System.Diagnostics.DebuggerNonUserCode]
            internal TryNextUriProbe(odm.core.NvtSessionFactory @this, FSharpList<Uri> rest)
            {
                this.@this = @this;
                this.rest = rest;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>> Invoke(Microsoft.FSharp.Core.FSharpOption<Uri> result)
            {
                // Some result ends the search, so URIs after the first passing one are never
                // probed.
                if (result != null)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<Uri>>(result);
                }
                // None moves on to the rest of the list through TryUriList, which walks it one
                // element at a time.
                return SessionOperations.TryUriList(this.@this, this.rest);
            }
        }

        /// <summary>
        /// Tries the head of the list with TryProbeUri and chains TryNextUriProbe for the tail, so
        /// URIs are probed one after another in list order, never in parallel.
        /// </summary>
        [Serializable]
        internal sealed class ProbeUriList : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public odm.core.NvtSessionFactory @this;

            public FSharpList<Uri> uris;

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // An F# list is non-empty exactly when TailOrNull is not null, which is why this
                // test is used instead of a length check.
                if (this.uris.TailOrNull != null)
                {
                    Uri head = this.uris.HeadOrDefault;
                    FSharpList<Uri> rest = this.uris.TailOrNull;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpOption<Uri>, FSharpOption<Uri>>(SessionOperations.TryProbeUri(this.@this, head), new TryNextUriProbe(this.@this, rest));
                }
                // An empty list, or the end of a list in which nothing passed, gives None.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<FSharpOption<Uri>>(null);
            }
        }

        /// <summary>
        /// Removes repeated URIs before probing so the same endpoint is not timed out twice.
        /// </summary>
        [Serializable]
        internal sealed class DistinctUriProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>>>
        {
            public odm.core.NvtSessionFactory @this;

            public Uri[] srcUris;

            public override Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Uri>> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // Seq.distinct keeps the first occurrence of each URI, so the original order and
                // priority are kept.
                FSharpList<Uri> uris = SeqModule.ToList<Uri>(
                    SeqModule.Distinct<Uri>(this.srcUris));
                return SessionOperations.TryUriList(this.@this, uris);
            }
        }

        /// <summary>
        /// Final step of the HTTPS fallback: a passing URI becomes a session, and no passing URI
        /// becomes an exception.
        /// </summary>
        [Serializable]
        internal sealed class CreateSessionFromHttps : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Uri>, Microsoft.FSharp.Control.FSharpAsync<odm.core.INvtSession>>
        {
            public odm.core.NvtSessionFactory @this;

            [System.Diagnostics.DebuggerNonUserCode]
            internal CreateSessionFromHttps(odm.core.NvtSessionFactory @this)
            {
                this.@this = @this;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<odm.core.INvtSession> Invoke(Microsoft.FSharp.Core.FSharpOption<Uri> httpsResult)
            {
                // The session is created with the HTTPS URI that passed, not with the original
                // HTTP one.
                if (httpsResult != null)
                {
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<odm.core.INvtSession>(this.@this.CreateSession(httpsResult.Value));
                }
                // Failure is an exception rather than None, so the caller's async faults when
                // neither the plain nor the HTTPS candidates answered.
                throw new Exception("SOAP probe failed for all URIs (including HTTPS fallback)");
            }
        }

        /// <summary>
        /// Second round after the plain URIs failed: it logs how many of them failed, then probes
        /// the distinct HTTPS candidates in order.
        /// </summary>
        [Serializable]
        internal sealed class HttpsFallbackProbe : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<odm.core.INvtSession>>
        {
            public odm.core.NvtSessionFactory @this;

            public Uri[] uris;

            public Uri[] httpsUris;

            public override Microsoft.FSharp.Control.FSharpAsync<odm.core.INvtSession> Invoke(Microsoft.FSharp.Core.Unit unitVar)
            {
                // The logged count is the length of uris, the first round's list, not the number
                // of HTTPS candidates about to be tried.
                utils.log.WriteInfo(
                    Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<int, string>>(
                    new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<int, string>, Microsoft.FSharp.Core.Unit, string, string, int>("HTTP SOAP probe failed for %d URIs, retrying with HTTPS variants"))
                    .Invoke(this.uris.Length));
                // Duplicates among the HTTPS candidates are dropped by TryDistinctUris before
                // probing, and the first one that passes goes to CreateSessionFromHttps.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpOption<Uri>, odm.core.INvtSession>(SessionOperations.TryDistinctUris(this.@this, this.httpsUris), new CreateSessionFromHttps(this.@this));
            }
        }

        [Serializable]
        internal sealed partial class UriFallbackHolder : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpOption<Uri>, Microsoft.FSharp.Control.FSharpAsync<odm.core.INvtSession>>
        {
            /// <summary>
            /// Session factory and URI list held for this function object's Invoke, typed from an
            /// optional URI to an async session.
            /// </summary>
            public odm.core.NvtSessionFactory @this;

            public Uri[] uris;
        }
    }
}
