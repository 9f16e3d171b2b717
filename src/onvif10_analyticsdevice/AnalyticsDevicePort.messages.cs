// Message contracts of the analytics device service: each wraps its operation's element, the reply its
// element + "Response". Only the members the library reads or writes are held; the others are empty.
namespace onvif10_analyticsdevice {
  using System.ServiceModel;
  using System.Xml.Serialization;
  using onvif.services;

  /// <summary>
  /// With no body members, this request's body is only the GetServiceCapabilities wrapper element
  /// in the Xmlns.tad namespace, written empty, so nothing a caller sets on an instance can change
  /// what goes out.
  /// </summary>
  [MessageContract(WrapperName = "GetServiceCapabilities", WrapperNamespace = Xmlns.tad)]
  public class GetServiceCapabilitiesRequest { }
  /// <summary>
  /// No field takes any part of the reply, so a call through this contract tells the caller only
  /// whether it returned or failed; no capability value the device sends is kept in this object.
  /// </summary>
  [MessageContract(WrapperName = "GetServiceCapabilitiesResponse", WrapperNamespace = Xmlns.tad)]
  public class GetServiceCapabilitiesResponse { }
  /// <summary>
  /// The wrapper is written with exactly this name and namespace. XML names are case sensitive, so
  /// a change of case or spelling here gives a different element while the class name stays the
  /// same.
  /// </summary>
  [MessageContract(WrapperName = "DeleteAnalyticsEngineControl", WrapperNamespace = Xmlns.tad)]
  public class DeleteAnalyticsEngineControlRequest { }
  [MessageContract(WrapperName = "DeleteAnalyticsEngineControlResponse", WrapperNamespace = Xmlns.tad)]
  public class DeleteAnalyticsEngineControlResponse { }
  /// <summary>
  /// Nothing in this request names an engine or carries a control, so it goes out as a bare
  /// wrapper. A value would have to be added as a field marked MessageBodyMember, whose Order sets
  /// its place among the wrapper's children.
  /// </summary>
  [MessageContract(WrapperName = "CreateAnalyticsEngineControl", WrapperNamespace = Xmlns.tad)]
  public class CreateAnalyticsEngineControlRequest { }
  [MessageContract(WrapperName = "CreateAnalyticsEngineControlResponse", WrapperNamespace = Xmlns.tad)]
  public class CreateAnalyticsEngineControlResponse { }
  [MessageContract(WrapperName = "SetAnalyticsEngineControl", WrapperNamespace = Xmlns.tad)]
  public class SetAnalyticsEngineControlRequest { }
  [MessageContract(WrapperName = "SetAnalyticsEngineControlResponse", WrapperNamespace = Xmlns.tad)]
  public class SetAnalyticsEngineControlResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngineControl", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineControlRequest { }
  /// <summary>
  /// The reply's wrapper is matched by this name and namespace, and since no member is declared
  /// inside it, no engine control from the reply is kept here.
  /// </summary>
  [MessageContract(WrapperName = "GetAnalyticsEngineControlResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineControlResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngineControls", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineControlsRequest { }
  [MessageContract(WrapperName = "GetAnalyticsEngineControlsResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineControlsResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngine", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineRequest { }
  [MessageContract(WrapperName = "GetAnalyticsEngineResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngines", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEnginesRequest { }
  [MessageContract(WrapperName = "GetAnalyticsEnginesResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEnginesResponse { }
  /// <summary>
  /// This request holds no configuration member, so it goes out without one: the body is the empty
  /// SetVideoAnalyticsConfiguration element alone.
  /// </summary>
  [MessageContract(WrapperName = "SetVideoAnalyticsConfiguration", WrapperNamespace = Xmlns.tad)]
  public class SetVideoAnalyticsConfigurationRequest { }
  [MessageContract(WrapperName = "SetVideoAnalyticsConfigurationResponse", WrapperNamespace = Xmlns.tad)]
  public class SetVideoAnalyticsConfigurationResponse { }
  [MessageContract(WrapperName = "SetAnalyticsEngineInput", WrapperNamespace = Xmlns.tad)]
  public class SetAnalyticsEngineInputRequest { }
  [MessageContract(WrapperName = "SetAnalyticsEngineInputResponse", WrapperNamespace = Xmlns.tad)]
  public class SetAnalyticsEngineInputResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngineInput", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineInputRequest { }
  [MessageContract(WrapperName = "GetAnalyticsEngineInputResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineInputResponse { }
  [MessageContract(WrapperName = "GetAnalyticsEngineInputs", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineInputsRequest { }
  [MessageContract(WrapperName = "GetAnalyticsEngineInputsResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsEngineInputsResponse { }
  /// <summary>
  /// The response class holds no member, so no stream URI is returned to the caller through this
  /// contract, whatever the reply carries.
  /// </summary>
  [MessageContract(WrapperName = "GetAnalyticsDeviceStreamUri", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsDeviceStreamUriRequest { }
  [MessageContract(WrapperName = "GetAnalyticsDeviceStreamUriResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsDeviceStreamUriResponse { }
  [MessageContract(WrapperName = "GetVideoAnalyticsConfiguration", WrapperNamespace = Xmlns.tad)]
  public class GetVideoAnalyticsConfigurationRequest { }
  [MessageContract(WrapperName = "GetVideoAnalyticsConfigurationResponse", WrapperNamespace = Xmlns.tad)]
  public class GetVideoAnalyticsConfigurationResponse { }
  /// <summary>
  /// The plural wrapper name is written as it stands; it differs from the singular
  /// GetAnalyticsEngineInput above only by its last letter, and the two are separate elements.
  /// </summary>
  [MessageContract(WrapperName = "CreateAnalyticsEngineInputs", WrapperNamespace = Xmlns.tad)]
  public class CreateAnalyticsEngineInputsRequest { }
  [MessageContract(WrapperName = "CreateAnalyticsEngineInputsResponse", WrapperNamespace = Xmlns.tad)]
  public class CreateAnalyticsEngineInputsResponse { }
  [MessageContract(WrapperName = "DeleteAnalyticsEngineInputs", WrapperNamespace = Xmlns.tad)]
  public class DeleteAnalyticsEngineInputsRequest { }
  [MessageContract(WrapperName = "DeleteAnalyticsEngineInputsResponse", WrapperNamespace = Xmlns.tad)]
  public class DeleteAnalyticsEngineInputsResponse { }
  /// <summary>
  /// Like the other requests of this service, it carries no argument, so it is the same empty
  /// element on every call.
  /// </summary>
  [MessageContract(WrapperName = "GetAnalyticsState", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsStateRequest { }
  /// <summary>
  /// Nothing of the reply is held, so this contract gives the caller no state value.
  /// </summary>
  [MessageContract(WrapperName = "GetAnalyticsStateResponse", WrapperNamespace = Xmlns.tad)]
  public class GetAnalyticsStateResponse { }
}
