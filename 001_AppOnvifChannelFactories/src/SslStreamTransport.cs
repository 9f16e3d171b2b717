using System.ServiceModel.Channels;

namespace odm.core {
  /// <summary>
  /// The project's own TLS transport, which BindingElementSequence puts in place of HTTP for an
  /// https address.
  /// </summary>
  public class SslStreamTransportBindingElement : TransportBindingElement {
    public override string Scheme {
      get { return "https"; }
    }

    public override BindingElement Clone() {
      return new SslStreamTransportBindingElement();
    }
  }
}
