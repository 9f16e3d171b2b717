/*
 * Turns device addresses into a session and finds the addresses of a device's services, as
 * deferred F# async workflows and the closure classes they run. A session is made by probing the
 * distinct addresses in order; UriFallbackHolder then either opens a session on the address that
 * answered or moves on to HTTPS candidates built from the same list. A service address is looked
 * up first in the device's service list, then in its capabilities, then by a default path. For
 * recording, RecordingChannelSchedule moves to the thread pool and only then runs
 * RecordingChannelBody, which builds the factory; the other channel closures get the same two
 * fields here.
 */
using System;
using System.Diagnostics;
using System.Net;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using odm.core;
using onvif.services;
using RecordingFactory = System.ServiceModel.ChannelFactory<onvif10_recording.RecordingPort>;

namespace App.Onvif.ChannelFactories
{
    /// <summary>
    /// The rest of the closures of the other SessionOperations files: their constructors, the
    /// Invoke bodies declared apart from them and the functions that start them.
    /// </summary>
    internal static partial class SessionOperations
    {
        #region Probing

        /// <summary>
        /// True when the device at uri answers GetSystemDateAndTime; any failure gives false.
        /// </summary>
        internal static FSharpAsync<bool> ProbeSoap(NvtSessionFactory @this, Uri uri)
        {
            // Delay makes this lazy: the closure's Invoke runs only when the returned async is
            // started, and again on every start, with the same @this and uri.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ProbeWithErrorFallback { @this = @this, uri = uri });
        }

        /// <summary>
        /// ProbeSoap limited to timeoutMs milliseconds; running out of time gives false.
        /// </summary>
        internal static FSharpAsync<bool> ProbeSoapWithTimeout(NvtSessionFactory @this, Uri uri, int timeoutMs)
        {
            // The closure only holds the limit; no timing starts until the async runs.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new TimedProbe { @this = @this, uri = uri, timeoutMs = timeoutMs });
        }

