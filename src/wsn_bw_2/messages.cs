// Message contracts of WS-BaseNotification. Subscribe and Renew, and their replies, carry the b-2
// element of the same name as their body; the others wrap the b-2 element's children.
namespace wsn_bw_2 {
  using System.ServiceModel;
  using System.Xml.Serialization;
  using onvif.services;

  /// <summary>
  /// Wrapped, since a member could not bear the name of its class: the wrapper is the b-2 Notify.
  /// </summary>
  [MessageContract(WrapperName = "Notify", WrapperNamespace = Xmlns.wsnt)]
  public class Notify {
    [MessageBodyMember(Namespace = Xmlns.wsnt, Order = 0), XmlElement(Namespace = Xmlns.wsnt)]
    public NotificationMessageHolderType[] NotificationMessage;
  }
  [MessageContract(IsWrapped = false)]
  public class SubscribeRequest {
    [MessageBodyMember(Namespace = Xmlns.wsnt, Order = 0), XmlElement(Namespace = Xmlns.wsnt)]
    public Subscribe Subscribe;
  }
  [MessageContract(IsWrapped = false)]
  public class SubscribeResponse {
    [MessageBodyMember(Name = "SubscribeResponse", Namespace = Xmlns.wsnt, Order = 0), XmlElement("SubscribeResponse", Namespace = Xmlns.wsnt)]
    public onvif.services.SubscribeResponse SubscribeResponse1;
  }
  [MessageContract(IsWrapped = false)]
  public class RenewRequest {
    [MessageBodyMember(Namespace = Xmlns.wsnt, Order = 0), XmlElement(Namespace = Xmlns.wsnt)]
    public Renew Renew;
  }
  [MessageContract(IsWrapped = false)]
  public class RenewResponse {
    [MessageBodyMember(Name = "RenewResponse", Namespace = Xmlns.wsnt, Order = 0), XmlElement("RenewResponse", Namespace = Xmlns.wsnt)]
    public onvif.services.RenewResponse RenewResponse1;
  }
  [MessageContract(WrapperName = "Unsubscribe", WrapperNamespace = Xmlns.wsnt)]
  public class UnsubscribeRequest { }
  [MessageContract(WrapperName = "UnsubscribeResponse", WrapperNamespace = Xmlns.wsnt)]
  public class UnsubscribeResponse { }
  [MessageContract(WrapperName = "GetCurrentMessage", WrapperNamespace = Xmlns.wsnt)]
  public class GetCurrentMessageRequest { }
  [MessageContract(WrapperName = "GetCurrentMessageResponse", WrapperNamespace = Xmlns.wsnt)]
  public class GetCurrentMessageResponse { }
}
