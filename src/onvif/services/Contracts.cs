namespace onvif.services
{
	using System.ServiceModel;

	/// <summary>
	/// The Media2 service, as far as the library calls it: the video encoder configurations come
	/// back as the raw reply, which the caller reads by hand.
	/// </summary>
	[ServiceContract(Namespace = Xmlns.tr2)]
	public interface IMedia2
	{
		[OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/media/wsdl/GetVideoEncoderConfigurations", ReplyAction = "*")]
		[XmlSerializerFormat(SupportFaults = true)]
		System.IAsyncResult BeginGetVideoEncoderConfigurations(Media2GetVideoEncoderConfigurationsRequest request, System.AsyncCallback callback, object asyncState);

		System.ServiceModel.Channels.Message EndGetVideoEncoderConfigurations(System.IAsyncResult result);
	}

	/// <summary>
	/// Asks for every configuration: no configuration or profile token is given.
	/// </summary>
	[MessageContract(WrapperName = "GetVideoEncoderConfigurations", WrapperNamespace = Xmlns.tr2)]
	public class Media2GetVideoEncoderConfigurationsRequest
	{
	}

	/// <summary>
	/// The action engine service; the library builds its channel factory and calls none of its
	/// operations. WCF takes no contract without an operation, so the one every service has is
	/// named, untyped.
	/// </summary>
	[ServiceContract(Namespace = "http://www.onvif.org/ver10/actionengine/wsdl")]
	public interface ActionEnginePort
	{
		[OperationContract(Action = "http://www.onvif.org/ver10/actionengine/wsdl/GetServiceCapabilities", ReplyAction = "*")]
		System.ServiceModel.Channels.Message GetServiceCapabilities(System.ServiceModel.Channels.Message request);
	}
}

namespace odm.onvif
{
	using System.ServiceModel;

	/// <summary>
	/// The events service, through which a subscription is made.
	/// </summary>
	[ServiceContract(Namespace = "http://www.onvif.org/ver10/events/wsdl")]
	public interface IEvent : wsn_bw_2.NotificationProducer
	{
	}

	/// <summary>
	/// The manager of one subscription, at the address the subscription returned.
	/// </summary>
	[ServiceContract(Namespace = "http://www.onvif.org/ver10/events/wsdl")]
	public interface ISubscriptionManager : wsn_bw_2.SubscriptionManager
	{
	}
}
