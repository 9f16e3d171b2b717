using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using App.Onvif.ChannelFactories;
using odm.onvif;
using onvif.services;
using DeviceFactory = System.ServiceModel.ChannelFactory<onvif10_device.Device>;
using Ops = App.Onvif.ChannelFactories.SessionOperations;

namespace odm.core {
  /// <summary>
  /// A session to one device: its settings and the clients of its services. Every member returns
  /// a cold async; nothing reaches the device until it is run.
  /// </summary>
  public interface INvtSession {
    Uri deviceUri { get; }
    FSharpAsync<IDeviceAsync> GetDeviceClient();
    FSharpAsync<Capabilities> GetCapabilities();
    FSharpAsync<Service[]> GetServices();
    FSharpAsync<DeviceServiceCapabilities1> GetServiceCapabilities();
    FSharpAsync<ServiceEndpointMap> GetServiceEndpointMap();
    FSharpAsync<Scope[]> GetScopes();
    FSharpAsync<Unit> SetScopes(string[] scopes);
    FSharpAsync<NetworkInterface[]> GetNetworkInterfaces();
    FSharpAsync<bool> SetNetworkInterfaces(string token, NetworkInterfaceSetConfiguration networkInterface);
    FSharpAsync<NetworkGateway> GetNetworkDefaultGateway();
    FSharpAsync<Unit> SetNetworkDefaultGateway(string[] ipv4Addresses, string[] ipv6Addresses);
    FSharpAsync<VideoEncoderConfiguration[]> GetVideoEncoderConfigurations();
    FSharpAsync<ISubscriptionManagerAsync> CreateBaseSubscription(EndpointReferenceType1 consumerReference, FilterType filter, string initialTerminationTime, SubscribeSubscriptionPolicy subscriptionPolicy);
    FSharpAsync<onvif10_recording.RecordingPort> GetRecordingClient();
    FSharpAsync<onvif10_analyticsdevice.AnalyticsDevicePort> GetAnalyticsDeviceClient();
    FSharpAsync<onvif10_replay.ReplayPort> GetReplayClient();
    FSharpAsync<ActionEnginePort> GetActionEngineClient();
  }

  /// <summary>
  /// The addresses of a device's services, as its service list and capabilities give them; null
  /// where the device names none.
  /// </summary>
  public class ServiceEndpointMap {
    public readonly Uri media, media2, ptz, imaging, events, analytics, receiver, analyticsDevice, recording, replay, actionEngine;

    public ServiceEndpointMap(Uri media, Uri media2, Uri ptz, Uri imaging, Uri events, Uri analytics, Uri receiver, Uri analyticsDevice, Uri recording, Uri replay, Uri actionEngine) {
      this.media = media;
      this.media2 = media2;
      this.ptz = ptz;
      this.imaging = imaging;
      this.events = events;
      this.analytics = analytics;
      this.receiver = receiver;
      this.analyticsDevice = analyticsDevice;
      this.recording = recording;
      this.replay = replay;
      this.actionEngine = actionEngine;
    }
  }

  /// <summary>
  /// Opens sessions to devices. With credentials, every request of a session carries a WS-Security
  /// UsernameToken; without them nothing is added.
  /// </summary>
  public class NvtSessionFactory {
    internal readonly NetworkCredential credentials;
    /// <summary>
    /// The device factory for the probe: it never authenticates, as a device answers
    /// GetSystemDateAndTime to anyone.
    /// </summary>
    internal readonly FSharpFunc<bool, FSharpAsync<DeviceFactory>> getDeviceUnsecureFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<DeviceFactory>> getDeviceFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<IMedia2>>> getMedia2Factory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<IEvent>>> getEventFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<ISubscriptionManager>>> getSubscriptionManagerFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<onvif10_recording.RecordingPort>>> getRecordingFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<onvif10_analyticsdevice.AnalyticsDevicePort>>> getAnalyticsDeviceFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<onvif10_replay.ReplayPort>>> getReplayFactory;
    internal readonly FSharpFunc<bool, FSharpAsync<ChannelFactory<ActionEnginePort>>> getActionEngineFactory;

    public NvtSessionFactory(NetworkCredential credentials) {
      this.credentials = credentials;
      getDeviceUnsecureFactory = FuncConvert.FromFunc<bool, FSharpAsync<DeviceFactory>>(useTls => DeviceFactoryAsync(false, useTls));
      getDeviceFactory = FuncConvert.FromFunc<bool, FSharpAsync<DeviceFactory>>(useTls => DeviceFactoryAsync(this.credentials != null, useTls));
      getMedia2Factory = new Ops.Media2ChannelForward(new Ops.Media2ChannelAsync { @this = this });
      getEventFactory = new Ops.EventChannelForward(new Ops.EventChannelAsync { @this = this });
      getSubscriptionManagerFactory = new Ops.SubscriptionChannelForward(new Ops.SubscriptionChannelAsync { @this = this });
      getRecordingFactory = new Ops.RecordingChannelForward(new Ops.RecordingChannelAsync { @this = this });
      getAnalyticsDeviceFactory = new Ops.AnalyticsChannelForward(new Ops.AnalyticsChannelAsync { @this = this });
      getReplayFactory = new Ops.ReplayChannelForward(new Ops.ReplayChannelAsync { @this = this });
      getActionEngineFactory = new Ops.ActionEngineChannelForward(new Ops.ActionEngineChannelAsync { @this = this });
    }

