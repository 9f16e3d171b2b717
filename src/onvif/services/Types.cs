/*
 * Declares the wire types that the service contracts exchange with devices, mapped by
 * XmlSerializer attributes. Each class takes the namespace of its elements from the Xmlns
 * constants. Where the CLR name differs from the wire name, as for DateTime1,
 * DeviceServiceCapabilities1 and EndpointReferenceType1, TypeName supplies the wire name. Only
 * declared fields are mapped, and other content of an element is skipped when read; XmlAnyElement
 * fields keep open-ended content as raw XmlElement nodes. The empty classes at the end name the
 * notification fault types and hold no fields.
 */
namespace onvif.services
{
	using System.Xml;
	using System.Xml.Serialization;
	using System;

	/// <summary>
	/// The XML namespaces of the services and schemas the wire types are written in.
	/// </summary>
	public static class Xmlns
	{
		/// <summary>
		/// The namespace of most types in this file.
		/// </summary>
		public const string tt = "http://www.onvif.org/ver10/schema";
		/// <summary>
		/// Used by Service, DeviceServiceCapabilities1 and SecurityCapabilities.
		/// </summary>
		public const string tds = "http://www.onvif.org/ver10/device/wsdl";
		/// <summary>
		/// Used by the IMedia2 contract and its request wrapper.
		/// </summary>
		public const string tr2 = "http://www.onvif.org/ver20/media/wsdl";
		public const string trp = "http://www.onvif.org/ver10/replay/wsdl";
		public const string trc = "http://www.onvif.org/ver10/recording/wsdl";
		public const string tad = "http://www.onvif.org/ver10/analyticsdevice/wsdl";
		/// <summary>
		/// The namespace of the notification types from FilterType on, and of all fault types but
		/// one.
		/// </summary>
		public const string wsnt = "http://docs.oasis-open.org/wsn/b-2";
		/// <summary>
		/// The namespace of endpoint references and their address.
		/// </summary>
		public const string wsa = "http://www.w3.org/2005/08/addressing";
	}

	/// <summary>
	/// Base of the schema's configurations; named by the contracts as a known type.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class ConfigurationEntity
	{
	}

	/// <summary>
	/// Base of the schema's physical entities; named by the contracts as a known type.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class DeviceEntity
	{
	}

	/// <summary>
	/// No fields: a video source element is matched by its type and its content is skipped.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class VideoSource : DeviceEntity
	{
	}

	/// <summary>
	/// Only the type is mapped; a profile's content is skipped when read.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Profile
	{
	}

	/// <summary>
	/// Read from a Media2 reply by hand, so only the token and the encoding are held.
	/// </summary>
	[Serializable]
	public class VideoEncoderConfiguration : ConfigurationEntity
	{
		public string token;
		public VideoEncoding encoding;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public enum CapabilityCategory
	{
		/// <summary>
		/// Enum values go on the wire as their names, so All is written as the text All.
		/// </summary>
		All,
		Analytics,
		Device,
		Events,
		Imaging,
		Media,
		PTZ,
	}

