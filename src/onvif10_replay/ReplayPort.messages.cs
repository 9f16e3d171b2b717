// Message contracts of the replay service: each wraps its operation's element, the reply its
// element + "Response". Only the members the library reads or writes are held; the others are empty.
namespace onvif10_replay {
  using System.ServiceModel;
  using System.Xml.Serialization;
  using onvif.services;

  [MessageContract(WrapperName = "GetServiceCapabilities", WrapperNamespace = Xmlns.trp)]
  public class GetServiceCapabilitiesRequest { }
  [MessageContract(WrapperName = "GetServiceCapabilitiesResponse", WrapperNamespace = Xmlns.trp)]
  public class GetServiceCapabilitiesResponse { }
  [MessageContract(WrapperName = "GetReplayUri", WrapperNamespace = Xmlns.trp)]
  public class GetReplayUriRequest { }
  [MessageContract(WrapperName = "GetReplayUriResponse", WrapperNamespace = Xmlns.trp)]
  public class GetReplayUriResponse { }
  [MessageContract(WrapperName = "GetReplayConfiguration", WrapperNamespace = Xmlns.trp)]
  public class GetReplayConfigurationRequest { }
  [MessageContract(WrapperName = "GetReplayConfigurationResponse", WrapperNamespace = Xmlns.trp)]
  public class GetReplayConfigurationResponse { }
  [MessageContract(WrapperName = "SetReplayConfiguration", WrapperNamespace = Xmlns.trp)]
  public class SetReplayConfigurationRequest { }
  [MessageContract(WrapperName = "SetReplayConfigurationResponse", WrapperNamespace = Xmlns.trp)]
  public class SetReplayConfigurationResponse { }
}