    static FSharpAsync<DeviceFactory> DeviceFactoryAsync(bool authenticate, bool useTls) {
      FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
      return builder.Delay(FuncConvert.FromFunc<Unit, FSharpAsync<DeviceFactory>>(unit =>
        builder.Return(CreateChannelFactory<onvif10_device.Device>(false, false, authenticate, useTls))));
    }

    /// <summary>
    /// Probes the addresses in turn with GetSystemDateAndTime, 5 s each, setting the clock of the
    /// first that answers; then their HTTPS variants. It opens a session to the first address
    /// that answers, and fails when none does.
    /// </summary>
    public FSharpAsync<INvtSession> CreateSession(Uri[] uris) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(Ops.TryDistinctUris(this, uris), new Ops.UriFallbackHolder { @this = this, uris = uris });
    }

    /// <summary>
    /// A session to the device service at this address, without probing it.
    /// </summary>
    public INvtSession CreateSession(Uri uri) {
      return new NvtSession(this, uri);
    }

    /// <summary>
    /// A channel factory for a SOAP 1.2 service. With security the messages carry the
    /// WS-Addressing headers that the event services rely on; with credentials each request gets
    /// a UsernameToken from the factory's Credentials.UserName; with useTls the project's own TLS
    /// transport replaces HTTP. The debug flag adds nothing.
    /// </summary>
    internal static ChannelFactory<T> CreateChannelFactory<T>(bool debug, bool security, bool credentials, bool useTls) {
      var binding = new CustomBinding(new Ops.BindingElementSequence(false, security, useTls, 0, null));
      var factory = new ChannelFactory<T>(binding);
      if (credentials) {
        factory.Endpoint.Behaviors.Add(new UsernameTokenBehavior(factory.Credentials));
      }
      return factory;
    }
  }

  internal sealed class NvtSession : INvtSession {
    readonly NvtSessionFactory factory;
    readonly Uri uri;
    readonly FSharpFunc<Unit, FSharpAsync<IDeviceAsync>> getDeviceClient;
    readonly FSharpFunc<Unit, FSharpAsync<Capabilities>> getCapabilities;
    readonly FSharpFunc<Unit, FSharpAsync<Service[]>> getServices;
    readonly FSharpFunc<Unit, FSharpAsync<DeviceServiceCapabilities1>> getServiceCapabilities;
    readonly FSharpFunc<Unit, FSharpAsync<IMedia2>> getMedia2Client;

    static FSharpAsyncBuilder builder {
      get { return ExtraTopLevelOperators.DefaultAsyncBuilder; }
    }

    internal NvtSession(NvtSessionFactory factory, Uri uri) {
      this.factory = factory;
      this.uri = uri;
      getDeviceClient = FuncConvert.FromFunc<Unit, FSharpAsync<IDeviceAsync>>(unit =>
        builder.Bind(Client(factory.getDeviceFactory, uri), FuncConvert.FromFunc<onvif10_device.Device, FSharpAsync<IDeviceAsync>>(proxy => builder.Return<IDeviceAsync>(new DeviceAsync(proxy)))));
      getCapabilities = new Ops.CapabilitiesResult(builder.Delay(new Ops.DeviceCapabilitiesWorkflow(getDeviceClient)));
      getServices = new Ops.ServicesResult(builder.Delay(new Ops.ServicesWorkflow(getDeviceClient)));
      getServiceCapabilities = new Ops.ServiceCapabilitiesResult(builder.Delay(new Ops.ServiceCapabilitiesWorkflow(getDeviceClient)));
      getMedia2Client = FuncConvert.FromFunc<Unit, FSharpAsync<IMedia2>>(unit => Client(factory.getMedia2Factory, map => map.media2));
    }

    public Uri deviceUri {
      get { return uri; }
    }

    /// <summary>
    /// A channel to the service at uri through the factory for its scheme, carrying the session's
    /// credentials.
    /// </summary>
    FSharpAsync<T> Client<T>(FSharpFunc<bool, FSharpAsync<ChannelFactory<T>>> getFactory, Uri address) {
      return builder.Bind(getFactory.Invoke(string.Equals(address.Scheme, Uri.UriSchemeHttps)), FuncConvert.FromFunc<ChannelFactory<T>, FSharpAsync<T>>(channelFactory => {
        if (factory.credentials != null) {
          channelFactory.Credentials.UserName.UserName = factory.credentials.UserName;
          channelFactory.Credentials.UserName.Password = factory.credentials.Password;
        }
        return builder.Return(channelFactory.CreateChannel(new EndpointAddress(address)));
      }));
    }

    /// <summary>
    /// A channel to the service the endpoint map names, or null when the device has none.
    /// </summary>
    FSharpAsync<T> Client<T>(FSharpFunc<bool, FSharpAsync<ChannelFactory<T>>> getFactory, Func<ServiceEndpointMap, Uri> select) where T : class {
      return builder.Bind(GetServiceEndpointMap(), FuncConvert.FromFunc<ServiceEndpointMap, FSharpAsync<T>>(map => {
        Uri address = select(map);
        return address == null ? builder.Return<T>(null) : Client(getFactory, address);
      }));
    }

    public FSharpAsync<IDeviceAsync> GetDeviceClient() {
      return getDeviceClient.Invoke(null);
    }

    public FSharpAsync<Capabilities> GetCapabilities() {
      return getCapabilities.Invoke(null);
    }

    public FSharpAsync<Service[]> GetServices() {
      return getServices.Invoke(null);
    }

    public FSharpAsync<DeviceServiceCapabilities1> GetServiceCapabilities() {
      return getServiceCapabilities.Invoke(null);
    }

    public FSharpAsync<ServiceEndpointMap> GetServiceEndpointMap() {
      return builder.Bind(builder.Delay(new Ops.ServicesOptionTryWorkflow(getServices)), new Ops.EndpointMapContext { deviceUri = uri, GetCapabilities = getCapabilities });
    }

    public FSharpAsync<Scope[]> GetScopes() {
      return builder.Delay(new Ops.GetScopesFromClient(getDeviceClient));
    }

    public FSharpAsync<Unit> SetScopes(string[] scopes) {
      return builder.Delay(new Ops.SetScopesFromClient(getDeviceClient, scopes));
    }

    public FSharpAsync<NetworkInterface[]> GetNetworkInterfaces() {
      return builder.Delay(new Ops.GetNetworkInterfacesFromClient(getDeviceClient));
    }

    public FSharpAsync<bool> SetNetworkInterfaces(string token, NetworkInterfaceSetConfiguration networkInterface) {
      return builder.Delay(new Ops.SetNetworkInterfaceFromClient(getDeviceClient, token, networkInterface));
    }

    public FSharpAsync<NetworkGateway> GetNetworkDefaultGateway() {
      return builder.Delay(new Ops.GetDefaultGatewayFromClient(getDeviceClient));
    }

    public FSharpAsync<Unit> SetNetworkDefaultGateway(string[] ipv4Addresses, string[] ipv6Addresses) {
      return builder.Delay(new Ops.SetDefaultGatewayFromClient(getDeviceClient, ipv4Addresses, ipv6Addresses));
    }

    /// <summary>
    /// Token and encoding of each; an empty array when the device has no Media2 or fails.
    /// </summary>
    public FSharpAsync<VideoEncoderConfiguration[]> GetVideoEncoderConfigurations() {
      return builder.Delay(new Ops.TryGetVideoEncoderConfigs(getMedia2Client));
    }

    /// <summary>
    /// Subscribes the consumer at the device's events service and yields the manager of the new
    /// subscription, at the address the device returned.
    /// </summary>
    public FSharpAsync<ISubscriptionManagerAsync> CreateBaseSubscription(EndpointReferenceType1 consumerReference, FilterType filter, string initialTerminationTime, SubscribeSubscriptionPolicy subscriptionPolicy) {
      var request = new wsn_bw_2.SubscribeRequest {
        Subscribe = new Subscribe { ConsumerReference = consumerReference, Filter = filter, InitialTerminationTime = initialTerminationTime, SubscriptionPolicy = subscriptionPolicy }
      };
      return builder.Bind(Client(factory.getEventFactory, map => map.events), FuncConvert.FromFunc<IEvent, FSharpAsync<ISubscriptionManagerAsync>>(events =>
        builder.Bind(
          DeviceAsync.Call(request, events.BeginSubscribe, events.EndSubscribe, response => new Uri(response.SubscribeResponse1.SubscriptionReference.Address.Value)),
          FuncConvert.FromFunc<Uri, FSharpAsync<ISubscriptionManagerAsync>>(managerUri =>
            builder.Bind(Client(factory.getSubscriptionManagerFactory, managerUri),
              FuncConvert.FromFunc<ISubscriptionManager, FSharpAsync<ISubscriptionManagerAsync>>(manager => builder.Return<ISubscriptionManagerAsync>(new SubscriptionManagerAsync(manager))))))));
    }

    public FSharpAsync<onvif10_recording.RecordingPort> GetRecordingClient() {
      return Client(factory.getRecordingFactory, map => map.recording);
    }

    public FSharpAsync<onvif10_analyticsdevice.AnalyticsDevicePort> GetAnalyticsDeviceClient() {
      return Client(factory.getAnalyticsDeviceFactory, map => map.analyticsDevice);
    }

    public FSharpAsync<onvif10_replay.ReplayPort> GetReplayClient() {
      return Client(factory.getReplayFactory, map => map.replay);
    }

    public FSharpAsync<ActionEnginePort> GetActionEngineClient() {
      return Client(factory.getActionEngineFactory, map => map.actionEngine);
    }
  }
}