        /// <summary>
        /// The same deferred pattern for a single address, giving Some of an address or None.
        /// </summary>
        internal static FSharpAsync<FSharpOption<Uri>> TryProbeUri(NvtSessionFactory @this, Uri uri)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SoapProbeWithTimeout { @this = @this, uri = uri });
        }

        /// <summary>
        /// The first address of the list that passes the probe, or None.
        /// </summary>
        internal static FSharpAsync<FSharpOption<Uri>> TryUriList(NvtSessionFactory @this, FSharpList<Uri> uris)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ProbeUriList { @this = @this, uris = uris });
        }

        /// <summary>
        /// TryUriList over the addresses with repeats left out.
        /// </summary>
        internal static FSharpAsync<FSharpOption<Uri>> TryDistinctUris(NvtSessionFactory @this, Uri[] srcUris)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DistinctUriProbe { @this = @this, srcUris = srcUris });
        }

        internal sealed partial class UriFallbackHolder
        {
            /// <summary>
            /// A session to the address that answered; when none did, the HTTPS variants of the
            /// addresses are probed in their place.
            /// </summary>
            public override FSharpAsync<INvtSession> Invoke(FSharpOption<Uri> result)
            {
                // F# represents None as null, so any non-null option carries the address that
                // answered.
                if (result != null)
                {
                    // The session is built without a further probe; Return only wraps the value,
                    // so nothing more is sent to the device here.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(this.@this.CreateSession(result.Value));
                }
                // Collect concatenates, in input order, the array HttpsUriCandidates gives for
                // each address; an address giving an empty array adds nothing, and an empty uris
                // gives an empty result.
                Uri[] httpsUris = ArrayModule.Collect(HttpsUriCandidates.Instance, this.uris);
                // The original addresses travel with the HTTPS candidates into the fallback
                // closure, which is deferred like the first probe.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new HttpsFallbackProbe { @this = this.@this, uris = this.uris, httpsUris = httpsUris });
            }
        }

        #endregion

        #region Service addresses

        /// <summary>
        /// The service's address from the service list, else from the capabilities, else the
        /// default path on the device's own address.
        /// </summary>
        internal static Uri GetDeviceCapUri(Uri deviceUri, FSharpOption<Service[]> servicesOpt, FSharpOption<Capabilities> capsOpt, string ns, FSharpFunc<Capabilities, string> selector, string defaultPath)
        {
            // defaultPath is resolved against the device address by Uri's relative rules: with
            // device path /onvif/device_service, media gives /onvif/media, while /media replaces
            // the whole path.
            return GetCapUri(servicesOpt, capsOpt, ns, selector) ?? new Uri(deviceUri, defaultPath);
        }

        /// <summary>
        /// The service's address from the service list, else from the capabilities, else null.
        /// </summary>
        internal static Uri GetCapUri(FSharpOption<Service[]> servicesOpt, FSharpOption<Capabilities> capsOpt, string ns, FSharpFunc<Capabilities, string> selector)
        {
            Uri fromServices = GetServiceUri(servicesOpt, ns);
            // A service address found in the list wins without the capabilities being read; with
            // capsOpt None (null) there is nothing else to try, so the null result is returned as
            // it is.
            if (fromServices != null || capsOpt == null)
            {
                return fromServices;
            }
            // The selector picks the address out of the capabilities; its result comes back as an
            // option, and None here yields null rather than an exception.
            FSharpOption<string> address = new SafeXAddrReader(selector).Invoke(capsOpt.Value);
            // A relative or malformed address string makes new Uri throw, and that exception
            // leaves the method; the same holds in GetServiceUri.
            return address == null ? null : new Uri(address.Value);
        }

        /// <summary>
        /// The service's address from the service list, or null.
        /// </summary>
        internal static Uri GetServiceUri(FSharpOption<Service[]> servicesOpt, string ns)
        {
            // With no service list the namespace search is skipped; otherwise ns picks the entry
            // whose address is used.
            FSharpOption<string> address = servicesOpt == null ? null : new ServiceXAddrByNamespace(ns).Invoke(servicesOpt.Value);
            return address == null ? null : new Uri(address.Value);
        }

        internal sealed partial class EndpointMapContext
        {
            /// <summary>
            /// Asks for the capabilities once the service list is known, then builds the map from
            /// both.
            /// </summary>
            public override FSharpAsync<ServiceEndpointMap> Invoke(FSharpOption<Service[]> servicesOpt)
            {
                // The service list is already in hand, so the capabilities request is made only
                // now, after it; EndpointMapBuilder receives the device address and the service
                // list up front, and the capabilities option as the bound result.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CapabilitiesOptionTryWorkflow(this.GetCapabilities)),
                    new EndpointMapBuilder(this.deviceUri, servicesOpt));
            }
        }

        #endregion

        #region Device settings and Media2

        internal sealed partial class SetDefaultGatewayFromClient
        {
            /// <summary>
            /// Obtains the device client, then sends both address lists.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Invoke(null) passes F# unit; with NvtSession's getDeviceClient each call builds
                // a new device channel, so every set uses a fresh client. The two address lists
                // are carried into the continuation unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.GetDeviceClient.Invoke(null), new SetDefaultGatewayThenDone(this.ipv4Addresses, this.ipv6Addresses));
            }
        }

        internal sealed partial class BeginGetVideoEncoderConfigs
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public IMedia2 Media2Client;

            /// <summary>
            /// Captures the Media2 client obtained earlier so the request closure can use it once
            /// the async runs.
            /// </summary>
            [DebuggerNonUserCode]
            internal BeginGetVideoEncoderConfigs(IMedia2 media2Client)
            {
                this.Media2Client = media2Client;
            }
        }

        #endregion

        #region Channel factories

        /// <summary>
        /// Builds the recording factory each time it is invoked; the factory is made anew on each
        /// run and is not kept here.
        /// </summary>
        [Serializable]
        internal sealed class RecordingChannelBody : FSharpFunc<Unit, FSharpAsync<RecordingFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            /// <summary>
            /// Passed on to CreateChannelFactory, where it selects the TLS transport in place of
            /// plain HTTP.
            /// </summary>
            public bool useTls;

            [DebuggerNonUserCode]
            internal RecordingChannelBody(NvtSessionFactory @this, bool useTls)
            {
                this.@this = @this;
                this.useTls = useTls;
            }

            /// <summary>
            /// Built like the analytics device factory: without security, with authentication
            /// exactly when the session holds credentials.
            /// </summary>
            public override FSharpAsync<RecordingFactory> Invoke(Unit unit)
            {
                // credentials is readonly on the factory, so every run makes the same choice. Only
                // their presence matters here: NvtSession.Client copies the user name and password
                // onto the factory's Credentials when it makes a channel.
                NetworkCredential credentials = this.@this.credentials;
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(
                    NvtSessionFactory.CreateChannelFactory<onvif10_recording.RecordingPort>(
                        false, false, !object.ReferenceEquals(credentials, null), useTls));
            }
        }

        [Serializable]
        internal sealed class RecordingChannelSchedule : FSharpFunc<Unit, FSharpAsync<RecordingFactory>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
            public bool useTls;

            [DebuggerNonUserCode]
            internal RecordingChannelSchedule(NvtSessionFactory @this, bool useTls)
            {
                this.@this = @this;
                this.useTls = useTls;
            }

            public override FSharpAsync<RecordingFactory> Invoke(Unit unit)
            {
                // SwitchToThreadPool comes first, so the binding and the factory are built on a
                // pool thread rather than on the thread that started the async; the body then
                // continues there.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FSharpAsync.SwitchToThreadPool(), new RecordingChannelBody(this.@this, useTls));
            }
        }

        internal sealed partial class RecordingChannelAsync
        {
            /// <summary>
            /// Set by NvtSessionFactory's constructor through an object initializer, so the closure
            /// reads that factory's credentials.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public NvtSessionFactory @this;
        }

        internal sealed partial class AnalyticsChannelBody
        {
            /// <summary>
            /// These constructors take the same two fields as the recording pair and only store
            /// them for the closures' Invoke bodies.
            /// </summary>
            [DebuggerNonUserCode]
            internal AnalyticsChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class AnalyticsChannelSchedule
        {
            [DebuggerNonUserCode]
            internal AnalyticsChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class EventChannelBody
        {
            [DebuggerNonUserCode]
            internal EventChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class EventChannelSchedule
        {
            [DebuggerNonUserCode]
            internal EventChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class ActionEngineChannelBody
        {
            [DebuggerNonUserCode]
            internal ActionEngineChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class ActionEngineChannelSchedule
        {
            [DebuggerNonUserCode]
            internal ActionEngineChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class ReplayChannelBody
        {
            [DebuggerNonUserCode]
            internal ReplayChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class ReplayChannelSchedule
        {
            [DebuggerNonUserCode]
            internal ReplayChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class SubscriptionChannelBody
        {
            [DebuggerNonUserCode]
            internal SubscriptionChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class SubscriptionChannelSchedule
        {
            [DebuggerNonUserCode]
            internal SubscriptionChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class Media2ChannelBody
        {
            [DebuggerNonUserCode]
            internal Media2ChannelBody(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        internal sealed partial class Media2ChannelSchedule
        {
            [DebuggerNonUserCode]
            internal Media2ChannelSchedule(NvtSessionFactory @this, bool useTls) { this.@this = @this; this.useTls = useTls; }
        }

        #endregion
    }
}
