/*
 * Exposes the device service proxy's Begin/End operations as F# asyncs. Most methods fill a
 * request object, pass it to Call with the proxy's matching Begin and End methods, and pick one
 * field from the response. Where the caller needs nothing from the reply, they return null cast to
 * Unit instead. The certificate methods instead hand a workflow object from CertificateOperations,
 * given this instance and the arguments, to the async builder's Delay. SubscriptionManagerAsync
 * also uses Call for its own proxy.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using onvif.services;
using onvif10_device;
using Certificates = App.Onvif.ChannelFactories.CertificateOperations;

namespace odm.onvif {
  /// <summary>
  /// The device service as F# asyncs. Nothing is sent until an async is run, and each run sends
  /// its request again.
  /// </summary>
  public interface IDeviceAsync {
    FSharpAsync<SystemDateTime> GetSystemDateAndTime();
    FSharpAsync<Unit> SetSystemDateAndTime(SetDateTimeType dateTimeType, bool daylightSavings, DateTime1 utcDateTime);
    FSharpAsync<Capabilities> GetCapabilities(CapabilityCategory[] categories);
    FSharpAsync<Service[]> GetServices(bool includeCapability);
    FSharpAsync<DeviceServiceCapabilities1> GetServiceCapabilities();
    FSharpAsync<Scope[]> GetScopes();
    FSharpAsync<Unit> SetScopes(string[] scopes);
    FSharpAsync<NetworkInterface[]> GetNetworkInterfaces();
    FSharpAsync<bool> SetNetworkInterfaces(string interfaceToken, NetworkInterfaceSetConfiguration networkInterface);
    FSharpAsync<NetworkGateway> GetNetworkDefaultGateway();
    FSharpAsync<Unit> SetNetworkDefaultGateway(string[] ipv4Addresses, string[] ipv6Addresses);
    FSharpAsync<Certificate[]> GetCertificates();
    FSharpAsync<CertificateStatus[]> GetCertificatesStatus();
    FSharpAsync<Unit> SetCertificatesStatus(CertificateStatus[] certificateStatuses);
    FSharpAsync<Unit> DeleteCertificates(string[] certificateIds);
    FSharpAsync<Unit> LoadCertificates(Certificate[] certificates);
    FSharpAsync<bool> GetClientCertificateMode();
    FSharpAsync<Unit> SetClientCertificateMode(bool enabled);
  }

  /// <summary>
  /// Runs each call through FromBeginEnd over the proxy's Begin and End methods. A fault from the
  /// device is thrown from End, and so fails the async.
  /// </summary>
  public class DeviceAsync : IDeviceAsync {
    /// <summary>
    /// The proxy through which every method except the certificate ones sends its request.
    /// </summary>
    public readonly Device proxy;

    public DeviceAsync(Device proxy) {
      this.proxy = proxy;
    }

    /// <summary>
    /// The request sent through FromBeginEnd with no cancel action, and select applied to the
    /// reply.
    /// </summary>
    internal static FSharpAsync<TResult> Call<TRequest, TResponse, TResult>(TRequest request, Func<TRequest, AsyncCallback, object, IAsyncResult> begin, Func<IAsyncResult, TResponse> end, Func<TResponse, TResult> select) {
      // At each run, FromBeginEnd calls begin with the request, then end with the IAsyncResult,
      // and Bind passes the response through select to Return. So running the async twice sends
      // the same request object twice, and an exception from begin, end or select fails that run.
      FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
      // The tuple's three items are spread back over begin's own parameters.
      return builder.Bind(
        FSharpAsync.FromBeginEnd(request, FuncConvert.FromFunc<Tuple<TRequest, AsyncCallback, object>, IAsyncResult>(args => begin(args.Item1, args.Item2, args.Item3)), FuncConvert.FromFunc(end), null),
        FuncConvert.FromFunc<TResponse, FSharpAsync<TResult>>(response => builder.Return(select(response))));
    }

    public FSharpAsync<SystemDateTime> GetSystemDateAndTime() {
      // The request carries no fields, and only SystemDateAndTime is kept from the reply.
      return Call(new GetSystemDateAndTimeRequest(), proxy.BeginGetSystemDateAndTime, proxy.EndGetSystemDateAndTime, response => response.SystemDateAndTime);
    }

    public FSharpAsync<Unit> SetSystemDateAndTime(SetDateTimeType dateTimeType, bool daylightSavings, DateTime1 utcDateTime) {
      var request = new SetSystemDateAndTimeRequest { DateTimeType = dateTimeType, DaylightSavings = daylightSavings, UTCDateTime = utcDateTime };
      // F# represents unit as null, so the cast yields the unit value; the response is dropped
      // once End returns without throwing.
      return Call(request, proxy.BeginSetSystemDateAndTime, proxy.EndSetSystemDateAndTime, response => (Unit)null);
    }

    public FSharpAsync<Capabilities> GetCapabilities(CapabilityCategory[] categories) {
      // The categories go out in the request as given.
      return Call(new GetCapabilitiesRequest { Category = categories }, proxy.BeginGetCapabilities, proxy.EndGetCapabilities, response => response.Capabilities);
    }

    public FSharpAsync<Service[]> GetServices(bool includeCapability) {
      // Only the Service array is kept from the reply.
      return Call(new GetServicesRequest { IncludeCapability = includeCapability }, proxy.BeginGetServices, proxy.EndGetServices, response => response.Service);
    }

    public FSharpAsync<DeviceServiceCapabilities1> GetServiceCapabilities() {
      return Call(new GetServiceCapabilitiesRequest(), proxy.BeginGetServiceCapabilities, proxy.EndGetServiceCapabilities, response => response.Capabilities);
    }

    public FSharpAsync<Scope[]> GetScopes() {
      return Call(new GetScopesRequest(), proxy.BeginGetScopes, proxy.EndGetScopes, response => response.Scopes);
    }

    public FSharpAsync<Unit> SetScopes(string[] scopes) {
      return Call(new SetScopesRequest { Scopes = scopes }, proxy.BeginSetScopes, proxy.EndSetScopes, response => (Unit)null);
    }

    public FSharpAsync<NetworkInterface[]> GetNetworkInterfaces() {
      return Call(new GetNetworkInterfacesRequest(), proxy.BeginGetNetworkInterfaces, proxy.EndGetNetworkInterfaces, response => response.NetworkInterfaces);
    }

    /// <summary>
    /// Yields the device's answer to whether it must reboot for the change.
    /// </summary>
    public FSharpAsync<bool> SetNetworkInterfaces(string interfaceToken, NetworkInterfaceSetConfiguration networkInterface) {
      var request = new SetNetworkInterfacesRequest { InterfaceToken = interfaceToken, NetworkInterface = networkInterface };
      return Call(request, proxy.BeginSetNetworkInterfaces, proxy.EndSetNetworkInterfaces, response => response.RebootNeeded);
    }

    public FSharpAsync<NetworkGateway> GetNetworkDefaultGateway() {
      return Call(new GetNetworkDefaultGatewayRequest(), proxy.BeginGetNetworkDefaultGateway, proxy.EndGetNetworkDefaultGateway, response => response.NetworkGateway);
    }

    public FSharpAsync<Unit> SetNetworkDefaultGateway(string[] ipv4Addresses, string[] ipv6Addresses) {
      var request = new SetNetworkDefaultGatewayRequest { IPv4Address = ipv4Addresses, IPv6Address = ipv6Addresses };
      // Both address lists go out in the same request.
      return Call(request, proxy.BeginSetNetworkDefaultGateway, proxy.EndSetNetworkDefaultGateway, response => (Unit)null);
    }

    public FSharpAsync<Certificate[]> GetCertificates() {
      // Delay defers the workflow, so nothing runs until the async runs, and each run starts it
      // anew; the workflow object itself is made now, holding this instance.
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.GetCertificatesWorkflow { @this = this });
    }

    public FSharpAsync<CertificateStatus[]> GetCertificatesStatus() {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.GetCertificatesStatusWorkflow { @this = this });
    }

    public FSharpAsync<Unit> SetCertificatesStatus(CertificateStatus[] certificateStatuses) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.SetCertificatesStatusWorkflow { @this = this, certificateStatuses = certificateStatuses });
    }

    public FSharpAsync<Unit> DeleteCertificates(string[] certificateIds) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.DeleteCertificatesWorkflow { @this = this, certificateIds = certificateIds });
    }

    public FSharpAsync<Unit> LoadCertificates(Certificate[] certificates) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.LoadCertificatesWorkflow { @this = this, certificates = certificates });
    }

    public FSharpAsync<bool> GetClientCertificateMode() {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.GetClientCertificateModeWorkflow { @this = this });
    }

    public FSharpAsync<Unit> SetClientCertificateMode(bool enabled) {
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new Certificates.SetClientCertificateModeWorkflow { @this = this, enabled = enabled });
    }
  }
}