	/// <summary>
	/// The device's capabilities, one section a service; each section is read for its address.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Capabilities
	{
		/// <summary>
		/// A section the device leaves out stays null, so check the section before reading its
		/// xAddr.
		/// </summary>
		[XmlElement("Analytics")] public XAddrCapabilities analytics;
		[XmlElement("Device")] public XAddrCapabilities device;
		[XmlElement("Events")] public XAddrCapabilities events;
		[XmlElement("Imaging")] public XAddrCapabilities imaging;
		[XmlElement("Media")] public XAddrCapabilities media;
		[XmlElement("PTZ")] public XAddrCapabilities ptz;
		/// <summary>
		/// The later sections sit under Extension, so their addresses are reached through this
		/// field.
		/// </summary>
		[XmlElement("Extension")] public CapabilitiesExtension extension;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class CapabilitiesExtension
	{
		[XmlElement("Recording")] public XAddrCapabilities recording;
		[XmlElement("Replay")] public XAddrCapabilities replay;
		[XmlElement("Receiver")] public XAddrCapabilities receiver;
		[XmlElement("AnalyticsDevice")] public XAddrCapabilities analyticsDevice;
	}

	/// <summary>
	/// One section of Capabilities: the address of its service.
	/// </summary>
	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class XAddrCapabilities
	{
		/// <summary>
		/// The service's address kept as text, not parsed as a Uri.
		/// </summary>
		[XmlElement("XAddr")] public string xAddr;
	}

	/// <summary>
	/// One entry of the device's service list.
	/// </summary>
	[XmlType(Namespace = Xmlns.tds)]
	[Serializable]
	public class Service
	{
		/// <summary>
		/// Plain fields map to child elements of the same name in the Xmlns.tds namespace.
		/// </summary>
		public string Namespace;
		public string XAddr;
	}

	/// <summary>
	/// The wire name is DeviceServiceCapabilities; only the CLR name carries the 1.
	/// </summary>
	[XmlType(TypeName = "DeviceServiceCapabilities", Namespace = Xmlns.tds)]
	[Serializable]
	public class DeviceServiceCapabilities1
	{
		public SecurityCapabilities Security;
	}

	[XmlType(Namespace = Xmlns.tds)]
	[Serializable]
	public class SecurityCapabilities
	{
		/// <summary>
		/// The wire attribute name contains a dot, which a C# field name can't, hence TLS1_2; an
		/// absent attribute reads as false.
		/// </summary>
		[XmlAttribute("TLS1.2")] public bool TLS1_2;
		[XmlAttribute] public bool UsernameToken;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class SystemDateTime
	{
		/// <summary>
		/// All three are child elements; value-type fields such as the bool are always written.
		/// </summary>
		public SetDateTimeType DateTimeType;
		public bool DaylightSavings;
		public DateTime1 UTCDateTime;
	}

	/// <summary>
	/// The schema's DateTime: a date and a time of day.
	/// </summary>
	[XmlType(TypeName = "DateTime", Namespace = Xmlns.tt)]
	[Serializable]
	public class DateTime1
	{
		/// <summary>
		/// The date and time of day are held as separate parts.
		/// </summary>
		public Date Date;
		public Time Time;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Date
	{
		/// <summary>
		/// Plain numbers, not checked against any range.
		/// </summary>
		public int Year;
		public int Month;
		public int Day;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Time
	{
		public int Hour;
		public int Minute;
		public int Second;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public enum ScopeDefinition
	{
		Fixed,
		Configurable,
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Scope
	{
		/// <summary>
		/// Written as the text Fixed or Configurable.
		/// </summary>
		public ScopeDefinition ScopeDef;
		public string ScopeItem;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class NetworkInterface
	{
		/// <summary>
		/// The only attribute of the interface; the other fields are child elements, and IPv4 stays
		/// null when absent.
		/// </summary>
		[XmlAttribute] public string token;
		public bool Enabled;
		public NetworkInterfaceInfo Info;
		public IPv4NetworkInterface IPv4;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class NetworkInterfaceInfo
	{
		public string Name;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class IPv4NetworkInterface
	{
		public bool Enabled;
		public IPv4Configuration Config;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class IPv4Configuration
	{
		/// <summary>
		/// XmlElement on an array writes each address as its own Manual element with no wrapping
		/// element; an empty or null array writes none.
		/// </summary>
		[XmlElement("Manual")] public PrefixedIPv4Address[] Manual;
		public bool DHCP;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class PrefixedIPv4Address
	{
		public string Address;
		/// <summary>
		/// The prefix length in bits: 24 leaves 8 host bits.
		/// </summary>
		public int PrefixLength;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class NetworkInterfaceSetConfiguration
	{
		/// <summary>
		/// Value-type fields are always written, so false is sent as false rather than left out.
		/// </summary>
		public bool Enabled;
		public IPv4NetworkInterfaceSetConfiguration IPv4;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class IPv4NetworkInterfaceSetConfiguration
	{
		public bool Enabled;
		/// <summary>
		/// Repeated flat Manual elements, as in IPv4Configuration.
		/// </summary>
		[XmlElement("Manual")] public PrefixedIPv4Address[] Manual;
		public bool DHCP;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class NetworkGateway
	{
		/// <summary>
		/// Each address is its own IPv4Address or IPv6Address element, with no wrapper.
		/// </summary>
		[XmlElement("IPv4Address")] public string[] IPv4Address;
		[XmlElement("IPv6Address")] public string[] IPv6Address;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class Certificate
	{
		public string CertificateID;
		/// <summary>
		/// C# forbids a member named like its class, so the field is Certificate1 and the attribute
		/// restores the element name Certificate.
		/// </summary>
		[XmlElement("Certificate")] public BinaryData Certificate1;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class BinaryData
	{
		/// <summary>
		/// Read and written as Base64 text and held as raw bytes.
		/// </summary>
		[XmlElement(DataType = "base64Binary")] public byte[] Data;
	}

	[XmlType(Namespace = Xmlns.tt)]
	[Serializable]
	public class CertificateStatus
	{
		public string CertificateID;
		public bool Status;
	}

	/// <summary>
	/// A WS-Addressing endpoint reference: the address is what the code reads and writes.
	/// </summary>
	[XmlType(TypeName = "EndpointReferenceType", Namespace = Xmlns.wsa)]
	[Serializable]
	public class EndpointReferenceType1
	{
		/// <summary>
		/// Only the Address is mapped; other parts of a reference are skipped.
		/// </summary>
		public AttributedURIType Address;
	}

	[XmlType(Namespace = Xmlns.wsa)]
	[Serializable]
	public class AttributedURIType
	{
		/// <summary>
		/// The address is the element's own text, not a child element.
		/// </summary>
		[XmlText(DataType = "anyURI")] public string Value;
	}

	/// <summary>
	/// A subscription's filter: its topic and message content expressions, kept as they are.
	/// </summary>
	[XmlType(Namespace = Xmlns.wsnt)]
	[Serializable]
	public class FilterType
	{
		/// <summary>
		/// Every child element is kept as it is, so topic and content expressions pass through
		/// unparsed.
		/// </summary>
		[XmlAnyElement] public XmlElement[] Any;
	}

	[XmlType(Namespace = Xmlns.wsnt)]
	[Serializable]
	public class TopicExpressionType
	{
		/// <summary>
		/// The dialect is an attribute, and the expression itself is the element text.
		/// </summary>
		[XmlAttribute(DataType = "anyURI")] public string Dialect;
		[XmlText] public string Value;
	}

	/// <summary>
	/// The content of a notification: one element of the producer's own.
	/// </summary>
	[XmlType(Namespace = Xmlns.wsnt)]
	[Serializable]
	public class Message
	{
		/// <summary>
		/// One child element only, held unparsed.
		/// </summary>
		[XmlAnyElement] public XmlElement Any;
	}

	[XmlType(Namespace = Xmlns.wsnt)]
	[Serializable]
	public class SubscribeSubscriptionPolicy
	{
		/// <summary>
		/// Policy elements are sent as given.
		/// </summary>
		[XmlAnyElement] public XmlElement[] Any;
	}

	/// <summary>
	/// One notification of a Notify: its subscription, topic, producer and message.
	/// </summary>
	[XmlType(Namespace = Xmlns.wsnt)]
	[Serializable]
	public class NotificationMessageHolderType
	{
		public EndpointReferenceType1 SubscriptionReference;
		public TopicExpressionType Topic;
		public EndpointReferenceType1 ProducerReference;
		/// <summary>
		/// The Message class above, not the WCF message type.
		/// </summary>
		public Message Message;
	}

	/// <summary>
	/// The b-2 Subscribe element.
	/// </summary>
	[XmlType(AnonymousType = true, Namespace = Xmlns.wsnt)]
	[Serializable]
	public class Subscribe
	{
		public EndpointReferenceType1 ConsumerReference;
		public FilterType Filter;
		/// <summary>
		/// A string, so the caller's text is sent unchanged.
		/// </summary>
		public string InitialTerminationTime;
		public SubscribeSubscriptionPolicy SubscriptionPolicy;
	}

	[XmlType(AnonymousType = true, Namespace = Xmlns.wsnt)]
	[Serializable]
	public class SubscribeResponse
	{
		/// <summary>
		/// The address of the new subscription's manager, where Renew and Unsubscribe are sent.
		/// </summary>
		public EndpointReferenceType1 SubscriptionReference;
	}

	[XmlType(AnonymousType = true, Namespace = Xmlns.wsnt)]
	[Serializable]
	public class Renew
	{
		/// <summary>
		/// Sent as text, like InitialTerminationTime.
		/// </summary>
		public string TerminationTime;
		[XmlAnyElement] public XmlElement[] Any;
	}

	[XmlType(AnonymousType = true, Namespace = Xmlns.wsnt)]
	[Serializable]
	public class RenewResponse
	{
		/// <summary>
		/// Parsed by the serializer as an xs:dateTime, so the reply's text must be one.
		/// </summary>
		public System.DateTime TerminationTime;
	}

	/// <summary>
	/// Fault detail types with no fields: the name and namespace alone identify each fault.
	/// </summary>
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class InvalidFilterFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class InvalidMessageContentExpressionFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class InvalidProducerPropertiesExpressionFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class InvalidTopicExpressionFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class MultipleTopicsSpecifiedFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class NoCurrentMessageOnTopicFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class NotifyMessageNotSupportedFaultType { }
	/// <summary>
	/// The one fault type outside the Xmlns.wsnt namespace.
	/// </summary>
	[XmlType(Namespace = "http://docs.oasis-open.org/wsrf/r-2")] [Serializable] public class ResourceUnknownFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class SubscribeCreationFailedFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class TopicExpressionDialectUnknownFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class TopicNotSupportedFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class UnableToDestroySubscriptionFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class UnacceptableInitialTerminationTimeFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class UnacceptableTerminationTimeFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class UnrecognizedPolicyRequestFaultType { }
	[XmlType(Namespace = Xmlns.wsnt)] [Serializable] public class UnsupportedPolicyRequestFaultType { }
}
