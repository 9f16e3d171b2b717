/*
 * Declares enums whose members map one-to-one to string tokens of types in the ver10 ONVIF schema
 * namespace. XmlSerializer reads and writes the XmlEnum string, not the C# member name. Each
 * XmlType gives the schema type name the serializer matches against. Members keep implicit integer
 * values 0, 1, 2 in declaration order, so reordering changes those numbers but not the XML.
 */
namespace onvif.services
{
	using System.Xml.Serialization;
	using System;

	[XmlTypeAttribute(TypeName="SearchState", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum SearchState
	{
        /// <summary>
        /// Matching is case-sensitive: the text "Queued" maps to queued, while XmlSerializer
        /// rejects an unmatched token such as "queued" with an exception during deserialization.
        /// </summary>
        [XmlEnumAttribute("Queued")]
        queued,
        
        [XmlEnumAttribute("Searching")]
        searching,

        [XmlEnumAttribute("Completed")]
        completed,

        [XmlEnumAttribute("Unknown")]
        unknown,
	}

	[XmlTypeAttribute(TypeName="SetDateTimeType", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum SetDateTimeType
	{
        [XmlEnumAttribute("Manual")]
        manual,

        [XmlEnumAttribute("NTP")]
        ntp,
	}

	[XmlTypeAttribute(TypeName="StreamType", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum StreamType
	{
        /// <summary>
        /// The hyphenated token RTP-Unicast is not a valid identifier, so the attribute carries it
        /// while the member uses camelCase.
        /// </summary>
        [XmlEnumAttribute("RTP-Unicast")]
        rtpUnicast,

        [XmlEnumAttribute("RTP-Multicast")]
        rtpMulticast,
	}

	[XmlTypeAttribute(TypeName="SystemLogType", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum SystemLogType
	{
        [XmlEnumAttribute("System")]
        system,

        [XmlEnumAttribute("Access")]
        access,
	}

	[XmlTypeAttribute(TypeName="TrackType", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum TrackType
	{
        [XmlEnumAttribute("Video")]
        video,
        
        [XmlEnumAttribute("Audio")]
        audio,

        [XmlEnumAttribute("Metadata")]
        metadata,

        [XmlEnumAttribute("Extended")]
        extended,
	}

	[XmlTypeAttribute(TypeName="TransportProtocol", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum TransportProtocol
	{
        [XmlEnumAttribute("UDP")]
        udp,

        [XmlEnumAttribute("TCP")]
        tcp,

        [XmlEnumAttribute("RTSP")]
        rtsp,

        [XmlEnumAttribute("HTTP")]
        http,
	}

	[XmlTypeAttribute(TypeName="UserLevel", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum UserLevel
	{
        [XmlEnumAttribute("Administrator")]
        administrator,

        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as a member name; the serialized text is
        /// still Operator.
        /// </summary>
        [XmlEnumAttribute("Operator")]
        @operator,

        [XmlEnumAttribute("User")]
        user,

        [XmlEnumAttribute("Anonymous")]
        anonymous,

        [XmlEnumAttribute("Extended")]
        extended,
	}
	
	[XmlTypeAttribute(TypeName="VideoEncoding", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum VideoEncoding
	{
        /// <summary>
        /// These members spell their tokens exactly, but the attribute still fixes the XML text, so
        /// renaming a member leaves the wire form unchanged.
        /// </summary>
        [XmlEnumAttribute("JPEG")]
        JPEG,

        [XmlEnumAttribute("MPEG4")]
        MPEG4,

        [XmlEnumAttribute("H264")]
        H264,

        [XmlEnumAttribute("H265")]
        H265,
	}


	[XmlTypeAttribute(TypeName="WhiteBalanceMode", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum WhiteBalanceMode
	{
        [XmlEnumAttribute("AUTO")]
        auto,

        [XmlEnumAttribute("MANUAL")]
        manual,
	}

	[XmlTypeAttribute(TypeName="WideDynamicMode", Namespace="http://www.onvif.org/ver10/schema")]
	[Serializable()]
	public enum WideDynamicMode
	{
        [XmlEnumAttribute("OFF")]
        off,
        
        /// <summary>
        /// Written as the uppercase text ON, and an incoming lowercase "on" does not match it.
        /// </summary>
        [XmlEnumAttribute("ON")]
        on,
	}
}
