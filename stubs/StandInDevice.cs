// A plain stand-in for an ONVIF device, not a device: a small HTTP SOAP 1.2 server on 127.0.0.1
// that answers the operations the library calls from settings it keeps in memory, so that a set
// changes what the next get returns. Started with a user and password, it refuses every request
// but GetSystemDateAndTime that lacks a valid UsernameToken, as devices do. It serves one request
// a connection, and optionally TLS with a certificate of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace stubs {
  public sealed class StandInDevice : IDisposable {
    static readonly XNamespace soap = "http://www.w3.org/2003/05/soap-envelope";
    static readonly XNamespace tt = "http://www.onvif.org/ver10/schema";
    static readonly XNamespace tds = "http://www.onvif.org/ver10/device/wsdl";
    static readonly XNamespace tr2 = "http://www.onvif.org/ver20/media/wsdl";
    static readonly XNamespace ter = "http://www.onvif.org/ver10/error";
    static readonly XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    static readonly XNamespace wsnt = "http://docs.oasis-open.org/wsn/b-2";
    static readonly XNamespace wsa = "http://www.w3.org/2005/08/addressing";
    static readonly XNamespace tns1 = "http://www.onvif.org/ver10/topics";
    static readonly XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

    readonly TcpListener listener;
    readonly string user, password;
    readonly X509Certificate2 certificate;
    readonly object gate = new object();

    // The device's settings, guarded by gate.
    TimeSpan clockOffset = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc) - DateTime.UtcNow;
    readonly List<string> fixedScopes = new List<string> { "onvif://www.onvif.org/type/video_encoder", "onvif://www.onvif.org/hardware/stand-in" };
    List<string> configurableScopes = new List<string> { "onvif://www.onvif.org/name/stand-in" };
    const string interfaceToken = "eth0";
    bool interfaceEnabled = true, dhcp = false;
    string address = "198.51.100.10";
    int prefixLength = 24;
    string[] gatewayIPv4 = { "198.51.100.1" }, gatewayIPv6 = new string[0];
    readonly string[][] videoEncoders = { new[] { "venc-h264", "H264" }, new[] { "venc-jpeg", "JPEG" } };
    // Certificates by id: their data and whether they are enabled.
    readonly Dictionary<string, Tuple<string, bool>> certificates = new Dictionary<string, Tuple<string, bool>>();
    bool clientCertificateMode = false;
    // Live subscriptions by id: the address of their consumer.
    readonly Dictionary<string, string> subscriptions = new Dictionary<string, string>();
    int lastSubscription;

    /// <summary>
    /// Whether the device has a Media2 service; without it the service list leaves it out and
    /// its operations are refused.
    /// </summary>
    public bool Media2 = true;

    public StandInDevice(int port, string user = null, string password = null, X509Certificate2 certificate = null) {
      listener = new TcpListener(IPAddress.Loopback, port);
      this.user = user;
      this.password = password;
      this.certificate = certificate;
    }

    public int SubscriptionCount {
      get { lock (gate) return subscriptions.Count; }
    }

    public int Port {
      get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    string Base {
      get { return (certificate != null ? "https" : "http") + "://127.0.0.1:" + Port; }
    }

    /// <summary>
    /// The address of the device service; always http, as a TLS device is found through its plain
    /// address and the HTTPS fallback.
    /// </summary>
    public Uri DeviceUri {
      get { return new Uri("http://127.0.0.1:" + Port + "/onvif/device_service"); }
    }

    public void Start() {
      listener.Start();
      new Thread(Accept) { IsBackground = true }.Start();
    }

    public void Dispose() {
      listener.Stop();
    }

    /// <summary>
    /// The certificate the stand-in serves TLS with, made by openssl in the PKCS#12 form Mono
    /// reads; its key opens with the password "stand-in".
    /// </summary>
    public static X509Certificate2 TlsCertificate() {
      using (var resource = typeof(StandInDevice).Assembly.GetManifestResourceStream("stubs.device.pfx"))
      using (var bytes = new MemoryStream()) {
        resource.CopyTo(bytes);
        return new X509Certificate2(bytes.ToArray(), "stand-in");
      }
    }

    /// <summary>
    /// DeviceStub.exe port [user password] [--tls]: serves until stopped.
    /// </summary>
    public static void Main(string[] args) {
      var rest = args.Where(arg => arg != "--tls").ToArray();
      var device = new StandInDevice(int.Parse(rest[0]), rest.Length > 2 ? rest[1] : null, rest.Length > 2 ? rest[2] : null, args.Contains("--tls") ? TlsCertificate() : null);
      device.Start();
      Console.WriteLine("stand-in device at " + device.DeviceUri + (device.certificate != null ? " (TLS only)" : ""));
      Thread.Sleep(Timeout.Infinite);
    }

    void Accept() {
      while (true) {
        TcpClient client;
        try {
          client = listener.AcceptTcpClient();
        } catch (Exception) {
          return;
        }
        ThreadPool.QueueUserWorkItem(state => Serve(client));
      }
    }

    void Serve(TcpClient client) {
      try {
        using (client) {
          Stream stream = client.GetStream();
          if (certificate != null) {
            var ssl = new SslStream(stream);
            // Only TLS 1.2 is offered and no client certificate is asked for, even after
            // SetClientCertificateMode has turned the mode on. An ONVIF device with client
            // certificate mode enabled requires the client to authenticate with a certificate.
            ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
            stream = ssl;
          }
          string path;
          byte[] request = ReadRequest(stream, out path);
          XElement reply;
          string status = "200 OK";
          try {
            reply = Handle(path, XDocument.Load(new MemoryStream(request)));
          } catch (DeviceFault fault) {
            status = "500 Internal Server Error";
            reply = new XElement(soap + "Fault",
              new XElement(soap + "Code", new XElement(soap + "Value", fault.Code), new XElement(soap + "Subcode", new XElement(soap + "Value", new XAttribute(XNamespace.Xmlns + "ter", ter), fault.Subcode))),
              new XElement(soap + "Reason", new XElement(soap + "Text", new XAttribute(XNamespace.Xml + "lang", "en"), fault.Message)));
          }
          var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XAttribute(XNamespace.Xmlns + "tt", tt), new XElement(soap + "Body", reply));
          byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
          Write(stream, "HTTP/1.1 " + status + "\r\nContent-Type: application/soap+xml; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
          stream.Write(body, 0, body.Length);
          stream.Flush();
        }
      } catch (Exception) {
        // A client that goes away, or speaks no TLS to a TLS device, ends only its own connection.
      }
    }

    static void Write(Stream stream, string text) {
      byte[] bytes = Encoding.ASCII.GetBytes(text);
      stream.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// Reads one HTTP request and gives its body; a client that expects 100-continue gets it.
    /// </summary>
    static byte[] ReadRequest(Stream stream, out string path) {
      var head = new StringBuilder();
      while (!head.ToString().EndsWith("\r\n\r\n")) {
        int b = stream.ReadByte();
        if (b < 0) throw new EndOfStreamException();
        head.Append((char)b);
      }
      string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      path = lines[0].Split(' ')[1];
      var headers = lines.Skip(1).Select(line => line.Split(new[] { ':' }, 2)).ToDictionary(pair => pair[0].Trim().ToLowerInvariant(), pair => pair[1].Trim());
      string expect;
      if (headers.TryGetValue("expect", out expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase)) {
        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
      }
      // A request without Content-Length, such as a chunked one, throws here and the connection
      // closes with no reply, whereas an HTTP/1.1 server must accept chunked bodies.
      var body = new byte[int.Parse(headers["content-length"])];
      for (int read = 0; read < body.Length; ) {
        int n = stream.Read(body, read, body.Length - read);
        if (n <= 0) throw new EndOfStreamException();
        read += n;
      }
      return body;
    }

    sealed class DeviceFault : Exception {
      public readonly string Code, Subcode;

      public DeviceFault(string code, string subcode, string reason) : base(reason) {
        Code = code;
        Subcode = subcode;
      }
    }

    XElement Handle(string path, XDocument request) {
      XElement body = request.Root.Element(soap + "Body").Elements().First();
      XElement header = request.Root.Element(soap + "Header");
      if (user != null && body.Name != tds + "GetSystemDateAndTime" && !Authenticated(header)) {
        throw new DeviceFault("s:Sender", "ter:NotAuthorized", "Sender not authorized");
      }
      lock (gate) {
        XElement reply = Answer(path, body);
        if (reply == null) {
          throw new DeviceFault("s:Receiver", "ter:ActionNotSupported", "Optional action not implemented: " + body.Name);
        }
        return reply;
      }
    }

    /// <summary>
    /// Checks the UsernameToken: the password must be Base64(SHA-1(nonce + created + password)).
    /// </summary>
    bool Authenticated(XElement header) {
      XElement token = header == null ? null : header.Elements(wsse + "Security").Elements(wsse + "UsernameToken").FirstOrDefault();
      if (token == null || (string)token.Element(wsse + "Username") != user) return false;
      byte[] nonce = Convert.FromBase64String((string)token.Element(wsse + "Nonce") ?? "");
      byte[] rest = Encoding.UTF8.GetBytes((string)token.Element(wsu + "Created") + password);
      using (var sha1 = SHA1.Create()) {
        return Convert.ToBase64String(sha1.ComputeHash(nonce.Concat(rest).ToArray())) == (string)token.Element(wsse + "Password");
      }
    }

    /// <summary>
    /// The reply to one operation, or null for an operation the stand-in does not have.
    /// </summary>
    XElement Answer(string path, XElement body) {
      string name = body.Name.LocalName;
      if (body.Name.Namespace == tr2) {
        // Any ConfigurationToken or ProfileToken in the request is ignored and both encoders are
        // always listed, whereas a Media2 device returns only the configurations matching the
        // tokens asked for.
        if (!Media2 || name != "GetVideoEncoderConfigurations") return null;
        return new XElement(tr2 + "GetVideoEncoderConfigurationsResponse", videoEncoders.Select(encoder =>
          new XElement(tr2 + "Configurations", new XAttribute("token", encoder[0]), new XElement(tt + "Name", encoder[0]), new XElement(tt + "Encoding", encoder[1]))));
      }
      if (body.Name.Namespace == wsnt) return Subscriptions(path, body);
      if (body.Name.Namespace != tds) return null;
      var response = new XElement(tds + (name + "Response"));
      switch (name) {
        case "GetSystemDateAndTime":
          DateTime now = DateTime.UtcNow + clockOffset;
          response.Add(new XElement(tds + "SystemDateAndTime",
            new XElement(tt + "DateTimeType", "Manual"), new XElement(tt + "DaylightSavings", "false"),
            new XElement(tt + "UTCDateTime",
              new XElement(tt + "Date", new XElement(tt + "Year", now.Year), new XElement(tt + "Month", now.Month), new XElement(tt + "Day", now.Day)),
              new XElement(tt + "Time", new XElement(tt + "Hour", now.Hour), new XElement(tt + "Minute", now.Minute), new XElement(tt + "Second", now.Second)))));
          return response;
        case "SetSystemDateAndTime":
          // DateTimeType, DaylightSavings and TimeZone are ignored, and UTCDateTime is read
          // unconditionally. A request for NTP time without it therefore throws a
          // NullReferenceException, which drops the connection with no SOAP fault. The ONVIF
          // device service needs UTCDateTime only for manual time.
          XElement utc = body.Element(tds + "UTCDateTime");
          XElement date = utc.Element(tt + "Date"), time = utc.Element(tt + "Time");
          var set = new DateTime((int)date.Element(tt + "Year"), (int)date.Element(tt + "Month"), (int)date.Element(tt + "Day"),
            (int)time.Element(tt + "Hour"), (int)time.Element(tt + "Minute"), (int)time.Element(tt + "Second"), DateTimeKind.Utc);
          clockOffset = set - DateTime.UtcNow;
          return response;
        case "GetServices":
          // IncludeCapability is ignored, so no service carries its capabilities, whereas a device
          // includes them when asked.
          var services = new List<string[]> { new[] { "http://www.onvif.org/ver10/device/wsdl", "/onvif/device_service" }, new[] { "http://www.onvif.org/ver10/events/wsdl", "/onvif/event_service" },
            new[] { "http://www.onvif.org/ver20/imaging/wsdl", "/onvif/imaging" }, new[] { "http://www.onvif.org/ver10/analyticsdevice/wsdl", "/onvif/analytics_device" } };
          if (Media2) services.Add(new[] { "http://www.onvif.org/ver20/media/wsdl", "/onvif/media2_service" });
          response.Add(services.Select(service => new XElement(tds + "Service", new XElement(tds + "Namespace", service[0]), new XElement(tds + "XAddr", Base + service[1]))));
          return response;
        case "GetCapabilities":
          // The Category argument is ignored: Device and Events are returned whatever was asked,
          // whereas a device returns only the requested categories.
          response.Add(new XElement(tds + "Capabilities",
            new XElement(tt + "Device", new XElement(tt + "XAddr", Base + "/onvif/device_service")),
            new XElement(tt + "Events", new XElement(tt + "XAddr", Base + "/onvif/event_service"))));
          return response;
        case "GetServiceCapabilities":
          response.Add(new XElement(tds + "Capabilities", new XElement(tds + "Security", new XAttribute("TLS1.2", certificate != null), new XAttribute("UsernameToken", true))));
          return response;
        case "GetScopes":
          response.Add(fixedScopes.Select(scope => Scope("Fixed", scope)).Concat(configurableScopes.Select(scope => Scope("Configurable", scope))));
          return response;
        case "SetScopes":
          configurableScopes = body.Elements(tds + "Scopes").Select(scope => scope.Value).ToList();
          Changed("Scopes", string.Join(" ", configurableScopes));
          return response;
        case "GetNetworkInterfaces":
          response.Add(new XElement(tds + "NetworkInterfaces", new XAttribute("token", interfaceToken),
            new XElement(tt + "Enabled", interfaceEnabled), new XElement(tt + "Info", new XElement(tt + "Name", interfaceToken)),
            new XElement(tt + "IPv4", new XElement(tt + "Enabled", true), new XElement(tt + "Config",
              new XElement(tt + "Manual", new XElement(tt + "Address", address), new XElement(tt + "PrefixLength", prefixLength)),
              new XElement(tt + "DHCP", dhcp)))));
          return response;
        case "SetNetworkInterfaces":
          if ((string)body.Element(tds + "InterfaceToken") != interfaceToken) {
            throw new DeviceFault("s:Sender", "ter:InvalidArgVal", "No such interface");
          }
          XElement settings = body.Element(tds + "NetworkInterface");
          interfaceEnabled = (bool?)settings.Element(tt + "Enabled") ?? interfaceEnabled;
          XElement ipv4 = settings.Element(tt + "IPv4");
          if (ipv4 != null) {
            dhcp = (bool?)ipv4.Element(tt + "DHCP") ?? dhcp;
            XElement manual = ipv4.Element(tt + "Manual");
            if (manual != null) {
              address = (string)manual.Element(tt + "Address");
              prefixLength = (int)manual.Element(tt + "PrefixLength");
            }
          }
          Changed("NetworkInterface", address + "/" + prefixLength);
          // RebootNeeded is always false and the stored address changes nothing, since the
          // listener stays on 127.0.0.1. A real device moves to the address it is given and may
          // report that it needs a reboot.
          response.Add(new XElement(tds + "RebootNeeded", false));
          return response;
        case "GetNetworkDefaultGateway":
          response.Add(new XElement(tds + "NetworkGateway", gatewayIPv4.Select(ip => new XElement(tt + "IPv4Address", ip)), gatewayIPv6.Select(ip => new XElement(tt + "IPv6Address", ip))));
          return response;
        case "SetNetworkDefaultGateway":
          gatewayIPv4 = body.Elements(tds + "IPv4Address").Select(ip => ip.Value).ToArray();
          gatewayIPv6 = body.Elements(tds + "IPv6Address").Select(ip => ip.Value).ToArray();
          Changed("NetworkDefaultGateway", string.Join(" ", gatewayIPv4.Concat(gatewayIPv6)));
          return response;
        case "GetCertificates":
          response.Add(certificates.Select(certificate => new XElement(tds + "NvtCertificate",
            new XElement(tt + "CertificateID", certificate.Key), new XElement(tt + "Certificate", new XElement(tt + "Data", certificate.Value.Item1)))));
          return response;
        case "GetCertificatesStatus":
          response.Add(certificates.Select(certificate => new XElement(tds + "CertificateStatus",
            new XElement(tt + "CertificateID", certificate.Key), new XElement(tt + "Status", certificate.Value.Item2))));
          return response;
        case "SetCertificatesStatus":
          foreach (XElement status in body.Elements(tds + "CertificateStatus")) {
            string id = Known((string)status.Element(tt + "CertificateID"));
            certificates[id] = Tuple.Create(certificates[id].Item1, (bool)status.Element(tt + "Status"));
          }
          return response;
        case "DeleteCertificates":
          foreach (XElement id in body.Elements(tds + "CertificateID")) {
            certificates.Remove(Known(id.Value));
          }
          return response;
        case "LoadCertificates":
          foreach (XElement certificate in body.Elements(tds + "NVTCertificate")) {
            certificates[(string)certificate.Element(tt + "CertificateID")] = Tuple.Create((string)certificate.Element(tt + "Certificate").Element(tt + "Data"), false);
          }
          return response;
        case "GetClientCertificateMode":
          response.Add(new XElement(tds + "Enabled", clientCertificateMode));
          return response;
        case "SetClientCertificateMode":
          clientCertificateMode = (bool)body.Element(tds + "Enabled");
          return response;
      }
      return null;
    }

    /// <summary>
    /// Subscribe, at any address; Renew and Unsubscribe, at the subscription's own address.
    /// </summary>
    XElement Subscriptions(string path, XElement body) {
      var response = new XElement(wsnt + (body.Name.LocalName + "Response"));
      string now = XmlConvert(DateTime.UtcNow), later = XmlConvert(DateTime.UtcNow.AddMinutes(1));
      if (body.Name.LocalName == "Subscribe") {
        string id = (++lastSubscription).ToString();
        // Filter and InitialTerminationTime are ignored, so every subscriber is sent every change.
        // A WS-BaseNotification producer delivers only the messages that pass a subscription's
        // filter.
        subscriptions[id] = (string)body.Element(wsnt + "ConsumerReference").Element(wsa + "Address");
        response.Add(new XElement(wsnt + "SubscriptionReference", new XElement(wsa + "Address", Base + "/onvif/subscription/" + id)),
          new XElement(wsnt + "CurrentTime", now), new XElement(wsnt + "TerminationTime", later));
        return response;
      }
      string subscription = path.Substring(path.LastIndexOf('/') + 1);
      if (!subscriptions.ContainsKey(subscription)) {
        throw new DeviceFault("s:Sender", "ter:InvalidArgVal", "No such subscription: " + path);
      }
      switch (body.Name.LocalName) {
        case "Renew":
          // Any requested TerminationTime is ignored and one minute from now is always returned.
          // Nothing ever ends the subscription when that time passes, whereas in
          // WS-BaseNotification a subscription expires at its termination time and Renew asks for
          // a new one.
          response.Add(new XElement(wsnt + "TerminationTime", later), new XElement(wsnt + "CurrentTime", now));
          return response;
        case "Unsubscribe":
          subscriptions.Remove(subscription);
          return response;
      }
      return null;
    }

    static string XmlConvert(DateTime utc) {
      return utc.ToString("yyyy-MM-ddTHH:mm:ssZ");
    }

    /// <summary>
    /// Sends every live subscriber a Notify naming the changed setting and its new value. The
    /// stand-in dials only 127.0.0.1: a consumer address elsewhere is taken for this machine's.
    /// </summary>
    void Changed(string setting, string value) {
      foreach (var subscription in subscriptions) {
        var target = new UriBuilder(subscription.Value) { Host = "127.0.0.1" }.Uri;
        var notify = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap), new XAttribute(XNamespace.Xmlns + "tns1", tns1),
          new XElement(soap + "Header",
            new XElement(wsa + "Action", new XAttribute(soap + "mustUnderstand", 1), "http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify"),
            new XElement(wsa + "To", new XAttribute(soap + "mustUnderstand", 1), subscription.Value)),
          new XElement(soap + "Body", new XElement(wsnt + "Notify", new XElement(wsnt + "NotificationMessage",
            new XElement(wsnt + "SubscriptionReference", new XElement(wsa + "Address", Base + "/onvif/subscription/" + subscription.Key)),
            new XElement(wsnt + "Topic", new XAttribute("Dialect", "http://www.onvif.org/ver10/tev/topicExpression/ConcreteSet"), "tns1:Device/Configuration/" + setting),
            new XElement(wsnt + "ProducerReference", new XElement(wsa + "Address", Base + "/onvif/device_service")),
            new XElement(wsnt + "Message", new XElement(tt + "Message", new XAttribute("UtcTime", XmlConvert(DateTime.UtcNow)),
              new XElement(tt + "Data", new XElement(tt + "SimpleItem", new XAttribute("Name", setting), new XAttribute("Value", value)))))))));
        ThreadPool.QueueUserWorkItem(state => Deliver(target, notify.ToString(SaveOptions.DisableFormatting)));
      }
    }

    static void Deliver(Uri target, string envelope) {
      try {
        var request = (HttpWebRequest)WebRequest.Create(target);
        request.Method = "POST";
        request.ContentType = "application/soap+xml; charset=utf-8; action=\"http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify\"";
        byte[] body = Encoding.UTF8.GetBytes(envelope);
        using (var stream = request.GetRequestStream()) {
          stream.Write(body, 0, body.Length);
        }
        request.GetResponse().Close();
      } catch (WebException) {
        // A consumer that has gone away misses the notification, as with a real device.
      }
    }

    string Known(string certificateId) {
      if (!certificates.ContainsKey(certificateId)) {
        throw new DeviceFault("s:Sender", "ter:InvalidArgVal", "No such certificate: " + certificateId);
      }
      return certificateId;
    }

    static XElement Scope(string definition, string item) {
      return new XElement(tds + "Scopes", new XElement(tt + "ScopeDef", definition), new XElement(tt + "ScopeItem", item));
    }
  }
}
