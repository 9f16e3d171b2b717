/*
 * Builds, from F# function objects, the async steps that ask an ONVIF device client for its
 * capabilities and its service list, and turns the answers into a ServiceEndpointMap. Each
 * Workflow class runs a device-client fetch and then passes the client to one call through Bind.
 * The Option and Try workflows wrap a result as an option and turn any exception into None.
 * Selector and reader classes pull an XAddr out of the capabilities or out of the service list by
 * namespace, and EndpointMapBuilder combines both sources per service. Unit arguments are passed
 * as null, and None is the null reference.
 */
using System; using Microsoft.FSharp.Core; using Microsoft.FSharp.Collections; using Microsoft.FSharp.Control; using System.Collections.Generic; using System.Collections; using odm.core; using odm.onvif; using onvif.services;using System.ServiceModel;using System.Net;using System.Net.Security;
namespace App.Onvif.ChannelFactories {
internal static partial class SessionOperations
{
/// <summary>
/// Continuation for Bind: given a connected client, it asks for capabilities with an empty category
/// array. It holds no state, so the single shared Instance serves every workflow.
/// </summary>
[System.Serializable]internal sealed class DeviceCapabilitiesFunc : FSharpFunc<IDeviceAsync, FSharpAsync<Capabilities>>
{
[System.Diagnostics.DebuggerNonUserCode] internal DeviceCapabilitiesFunc(){}
public override FSharpAsync<Capabilities> Invoke(IDeviceAsync dev){
 return dev.GetCapabilities(new CapabilityCategory[0]); }
internal static readonly DeviceCapabilitiesFunc Instance=new DeviceCapabilitiesFunc();}
/// <summary>
/// Invoke only builds the computation: first GetDeviceClient, then DeviceCapabilitiesFunc on the
/// client it yields. Nothing talks to the device until the returned async is started.
/// </summary>
[System.Serializable]internal sealed class DeviceCapabilitiesWorkflow : FSharpFunc<Unit, FSharpAsync<Capabilities>>
{
public FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient;
[System.Diagnostics.DebuggerNonUserCode] internal DeviceCapabilitiesWorkflow(FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient){this. GetDeviceClient= GetDeviceClient;}
public override FSharpAsync<Capabilities> Invoke(Unit unitVar){
 // Null is how F# represents the unit value, so it is the only argument a unit function expects
 // here.
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind (GetDeviceClient.Invoke (null),  DeviceCapabilitiesFunc.Instance );}
}
/// <summary>
/// Adapts an already built computation to a unit-taking function. Invoke returns the same stored
/// object each time and does not start it.
/// </summary>
[System.Serializable]internal sealed class CapabilitiesResult : FSharpFunc<Unit, FSharpAsync<Capabilities>>
{
public  FSharpAsync<Capabilities> comp; 
[System.Diagnostics.DebuggerNonUserCode] internal CapabilitiesResult( FSharpAsync<Capabilities> comp){this. comp= comp;}
public override FSharpAsync<Capabilities> Invoke(Unit unitVar){
 return comp;}
}
[System.Serializable]internal sealed class ServiceCapabilitiesFunc : FSharpFunc<IDeviceAsync, FSharpAsync<DeviceServiceCapabilities1>>
{
[System.Diagnostics.DebuggerNonUserCode] internal ServiceCapabilitiesFunc(){}
public override FSharpAsync<DeviceServiceCapabilities1> Invoke(IDeviceAsync dev){
 return dev.GetServiceCapabilities(); }
internal static readonly ServiceCapabilitiesFunc Instance=new ServiceCapabilitiesFunc();}
/// <summary>
/// Same bind shape as DeviceCapabilitiesWorkflow, but the second step is the service-capabilities
/// request.
/// </summary>
[System.Serializable]internal sealed class ServiceCapabilitiesWorkflow : FSharpFunc<Unit, FSharpAsync<DeviceServiceCapabilities1>>
{
public FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient;
[System.Diagnostics.DebuggerNonUserCode] internal ServiceCapabilitiesWorkflow(FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient){this. GetDeviceClient= GetDeviceClient;}
public override FSharpAsync<DeviceServiceCapabilities1> Invoke(Unit unitVar){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind (GetDeviceClient.Invoke (null),  ServiceCapabilitiesFunc.Instance );}
}
[System.Serializable]internal sealed class ServiceCapabilitiesResult : FSharpFunc<Unit, FSharpAsync<DeviceServiceCapabilities1>>
{
public  FSharpAsync<DeviceServiceCapabilities1> comp; 
[System.Diagnostics.DebuggerNonUserCode] internal ServiceCapabilitiesResult( FSharpAsync<DeviceServiceCapabilities1> comp){this. comp= comp;}
public override FSharpAsync<DeviceServiceCapabilities1> Invoke(Unit unitVar){
 return comp;}
}
/// <summary>
/// Continuation that requests the service list from the client, passing false as the call's only
/// argument.
/// </summary>
[System.Serializable]internal sealed class ServicesFunc : FSharpFunc<IDeviceAsync, FSharpAsync<Service[]>>
{
[System.Diagnostics.DebuggerNonUserCode] internal ServicesFunc(){}
public override FSharpAsync<Service[]> Invoke(IDeviceAsync dev){
 return dev.GetServices(false); }
internal static readonly ServicesFunc Instance=new ServicesFunc();}
[System.Serializable]internal sealed class ServicesWorkflow : FSharpFunc<Unit, FSharpAsync<Service[]>>
{
public FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient;
[System.Diagnostics.DebuggerNonUserCode] internal ServicesWorkflow(FSharpFunc<Unit, FSharpAsync< IDeviceAsync>> GetDeviceClient){this. GetDeviceClient= GetDeviceClient;}
public override FSharpAsync<Service[]> Invoke(Unit unitVar){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind (GetDeviceClient.Invoke (null),  ServicesFunc.Instance );}
}
[System.Serializable]internal sealed class ServicesResult : FSharpFunc<Unit, FSharpAsync<Service[]>>
{
public  FSharpAsync<Service[]> comp; 
[System.Diagnostics.DebuggerNonUserCode] internal ServicesResult( FSharpAsync<Service[]> comp){this. comp= comp;}
public override FSharpAsync<Service[]> Invoke(Unit unitVar){
 return comp;}
}
/// <summary>
/// Turns a null array into None and any other array into Some. An empty array of length 0 still
/// becomes Some, so callers must handle an empty list separately from a missing one.
/// </summary>
[System.Serializable]internal sealed class WrapServicesOption : FSharpFunc<Service[], FSharpAsync<FSharpOption<Service[]>>>
{
[System.Diagnostics.DebuggerNonUserCode] internal WrapServicesOption(){}
public override FSharpAsync<FSharpOption<Service[]>> Invoke(Service[] svcs){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Return (svcs != null ? FSharpOption<Service[]>.Some (svcs) : null);}
internal static readonly WrapServicesOption Instance=new WrapServicesOption();}
/// <summary>
/// GetServices runs first and its array is passed to WrapServicesOption. An exception raised by
/// either step is not caught here and propagates to whoever runs the computation.
/// </summary>
[System.Serializable]internal sealed class ServicesOptionWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpOption<Service[]>>>
{
public FSharpFunc<Unit, FSharpAsync< Service[]>> GetServices;
[System.Diagnostics.DebuggerNonUserCode] internal ServicesOptionWorkflow(FSharpFunc<Unit, FSharpAsync< Service[]>> GetServices){this. GetServices= GetServices;}
public override FSharpAsync<FSharpOption<Service[]>> Invoke(Unit unitVar){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind (GetServices.Invoke (null),  WrapServicesOption.Instance );}
}
/// <summary>
/// Exception handler that discards the error and yields None, so a failed service query looks the
/// same as a null answer.
/// </summary>
[System.Serializable]internal sealed class NoneOnException : FSharpFunc<Exception, FSharpAsync<FSharpOption<Service[]>>>
{
[System.Diagnostics.DebuggerNonUserCode] internal NoneOnException(){}
public override FSharpAsync<FSharpOption<Service[]>> Invoke(Exception error){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Return ((FSharpOption<Service[]>)null);}
internal static readonly NoneOnException Instance=new NoneOnException();}
[System.Serializable]internal sealed class ServicesOptionTryWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpOption<Service[]>>>
{
public FSharpFunc<Unit, FSharpAsync< Service[]>> GetServices;
[System.Diagnostics.DebuggerNonUserCode] internal ServicesOptionTryWorkflow(FSharpFunc<Unit, FSharpAsync< Service[]>> GetServices){this. GetServices= GetServices;}
public override FSharpAsync<FSharpOption<Service[]>> Invoke(Unit unitVar){
 // Delay makes the ServicesOptionWorkflow build and run inside the protected block. Without it, an
 // exception thrown while GetServices.Invoke builds its computation would escape TryWith. For
 // example, if the device rejects the request, the result is None instead of a fault.
 return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith (ExtraTopLevelOperators.DefaultAsyncBuilder.Delay (new ServicesOptionWorkflow( GetServices)),  NoneOnException.Instance );}
}
/// <summary>
/// Capabilities counterpart of WrapServicesOption: a null result becomes None and anything else
/// becomes Some.
/// </summary>
[System.Serializable]internal sealed class WrapCapabilitiesOption : FSharpFunc<Capabilities, FSharpAsync<FSharpOption<Capabilities>>>
{
[System.Diagnostics.DebuggerNonUserCode] internal WrapCapabilitiesOption(){}
public override FSharpAsync<FSharpOption<Capabilities>> Invoke(Capabilities caps){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Return (caps != null ? FSharpOption<Capabilities>.Some (caps) : null);}
internal static readonly WrapCapabilitiesOption Instance=new WrapCapabilitiesOption();}
[System.Serializable]internal sealed class CapabilitiesOptionWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpOption<Capabilities>>>
{
public FSharpFunc<Unit, FSharpAsync< Capabilities>> GetCapabilities;
[System.Diagnostics.DebuggerNonUserCode] internal CapabilitiesOptionWorkflow(FSharpFunc<Unit, FSharpAsync< Capabilities>> GetCapabilities){this. GetCapabilities= GetCapabilities;}
public override FSharpAsync<FSharpOption<Capabilities>> Invoke(Unit unitVar){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind (GetCapabilities.Invoke (null),  WrapCapabilitiesOption.Instance );}
}
/// <summary>
/// Handler that ignores the exception and completes with None for capabilities.
/// </summary>
[System.Serializable]internal sealed class NoneOnCapabilitiesException : FSharpFunc<Exception, FSharpAsync<FSharpOption<Capabilities>>>
{
[System.Diagnostics.DebuggerNonUserCode] internal NoneOnCapabilitiesException(){}
public override FSharpAsync<FSharpOption<Capabilities>> Invoke(Exception error){
 return ExtraTopLevelOperators.DefaultAsyncBuilder.Return ((FSharpOption<Capabilities>)null);}
internal static readonly NoneOnCapabilitiesException Instance=new NoneOnCapabilitiesException();}
[System.Serializable]internal sealed class CapabilitiesOptionTryWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpOption<Capabilities>>>
{
public FSharpFunc<Unit, FSharpAsync< Capabilities>> GetCapabilities;
[System.Diagnostics.DebuggerNonUserCode] internal CapabilitiesOptionTryWorkflow(FSharpFunc<Unit, FSharpAsync< Capabilities>> GetCapabilities){this. GetCapabilities= GetCapabilities;}
public override FSharpAsync<FSharpOption<Capabilities>> Invoke(Unit unitVar){
 // Same guarded pattern as ServicesOptionTryWorkflow: every failure while fetching capabilities
 // ends in None rather than an exception.
 return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith (ExtraTopLevelOperators.DefaultAsyncBuilder.Delay (new CapabilitiesOptionWorkflow( GetCapabilities)),  NoneOnCapabilitiesException.Instance );}
}
/// <summary>
/// Yields Some(XAddr) only when the address is neither null nor empty. A matching service with a
/// blank address therefore counts as no address.
/// </summary>
[System.Serializable]internal sealed class XAddrOption : FSharpFunc<Service, FSharpOption<string>>
{
[System.Diagnostics.DebuggerNonUserCode] internal XAddrOption(){}
public override FSharpOption<string> Invoke(Service s){
 return  !string.IsNullOrEmpty (s.XAddr) ?   FSharpOption<string>.Some (s.XAddr) : null;}
internal static readonly XAddrOption Instance=new XAddrOption();}
/// <summary>
/// The static string.Equals compares ordinally and case-sensitively. A null ns matches only a
/// service whose Namespace is also null.
/// </summary>
[System.Serializable]internal sealed class NamespaceServiceMatcher : FSharpFunc<Service, bool>
{
public  string ns; 
[System.Diagnostics.DebuggerNonUserCode] internal NamespaceServiceMatcher( string ns){this. ns= ns;}
public override bool Invoke(Service s){
 return string.Equals (s.Namespace, ns);}
}
[System.Serializable]internal sealed class ServiceXAddrByNamespace : FSharpFunc<Service[], FSharpOption<string>>
{
public  string ns; 
[System.Diagnostics.DebuggerNonUserCode] internal ServiceXAddrByNamespace( string ns){this. ns= ns;}
public override FSharpOption<string> Invoke(Service[] svcs){
 // TryFind takes the first service whose namespace matches, and Bind then applies XAddrOption to
 // it. Example: if the list holds two services with the same namespace and the first has an empty
 // XAddr, the result is None even though the second has an address.
 return OptionModule.Bind (XAddrOption.Instance,  SeqModule.TryFind  (new NamespaceServiceMatcher (ns),  svcs));}
}
/// <summary>
/// Wraps a capabilities selector so that any failure gives None instead of an exception.
/// </summary>
[System.Serializable]internal sealed class SafeXAddrReader : FSharpFunc<Capabilities, FSharpOption<string>>
{
public FSharpFunc<Capabilities, string> f; 
[System.Diagnostics.DebuggerNonUserCode] internal SafeXAddrReader(FSharpFunc<Capabilities, string> f){this. f= f;}
public override FSharpOption<string> Invoke(Capabilities caps){
 FSharpOption<string> result;
 // A blank address also becomes None. Example: if caps.extension is null, ReceiverXAddrSelector
 // throws NullReferenceException, the catch sets result to None, and the lookup simply finds no
 // address.
 try { string addr=f.Invoke (caps); result = ( !string.IsNullOrEmpty (addr) ?   FSharpOption<string>.Some(addr) : null); }
catch (Exception) { 
 result = null; }
return result;}
}
/// <summary>
/// Each selector reads one fixed field path of the capabilities and does no null checks of its own.
/// A missing section makes it throw, which SafeXAddrReader turns into None.
/// </summary>
[System.Serializable]internal sealed class MediaXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal MediaXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.media.xAddr;}
internal static readonly MediaXAddrSelector Instance=new MediaXAddrSelector();}
[System.Serializable]internal sealed class PtzXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal PtzXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.ptz.xAddr;}
internal static readonly PtzXAddrSelector Instance=new PtzXAddrSelector();}
[System.Serializable]internal sealed class ImagingXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal ImagingXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.imaging.xAddr;}
internal static readonly ImagingXAddrSelector Instance=new ImagingXAddrSelector();}
[System.Serializable]internal sealed class EventsXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal EventsXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.events.xAddr;}
internal static readonly EventsXAddrSelector Instance=new EventsXAddrSelector();}
[System.Serializable]internal sealed class AnalyticsXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal AnalyticsXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.analytics.xAddr;}
internal static readonly AnalyticsXAddrSelector Instance=new AnalyticsXAddrSelector();}
[System.Serializable]internal sealed class ReceiverXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal ReceiverXAddrSelector(){}
public override string Invoke(Capabilities c){
 // This path has three links, and any of extension, receiver or the capabilities object itself can
 // be the null that throws.
 return c.extension.receiver.xAddr;}
