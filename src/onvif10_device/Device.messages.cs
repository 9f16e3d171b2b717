// Message contracts of the device service: each wraps its operation's element, the reply its
// element + "Response". Only the members the library reads or writes are held; the others are empty.
namespace onvif10_device {
  using System.ServiceModel;
  using System.Xml.Serialization;
  using onvif.services;

  /// <summary>
  /// The only body member below is written inside the GetServices wrapper in the Xmlns.tds
  /// namespace. Its Order of 0 makes it the wrapper's first and only child.
  /// </summary>
  [MessageContract(WrapperName = "GetServices", WrapperNamespace = Xmlns.tds)]
  public class GetServicesRequest {
    /// <summary>
    /// Under the XmlSerializer, which these XmlElement attributes address, a bool field with no
    /// Specified companion is written on every request. A request built without setting it still
    /// sends IncludeCapability with the value false instead of leaving the element out.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public bool IncludeCapability;
  }
  /// <summary>
  /// Of the reply, only the Service elements are read, into the array below; nothing else inside
  /// GetServicesResponse is kept.
  /// </summary>
  [MessageContract(WrapperName = "GetServicesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetServicesResponse {
    /// <summary>
    /// XmlElement on an array maps it to repeated sibling Service elements directly under the
    /// wrapper, with no enclosing list element. A reply with three Service elements gives an array
    /// of three, in document order.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public Service[] Service;
  }
  [MessageContract(WrapperName = "GetServiceCapabilities", WrapperNamespace = Xmlns.tds)]
  public class GetServiceCapabilitiesRequest { }
  /// <summary>
  /// The reply's child is matched by the member's name, Capabilities, not by the type's name, so
  /// the suffix in DeviceServiceCapabilities1 never appears on the wire.
  /// </summary>
  [MessageContract(WrapperName = "GetServiceCapabilitiesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetServiceCapabilitiesResponse {
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public DeviceServiceCapabilities1 Capabilities;
  }
  [MessageContract(WrapperName = "GetDeviceInformation", WrapperNamespace = Xmlns.tds)]
  public class GetDeviceInformationRequest { }
  /// <summary>
  /// The class declares no member, so the device information in the reply is not read into anything
  /// through this contract.
  /// </summary>
  [MessageContract(WrapperName = "GetDeviceInformationResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDeviceInformationResponse { }
  /// <summary>
  /// The three members below are written in Order 0, 1, 2: DateTimeType first, then
  /// DaylightSavings, then UTCDateTime. Changing an Order value moves that element, and the
  /// receiving side reads the children in sequence.
  /// </summary>
  [MessageContract(WrapperName = "SetSystemDateAndTime", WrapperNamespace = Xmlns.tds)]
  public class SetSystemDateAndTimeRequest {
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public SetDateTimeType DateTimeType;
    /// <summary>
    /// A bool, so it is written on every request; leaving it unset sends DaylightSavings false.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 1), XmlElement(Namespace = Xmlns.tds)]
    public bool DaylightSavings;
    /// <summary>
    /// A reference-type member whose XmlElement leaves IsNullable at its default of false is
    /// omitted when null. A request with UTCDateTime unset therefore carries only DateTimeType and
    /// DaylightSavings.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 2), XmlElement(Namespace = Xmlns.tds)]
    public DateTime1 UTCDateTime;
  }
  [MessageContract(WrapperName = "SetSystemDateAndTimeResponse", WrapperNamespace = Xmlns.tds)]
  public class SetSystemDateAndTimeResponse { }
  [MessageContract(WrapperName = "GetSystemDateAndTime", WrapperNamespace = Xmlns.tds)]
  public class GetSystemDateAndTimeRequest { }
  [MessageContract(WrapperName = "GetSystemDateAndTimeResponse", WrapperNamespace = Xmlns.tds)]
  public class GetSystemDateAndTimeResponse {
    /// <summary>
    /// The single child read from the reply is SystemDateAndTime; if the reply lacks it, the field
    /// stays null, so callers must check it before reading the time.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public SystemDateTime SystemDateAndTime;
  }
  /// <summary>
  /// Sent as a bare wrapper: no member is declared, so no argument can travel with this request.
  /// </summary>
  [MessageContract(WrapperName = "SetSystemFactoryDefault", WrapperNamespace = Xmlns.tds)]
  public class SetSystemFactoryDefaultRequest { }
  [MessageContract(WrapperName = "SetSystemFactoryDefaultResponse", WrapperNamespace = Xmlns.tds)]
  public class SetSystemFactoryDefaultResponse { }
  /// <summary>
  /// Both halves of this operation are bare wrappers; no firmware data is carried in the request
  /// and nothing comes back in the response class.
  /// </summary>
  [MessageContract(WrapperName = "UpgradeSystemFirmware", WrapperNamespace = Xmlns.tds)]
  public class UpgradeSystemFirmwareRequest { }
  [MessageContract(WrapperName = "UpgradeSystemFirmwareResponse", WrapperNamespace = Xmlns.tds)]
  public class UpgradeSystemFirmwareResponse { }
  /// <summary>
  /// An empty request; the matching response class below also declares no member, so the reply's
  /// content, whatever it holds, is not kept.
  /// </summary>
  [MessageContract(WrapperName = "SystemReboot", WrapperNamespace = Xmlns.tds)]
  public class SystemRebootRequest { }
  [MessageContract(WrapperName = "SystemRebootResponse", WrapperNamespace = Xmlns.tds)]
  public class SystemRebootResponse { }
  [MessageContract(WrapperName = "RestoreSystem", WrapperNamespace = Xmlns.tds)]
  public class RestoreSystemRequest { }
  [MessageContract(WrapperName = "RestoreSystemResponse", WrapperNamespace = Xmlns.tds)]
  public class RestoreSystemResponse { }
  /// <summary>
  /// No member is declared, so no backup content is returned to the caller through the response of
  /// this pair.
  /// </summary>
  [MessageContract(WrapperName = "GetSystemBackup", WrapperNamespace = Xmlns.tds)]
  public class GetSystemBackupRequest { }
  [MessageContract(WrapperName = "GetSystemBackupResponse", WrapperNamespace = Xmlns.tds)]
  public class GetSystemBackupResponse { }
  [MessageContract(WrapperName = "GetSystemLog", WrapperNamespace = Xmlns.tds)]
  public class GetSystemLogRequest { }
  [MessageContract(WrapperName = "GetSystemLogResponse", WrapperNamespace = Xmlns.tds)]
  public class GetSystemLogResponse { }
  [MessageContract(WrapperName = "GetSystemSupportInformation", WrapperNamespace = Xmlns.tds)]
  public class GetSystemSupportInformationRequest { }
  [MessageContract(WrapperName = "GetSystemSupportInformationResponse", WrapperNamespace = Xmlns.tds)]
  public class GetSystemSupportInformationResponse { }
  [MessageContract(WrapperName = "GetScopes", WrapperNamespace = Xmlns.tds)]
  public class GetScopesRequest { }
  [MessageContract(WrapperName = "GetScopesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetScopesResponse {
    /// <summary>
    /// The element name comes from the field, so each scope in the reply is a Scopes element,
    /// plural, repeated once per scope. Two Scopes elements give an array of two Scope objects.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public Scope[] Scopes;
  }
  [MessageContract(WrapperName = "SetScopes", WrapperNamespace = Xmlns.tds)]
  public class SetScopesRequest {
    /// <summary>
    /// Each string becomes one Scopes element in array order. A null array writes no Scopes element
    /// at all, while an empty array also writes none.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public string[] Scopes;
  }
  [MessageContract(WrapperName = "SetScopesResponse", WrapperNamespace = Xmlns.tds)]
  public class SetScopesResponse { }
  /// <summary>
  /// Unlike SetScopes above, this request declares no member, so it goes out with no scope in it.
  /// </summary>
  [MessageContract(WrapperName = "AddScopes", WrapperNamespace = Xmlns.tds)]
  public class AddScopesRequest { }
  [MessageContract(WrapperName = "AddScopesResponse", WrapperNamespace = Xmlns.tds)]
  public class AddScopesResponse { }
  [MessageContract(WrapperName = "RemoveScopes", WrapperNamespace = Xmlns.tds)]
  public class RemoveScopesRequest { }
  [MessageContract(WrapperName = "RemoveScopesResponse", WrapperNamespace = Xmlns.tds)]
  public class RemoveScopesResponse { }
  [MessageContract(WrapperName = "GetDiscoveryMode", WrapperNamespace = Xmlns.tds)]
  public class GetDiscoveryModeRequest { }
  [MessageContract(WrapperName = "GetDiscoveryModeResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDiscoveryModeResponse { }
  [MessageContract(WrapperName = "SetDiscoveryMode", WrapperNamespace = Xmlns.tds)]
  public class SetDiscoveryModeRequest { }
  [MessageContract(WrapperName = "SetDiscoveryModeResponse", WrapperNamespace = Xmlns.tds)]
  public class SetDiscoveryModeResponse { }
  [MessageContract(WrapperName = "GetRemoteDiscoveryMode", WrapperNamespace = Xmlns.tds)]
  public class GetRemoteDiscoveryModeRequest { }
  [MessageContract(WrapperName = "GetRemoteDiscoveryModeResponse", WrapperNamespace = Xmlns.tds)]
  public class GetRemoteDiscoveryModeResponse { }
  [MessageContract(WrapperName = "SetRemoteDiscoveryMode", WrapperNamespace = Xmlns.tds)]
  public class SetRemoteDiscoveryModeRequest { }
  [MessageContract(WrapperName = "SetRemoteDiscoveryModeResponse", WrapperNamespace = Xmlns.tds)]
  public class SetRemoteDiscoveryModeResponse { }
  /// <summary>
  /// Request and response of this pair hold nothing, so no address is sent or read through them.
  /// </summary>
  [MessageContract(WrapperName = "GetDPAddresses", WrapperNamespace = Xmlns.tds)]
  public class GetDPAddressesRequest { }
  [MessageContract(WrapperName = "GetDPAddressesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDPAddressesResponse { }
  [MessageContract(WrapperName = "SetDPAddresses", WrapperNamespace = Xmlns.tds)]
  public class SetDPAddressesRequest { }
  [MessageContract(WrapperName = "SetDPAddressesResponse", WrapperNamespace = Xmlns.tds)]
  public class SetDPAddressesResponse { }
  [MessageContract(WrapperName = "GetEndpointReference", WrapperNamespace = Xmlns.tds)]
  public class GetEndpointReferenceRequest { }
  [MessageContract(WrapperName = "GetEndpointReferenceResponse", WrapperNamespace = Xmlns.tds)]
  public class GetEndpointReferenceResponse { }
  /// <summary>
  /// The wrapper name alone decides the element sent; the class name never appears in the message.
  /// </summary>
  [MessageContract(WrapperName = "GetRemoteUser", WrapperNamespace = Xmlns.tds)]
  public class GetRemoteUserRequest { }
  [MessageContract(WrapperName = "GetRemoteUserResponse", WrapperNamespace = Xmlns.tds)]
  public class GetRemoteUserResponse { }
  [MessageContract(WrapperName = "SetRemoteUser", WrapperNamespace = Xmlns.tds)]
  public class SetRemoteUserRequest { }
  [MessageContract(WrapperName = "SetRemoteUserResponse", WrapperNamespace = Xmlns.tds)]
  public class SetRemoteUserResponse { }
  /// <summary>
  /// No member in either class of this pair, so no user list is read from the reply through this
  /// contract.
  /// </summary>
  [MessageContract(WrapperName = "GetUsers", WrapperNamespace = Xmlns.tds)]
  public class GetUsersRequest { }
  [MessageContract(WrapperName = "GetUsersResponse", WrapperNamespace = Xmlns.tds)]
  public class GetUsersResponse { }
  [MessageContract(WrapperName = "CreateUsers", WrapperNamespace = Xmlns.tds)]
  public class CreateUsersRequest { }
  [MessageContract(WrapperName = "CreateUsersResponse", WrapperNamespace = Xmlns.tds)]
  public class CreateUsersResponse { }
  [MessageContract(WrapperName = "DeleteUsers", WrapperNamespace = Xmlns.tds)]
  public class DeleteUsersRequest { }
  [MessageContract(WrapperName = "DeleteUsersResponse", WrapperNamespace = Xmlns.tds)]
  public class DeleteUsersResponse { }
  [MessageContract(WrapperName = "SetUser", WrapperNamespace = Xmlns.tds)]
  public class SetUserRequest { }
  [MessageContract(WrapperName = "SetUserResponse", WrapperNamespace = Xmlns.tds)]
  public class SetUserResponse { }
  [MessageContract(WrapperName = "GetWsdlUrl", WrapperNamespace = Xmlns.tds)]
  public class GetWsdlUrlRequest { }
  [MessageContract(WrapperName = "GetWsdlUrlResponse", WrapperNamespace = Xmlns.tds)]
  public class GetWsdlUrlResponse { }
  [MessageContract(WrapperName = "GetCapabilities", WrapperNamespace = Xmlns.tds)]
  public class GetCapabilitiesRequest {
    /// <summary>
    /// Each array item becomes one Category element. A null array writes none, so the request is
    /// then the bare GetCapabilities wrapper.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public CapabilityCategory[] Category;
  }
  [MessageContract(WrapperName = "GetCapabilitiesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetCapabilitiesResponse {
    /// <summary>
    /// The name Capabilities is used both for the field and for its type; the element matched is
    /// the field's name, so renaming the type leaves the message unchanged.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public Capabilities Capabilities;
  }
  [MessageContract(WrapperName = "GetHostname", WrapperNamespace = Xmlns.tds)]
  public class GetHostnameRequest { }
  [MessageContract(WrapperName = "GetHostnameResponse", WrapperNamespace = Xmlns.tds)]
  public class GetHostnameResponse { }
  [MessageContract(WrapperName = "SetHostname", WrapperNamespace = Xmlns.tds)]
  public class SetHostnameRequest { }
  [MessageContract(WrapperName = "SetHostnameResponse", WrapperNamespace = Xmlns.tds)]
  public class SetHostnameResponse { }
  [MessageContract(WrapperName = "SetHostnameFromDHCP", WrapperNamespace = Xmlns.tds)]
  public class SetHostnameFromDHCPRequest { }
  [MessageContract(WrapperName = "SetHostnameFromDHCPResponse", WrapperNamespace = Xmlns.tds)]
  public class SetHostnameFromDHCPResponse { }
  [MessageContract(WrapperName = "GetDNS", WrapperNamespace = Xmlns.tds)]
  public class GetDNSRequest { }
  [MessageContract(WrapperName = "GetDNSResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDNSResponse { }
  [MessageContract(WrapperName = "SetDNS", WrapperNamespace = Xmlns.tds)]
  public class SetDNSRequest { }
  [MessageContract(WrapperName = "SetDNSResponse", WrapperNamespace = Xmlns.tds)]
  public class SetDNSResponse { }
  [MessageContract(WrapperName = "GetNTP", WrapperNamespace = Xmlns.tds)]
  public class GetNTPRequest { }
  [MessageContract(WrapperName = "GetNTPResponse", WrapperNamespace = Xmlns.tds)]
  public class GetNTPResponse { }
  [MessageContract(WrapperName = "SetNTP", WrapperNamespace = Xmlns.tds)]
  public class SetNTPRequest { }
  [MessageContract(WrapperName = "SetNTPResponse", WrapperNamespace = Xmlns.tds)]
  public class SetNTPResponse { }
  [MessageContract(WrapperName = "GetDynamicDNS", WrapperNamespace = Xmlns.tds)]
  public class GetDynamicDNSRequest { }
  [MessageContract(WrapperName = "GetDynamicDNSResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDynamicDNSResponse { }
  [MessageContract(WrapperName = "SetDynamicDNS", WrapperNamespace = Xmlns.tds)]
  public class SetDynamicDNSRequest { }
  [MessageContract(WrapperName = "SetDynamicDNSResponse", WrapperNamespace = Xmlns.tds)]
  public class SetDynamicDNSResponse { }
  [MessageContract(WrapperName = "GetNetworkInterfaces", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkInterfacesRequest { }
  [MessageContract(WrapperName = "GetNetworkInterfacesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkInterfacesResponse {
    /// <summary>
    /// Each NetworkInterfaces element of the reply becomes one array item in document order; the
    /// plural element name is taken from the field as it stands.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public NetworkInterface[] NetworkInterfaces;
  }
  [MessageContract(WrapperName = "SetNetworkInterfaces", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkInterfacesRequest {
    /// <summary>
    /// Order 0 puts InterfaceToken before NetworkInterface. As a string with IsNullable left false,
    /// a null token is left out of the message rather than sent empty.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public string InterfaceToken;
    /// <summary>
    /// The member's element name, NetworkInterface, comes from the field; its content is written
    /// from the NetworkInterfaceSetConfiguration type.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 1), XmlElement(Namespace = Xmlns.tds)]
    public NetworkInterfaceSetConfiguration NetworkInterface;
  }
  [MessageContract(WrapperName = "SetNetworkInterfacesResponse", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkInterfacesResponse {
    /// <summary>
    /// If the reply lacks RebootNeeded, the bool keeps its default of false, so a missing element
    /// cannot be told apart from an explicit false.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public bool RebootNeeded;
  }
  [MessageContract(WrapperName = "GetNetworkProtocols", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkProtocolsRequest { }
  [MessageContract(WrapperName = "GetNetworkProtocolsResponse", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkProtocolsResponse { }
  [MessageContract(WrapperName = "SetNetworkProtocols", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkProtocolsRequest { }
  [MessageContract(WrapperName = "SetNetworkProtocolsResponse", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkProtocolsResponse { }
  [MessageContract(WrapperName = "GetNetworkDefaultGateway", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkDefaultGatewayRequest { }
  [MessageContract(WrapperName = "GetNetworkDefaultGatewayResponse", WrapperNamespace = Xmlns.tds)]
  public class GetNetworkDefaultGatewayResponse {
    /// <summary>
    /// The reply's single child is read into NetworkGateway; if it is absent, the field is null.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public NetworkGateway NetworkGateway;
  }
  [MessageContract(WrapperName = "SetNetworkDefaultGateway", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkDefaultGatewayRequest {
    /// <summary>
    /// Each address is one IPv4Address element, written before any IPv6Address because of the
    /// Orders 0 and 1. One IPv4 address with IPv6Address null gives exactly one child element.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public string[] IPv4Address;
    /// <summary>
    /// A null or empty array here writes no IPv6Address element.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 1), XmlElement(Namespace = Xmlns.tds)]
    public string[] IPv6Address;
  }
  [MessageContract(WrapperName = "SetNetworkDefaultGatewayResponse", WrapperNamespace = Xmlns.tds)]
  public class SetNetworkDefaultGatewayResponse { }
  /// <summary>
  /// A bare request; the response below declares no member, so no setting is read from the reply.
  /// </summary>
  [MessageContract(WrapperName = "GetZeroConfiguration", WrapperNamespace = Xmlns.tds)]
  public class GetZeroConfigurationRequest { }
  [MessageContract(WrapperName = "GetZeroConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class GetZeroConfigurationResponse { }
  [MessageContract(WrapperName = "SetZeroConfiguration", WrapperNamespace = Xmlns.tds)]
  public class SetZeroConfigurationRequest { }
  [MessageContract(WrapperName = "SetZeroConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class SetZeroConfigurationResponse { }
  [MessageContract(WrapperName = "GetIPAddressFilter", WrapperNamespace = Xmlns.tds)]
  public class GetIPAddressFilterRequest { }
  [MessageContract(WrapperName = "GetIPAddressFilterResponse", WrapperNamespace = Xmlns.tds)]
  public class GetIPAddressFilterResponse { }
  [MessageContract(WrapperName = "SetIPAddressFilter", WrapperNamespace = Xmlns.tds)]
  public class SetIPAddressFilterRequest { }
  [MessageContract(WrapperName = "SetIPAddressFilterResponse", WrapperNamespace = Xmlns.tds)]
  public class SetIPAddressFilterResponse { }
  [MessageContract(WrapperName = "AddIPAddressFilter", WrapperNamespace = Xmlns.tds)]
  public class AddIPAddressFilterRequest { }
  [MessageContract(WrapperName = "AddIPAddressFilterResponse", WrapperNamespace = Xmlns.tds)]
  public class AddIPAddressFilterResponse { }
  [MessageContract(WrapperName = "RemoveIPAddressFilter", WrapperNamespace = Xmlns.tds)]
  public class RemoveIPAddressFilterRequest { }
  [MessageContract(WrapperName = "RemoveIPAddressFilterResponse", WrapperNamespace = Xmlns.tds)]
  public class RemoveIPAddressFilterResponse { }
  /// <summary>
  /// Both classes are empty, so a policy is neither sent nor received through this pair.
  /// </summary>
  [MessageContract(WrapperName = "GetAccessPolicy", WrapperNamespace = Xmlns.tds)]
  public class GetAccessPolicyRequest { }
  [MessageContract(WrapperName = "GetAccessPolicyResponse", WrapperNamespace = Xmlns.tds)]
  public class GetAccessPolicyResponse { }
  [MessageContract(WrapperName = "SetAccessPolicy", WrapperNamespace = Xmlns.tds)]
  public class SetAccessPolicyRequest { }
  [MessageContract(WrapperName = "SetAccessPolicyResponse", WrapperNamespace = Xmlns.tds)]
  public class SetAccessPolicyResponse { }
  [MessageContract(WrapperName = "CreateCertificate", WrapperNamespace = Xmlns.tds)]
  public class CreateCertificateRequest { }
  [MessageContract(WrapperName = "CreateCertificateResponse", WrapperNamespace = Xmlns.tds)]
  public class CreateCertificateResponse { }
  [MessageContract(WrapperName = "GetCertificates", WrapperNamespace = Xmlns.tds)]
  public class GetCertificatesRequest { }
  [MessageContract(WrapperName = "GetCertificatesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetCertificatesResponse {
    /// <summary>
    /// The element is named NvtCertificate, written with this exact case. The load request further
    /// down uses NVTCertificate, and because XML names are case sensitive these are two distinct
    /// element names.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public Certificate[] NvtCertificate;
  }
  [MessageContract(WrapperName = "GetCertificatesStatus", WrapperNamespace = Xmlns.tds)]
  public class GetCertificatesStatusRequest { }
  [MessageContract(WrapperName = "GetCertificatesStatusResponse", WrapperNamespace = Xmlns.tds)]
  public class GetCertificatesStatusResponse {
    /// <summary>
    /// Each CertificateStatus element of the reply becomes one array item, in document order.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public CertificateStatus[] CertificateStatus;
  }
  [MessageContract(WrapperName = "SetCertificatesStatus", WrapperNamespace = Xmlns.tds)]
  public class SetCertificatesStatusRequest {
    /// <summary>
    /// This member has the same type as the one read by GetCertificatesStatus, so an array from
    /// that reply can be placed here as it stands; each item is written as one CertificateStatus
    /// element.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public CertificateStatus[] CertificateStatus;
  }
  [MessageContract(WrapperName = "SetCertificatesStatusResponse", WrapperNamespace = Xmlns.tds)]
  public class SetCertificatesStatusResponse { }
  [MessageContract(WrapperName = "DeleteCertificates", WrapperNamespace = Xmlns.tds)]
  public class DeleteCertificatesRequest {
    /// <summary>
    /// Each string is sent as one CertificateID element; a null array sends none.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public string[] CertificateID;
  }
  [MessageContract(WrapperName = "DeleteCertificatesResponse", WrapperNamespace = Xmlns.tds)]
  public class DeleteCertificatesResponse { }
  /// <summary>
  /// The class name appends Request to the operation name GetPkcs10Request. Only the WrapperName
  /// reaches the wire, so the doubled word exists in code alone.
  /// </summary>
  [MessageContract(WrapperName = "GetPkcs10Request", WrapperNamespace = Xmlns.tds)]
  public class GetPkcs10RequestRequest { }
  [MessageContract(WrapperName = "GetPkcs10RequestResponse", WrapperNamespace = Xmlns.tds)]
  public class GetPkcs10RequestResponse { }
  [MessageContract(WrapperName = "LoadCertificates", WrapperNamespace = Xmlns.tds)]
  public class LoadCertificatesRequest {
    /// <summary>
    /// Written as NVTCertificate in upper case, one element per array item. Renaming the field to
    /// match NvtCertificate above would change the element name the device receives.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public Certificate[] NVTCertificate;
  }
  [MessageContract(WrapperName = "LoadCertificatesResponse", WrapperNamespace = Xmlns.tds)]
  public class LoadCertificatesResponse { }
  [MessageContract(WrapperName = "GetClientCertificateMode", WrapperNamespace = Xmlns.tds)]
  public class GetClientCertificateModeRequest { }
  [MessageContract(WrapperName = "GetClientCertificateModeResponse", WrapperNamespace = Xmlns.tds)]
  public class GetClientCertificateModeResponse {
    /// <summary>
    /// A reply without Enabled leaves the bool at false, the same as an explicit false.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public bool Enabled;
  }
  [MessageContract(WrapperName = "SetClientCertificateMode", WrapperNamespace = Xmlns.tds)]
  public class SetClientCertificateModeRequest {
    /// <summary>
    /// Always written, since a bool has no null; an instance created without setting it sends
    /// Enabled false.
    /// </summary>
    [MessageBodyMember(Namespace = Xmlns.tds, Order = 0), XmlElement(Namespace = Xmlns.tds)]
    public bool Enabled;
  }
  [MessageContract(WrapperName = "SetClientCertificateModeResponse", WrapperNamespace = Xmlns.tds)]
  public class SetClientCertificateModeResponse { }
  /// <summary>
  /// Bare request; the response class has no member, so no relay output is read from the reply.
  /// </summary>
  [MessageContract(WrapperName = "GetRelayOutputs", WrapperNamespace = Xmlns.tds)]
  public class GetRelayOutputsRequest { }
  [MessageContract(WrapperName = "GetRelayOutputsResponse", WrapperNamespace = Xmlns.tds)]
  public class GetRelayOutputsResponse { }
  [MessageContract(WrapperName = "SetRelayOutputSettings", WrapperNamespace = Xmlns.tds)]
  public class SetRelayOutputSettingsRequest { }
  [MessageContract(WrapperName = "SetRelayOutputSettingsResponse", WrapperNamespace = Xmlns.tds)]
  public class SetRelayOutputSettingsResponse { }
  [MessageContract(WrapperName = "SetRelayOutputState", WrapperNamespace = Xmlns.tds)]
  public class SetRelayOutputStateRequest { }
  [MessageContract(WrapperName = "SetRelayOutputStateResponse", WrapperNamespace = Xmlns.tds)]
  public class SetRelayOutputStateResponse { }
  [MessageContract(WrapperName = "SendAuxiliaryCommand", WrapperNamespace = Xmlns.tds)]
  public class SendAuxiliaryCommandRequest { }
  [MessageContract(WrapperName = "SendAuxiliaryCommandResponse", WrapperNamespace = Xmlns.tds)]
  public class SendAuxiliaryCommandResponse { }
  /// <summary>
  /// Both halves of this pair hold nothing; no certificate comes back through this response class.
  /// </summary>
  [MessageContract(WrapperName = "GetCACertificates", WrapperNamespace = Xmlns.tds)]
  public class GetCACertificatesRequest { }
  [MessageContract(WrapperName = "GetCACertificatesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetCACertificatesResponse { }
  [MessageContract(WrapperName = "LoadCertificateWithPrivateKey", WrapperNamespace = Xmlns.tds)]
  public class LoadCertificateWithPrivateKeyRequest { }
  [MessageContract(WrapperName = "LoadCertificateWithPrivateKeyResponse", WrapperNamespace = Xmlns.tds)]
  public class LoadCertificateWithPrivateKeyResponse { }
  [MessageContract(WrapperName = "GetCertificateInformation", WrapperNamespace = Xmlns.tds)]
  public class GetCertificateInformationRequest { }
  [MessageContract(WrapperName = "GetCertificateInformationResponse", WrapperNamespace = Xmlns.tds)]
  public class GetCertificateInformationResponse { }
  [MessageContract(WrapperName = "LoadCACertificates", WrapperNamespace = Xmlns.tds)]
  public class LoadCACertificatesRequest { }
  [MessageContract(WrapperName = "LoadCACertificatesResponse", WrapperNamespace = Xmlns.tds)]
  public class LoadCACertificatesResponse { }
  /// <summary>
  /// No configuration member is declared, so this request is sent as the empty wrapper alone.
  /// </summary>
  [MessageContract(WrapperName = "CreateDot1XConfiguration", WrapperNamespace = Xmlns.tds)]
  public class CreateDot1XConfigurationRequest { }
  [MessageContract(WrapperName = "CreateDot1XConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class CreateDot1XConfigurationResponse { }
  [MessageContract(WrapperName = "SetDot1XConfiguration", WrapperNamespace = Xmlns.tds)]
  public class SetDot1XConfigurationRequest { }
  [MessageContract(WrapperName = "SetDot1XConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class SetDot1XConfigurationResponse { }
  [MessageContract(WrapperName = "GetDot1XConfiguration", WrapperNamespace = Xmlns.tds)]
  public class GetDot1XConfigurationRequest { }
  [MessageContract(WrapperName = "GetDot1XConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDot1XConfigurationResponse { }
  [MessageContract(WrapperName = "GetDot1XConfigurations", WrapperNamespace = Xmlns.tds)]
  public class GetDot1XConfigurationsRequest { }
  [MessageContract(WrapperName = "GetDot1XConfigurationsResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDot1XConfigurationsResponse { }
  [MessageContract(WrapperName = "DeleteDot1XConfiguration", WrapperNamespace = Xmlns.tds)]
  public class DeleteDot1XConfigurationRequest { }
  [MessageContract(WrapperName = "DeleteDot1XConfigurationResponse", WrapperNamespace = Xmlns.tds)]
  public class DeleteDot1XConfigurationResponse { }
  /// <summary>
  /// Empty request, and the response keeps nothing, so no capability value reaches the caller
  /// through this pair.
  /// </summary>
  [MessageContract(WrapperName = "GetDot11Capabilities", WrapperNamespace = Xmlns.tds)]
  public class GetDot11CapabilitiesRequest { }
  [MessageContract(WrapperName = "GetDot11CapabilitiesResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDot11CapabilitiesResponse { }
  [MessageContract(WrapperName = "GetDot11Status", WrapperNamespace = Xmlns.tds)]
  public class GetDot11StatusRequest { }
  [MessageContract(WrapperName = "GetDot11StatusResponse", WrapperNamespace = Xmlns.tds)]
  public class GetDot11StatusResponse { }
  [MessageContract(WrapperName = "ScanAvailableDot11Networks", WrapperNamespace = Xmlns.tds)]
  public class ScanAvailableDot11NetworksRequest { }
  [MessageContract(WrapperName = "ScanAvailableDot11NetworksResponse", WrapperNamespace = Xmlns.tds)]
  public class ScanAvailableDot11NetworksResponse { }
  /// <summary>
  /// The reply's content is not read into any field, because GetSystemUrisResponse declares none.
  /// </summary>
  [MessageContract(WrapperName = "GetSystemUris", WrapperNamespace = Xmlns.tds)]
  public class GetSystemUrisRequest { }
  [MessageContract(WrapperName = "GetSystemUrisResponse", WrapperNamespace = Xmlns.tds)]
  public class GetSystemUrisResponse { }
  /// <summary>
  /// Sent without argument; the empty response class below keeps nothing of what the device
  /// returns.
  /// </summary>
  [MessageContract(WrapperName = "StartFirmwareUpgrade", WrapperNamespace = Xmlns.tds)]
  public class StartFirmwareUpgradeRequest { }
  [MessageContract(WrapperName = "StartFirmwareUpgradeResponse", WrapperNamespace = Xmlns.tds)]
  public class StartFirmwareUpgradeResponse { }
  /// <summary>
  /// The last pair follows the same rule: the element written and matched is this WrapperName in
  /// the Xmlns.tds namespace, and neither class holds a body member.
  /// </summary>
  [MessageContract(WrapperName = "StartSystemRestore", WrapperNamespace = Xmlns.tds)]
  public class StartSystemRestoreRequest { }
  [MessageContract(WrapperName = "StartSystemRestoreResponse", WrapperNamespace = Xmlns.tds)]
  public class StartSystemRestoreResponse { }
}
