/*
 * Puts a WS-Security UsernameToken with a password digest into every outgoing client request. Once
 * added to an endpoint, the behavior registers itself as a message inspector of the client
 * runtime. BeforeSendRequest then adds a new SecurityHeader built from the user name and password
 * held in the credentials at that moment. The nonce, timestamp and digest are made when the header
 * is written, so each write gets fresh values.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;

namespace odm.core {
  /// <summary>
  /// Adds to each request a WS-Security header with a UsernameToken whose password is sent as a
  /// digest, the way ONVIF devices authenticate: Base64(SHA-1(nonce + created + password)). The
  /// user and password are read from the client credentials when the channel opens.
  /// </summary>
  internal sealed class UsernameTokenBehavior : IEndpointBehavior, IClientMessageInspector {
    /// <summary>
    /// The namespace of the Security header and of the UsernameToken, Username, Password and Nonce
    /// elements.
    /// </summary>
    const string wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    /// <summary>
    /// Only the Created element is written in this namespace.
    /// </summary>
    const string wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    readonly ClientCredentials credentials;

    internal UsernameTokenBehavior(ClientCredentials credentials) {
      this.credentials = credentials;
    }

    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) {
      // From here on, each request through this client runtime passes BeforeSendRequest.
      clientRuntime.MessageInspectors.Add(this);
    }

    public object BeforeSendRequest(ref Message request, IClientChannel channel) {
      request.Headers.Add(new SecurityHeader(credentials.UserName.UserName, credentials.UserName.Password));
      // No correlation state is needed, since AfterReceiveReply does nothing.
      return null;
    }

    public void AfterReceiveReply(ref Message reply, object correlationState) {
    }

    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) {
    }

    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) {
    }

    public void Validate(ServiceEndpoint endpoint) {
    }

    sealed class SecurityHeader : MessageHeader {
      readonly string user;
      readonly string password;

      internal SecurityHeader(string user, string password) {
        this.user = user;
        this.password = password;
      }

      public override string Name {
        get { return "Security"; }
      }

      public override string Namespace {
        get { return wsse; }
      }

      public override bool MustUnderstand {
        // The device must process this header or reject the message with a fault.
        get { return true; }
      }

      protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion) {
        // Sixteen fresh random bytes per write; the raw bytes go into the digest and their Base64
        // form is sent.
        byte[] nonce = new byte[16];
        using (var random = RandomNumberGenerator.Create()) {
          random.GetBytes(nonce);
        }
        string created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        byte[] createdBytes = Encoding.UTF8.GetBytes(created);
        // A null password counts as empty, so the digest then covers only the nonce and the
        // timestamp.
        byte[] passwordBytes = Encoding.UTF8.GetBytes(password ?? "");
        // The order matters: raw nonce, then the timestamp's UTF-8 text, then the password. With
        // the 24-character timestamp and an 8-byte password, the input is 16 + 24 + 8 = 48 bytes.
        byte[] digestInput = new byte[nonce.Length + createdBytes.Length + passwordBytes.Length];
        nonce.CopyTo(digestInput, 0);
        createdBytes.CopyTo(digestInput, nonce.Length);
        passwordBytes.CopyTo(digestInput, nonce.Length + createdBytes.Length);
        string digest;
        using (var sha1 = SHA1.Create()) {
          digest = Convert.ToBase64String(sha1.ComputeHash(digestInput));
        }
        // Written inside the Security element that MessageHeader opens around this method, in the
        // order Username, Password, Nonce, Created.
        writer.WriteStartElement("UsernameToken", wsse);
        writer.WriteElementString("Username", wsse, user);
        writer.WriteStartElement("Password", wsse);
        writer.WriteAttributeString("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest");
        writer.WriteString(digest);
        writer.WriteEndElement();
        writer.WriteStartElement("Nonce", wsse);
        writer.WriteAttributeString("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
        writer.WriteString(Convert.ToBase64String(nonce));
        writer.WriteEndElement();
        // The same created string that went into the digest, so the digest can be computed again
        // from the sent values.
        writer.WriteElementString("Created", wsu, created);
        writer.WriteEndElement();
      }
    }
  }
}