internal static readonly ReceiverXAddrSelector Instance=new ReceiverXAddrSelector();}
[System.Serializable]internal sealed class AnalyticsDeviceXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal AnalyticsDeviceXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.extension.analyticsDevice.xAddr;}
internal static readonly AnalyticsDeviceXAddrSelector Instance=new AnalyticsDeviceXAddrSelector();}
[System.Serializable]internal sealed class RecordingXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal RecordingXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.extension.recording.xAddr;}
internal static readonly RecordingXAddrSelector Instance=new RecordingXAddrSelector();}
[System.Serializable]internal sealed class ReplayXAddrSelector : FSharpFunc<Capabilities, string>
{
[System.Diagnostics.DebuggerNonUserCode] internal ReplayXAddrSelector(){}
public override string Invoke(Capabilities c){
 return c.extension.replay.xAddr;}
internal static readonly ReplayXAddrSelector Instance=new ReplayXAddrSelector();}
/// <summary>
/// Final step: it receives the guarded capabilities option and combines it with the device URI and
/// service-list option captured at construction.
/// </summary>
[System.Serializable]internal sealed class EndpointMapBuilder : FSharpFunc<FSharpOption<Capabilities>, FSharpAsync<ServiceEndpointMap>>
{
public  System.Uri deviceUri; 
public  FSharpOption<Service[]>servicesOpt; 
[System.Diagnostics.DebuggerNonUserCode] internal EndpointMapBuilder( System.Uri deviceUri,  FSharpOption<Service[]>servicesOpt){this. deviceUri= deviceUri; this. servicesOpt= servicesOpt;}
public override FSharpAsync<ServiceEndpointMap> Invoke(FSharpOption<Capabilities> capsOpt){
 // Arguments follow the order of the ServiceEndpointMap constructor, so reordering them swaps
 // endpoints. Media ver10, PTZ, imaging and events go through GetDeviceCapUri together with the
 // device URI and a fixed path. Analytics, receiver, analytics device, recording and replay go
 // through GetCapUri without a default. Media ver20 and action engine go through GetServiceUri,
 // which is given only the services.
 ServiceEndpointMap result = new ServiceEndpointMap (  GetDeviceCapUri (deviceUri, servicesOpt, capsOpt, "http://www.onvif.org/ver10/media/wsdl", MediaXAddrSelector.Instance,  "/onvif/media_service"), GetServiceUri (servicesOpt, "http://www.onvif.org/ver20/media/wsdl"), GetDeviceCapUri (deviceUri, servicesOpt, capsOpt, "http://www.onvif.org/ver20/ptz/wsdl", PtzXAddrSelector.Instance,  "/onvif/ptz_service"), GetDeviceCapUri (deviceUri, servicesOpt, capsOpt, "http://www.onvif.org/ver20/imaging/wsdl", ImagingXAddrSelector.Instance,  "/onvif/imaging_service"), GetDeviceCapUri (deviceUri, servicesOpt, capsOpt, "http://www.onvif.org/ver10/events/wsdl", EventsXAddrSelector.Instance,  "/onvif/events_service"), GetCapUri (servicesOpt, capsOpt, "http://www.onvif.org/ver20/analytics/wsdl", AnalyticsXAddrSelector.Instance), GetCapUri (servicesOpt, capsOpt, "http://www.onvif.org/ver10/receiver/wsdl", ReceiverXAddrSelector.Instance), GetCapUri (servicesOpt, capsOpt, "http://www.onvif.org/ver10/analyticsdevice/wsdl", AnalyticsDeviceXAddrSelector.Instance), GetCapUri (servicesOpt, capsOpt, "http://www.onvif.org/ver10/recording/wsdl", RecordingXAddrSelector.Instance), GetCapUri (servicesOpt, capsOpt, "http://www.onvif.org/ver10/replay/wsdl", ReplayXAddrSelector.Instance), GetServiceUri (servicesOpt, "http://www.onvif.org/ver10/actionengine/wsdl"));
// The map is already built at this point, so it is returned as a completed computation.
return ExtraTopLevelOperators.DefaultAsyncBuilder.Return (result);}
}
[System.Serializable]internal sealed partial class EndpointMapContext : FSharpFunc<FSharpOption<Service[]>, FSharpAsync<ServiceEndpointMap>>
{
/// <summary>
/// Holds the device URI and the capabilities fetcher for the step that receives the service-list
/// option and produces the endpoint map.
/// </summary>
public  System.Uri deviceUri;public FSharpFunc<Unit, FSharpAsync< Capabilities>> GetCapabilities;}

}}
