/*
 * Gives WCF clients a transport that carries each SOAP request as a hand-written HTTP/1.1 POST
 * over a new TLS connection. The binding element builds a factory around the binding's message
 * encoder. The factory's channels keep the target Uri and send both the blocking Request and
 * BeginRequest through RequestCore. RequestCore connects within the timeout, encodes the message
 * and writes the head and body; ReadReply then parses the status line and headers and decodes the
 * body with the same encoder. Opening and closing the factory and channels do no work, since no
 * connection outlives a single request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using App.Onvif.ChannelFactories;

namespace odm.core {
  /// <summary>
  /// The project's own TLS transport, which BindingElementSequence puts in place of HTTP for an
  /// https address: each request goes as an HTTP POST over its own SslStream connection, and the
  /// reply is read back from it. Devices use self-signed certificates, so any server certificate
  /// is taken.
  /// </summary>
  public class SslStreamTransportBindingElement : TransportBindingElement {
    /// <summary>
    /// Endpoint addresses with this scheme are the ones this element can carry.
    /// </summary>
    public override string Scheme {
      get { return "https"; }
    }

    /// <summary>
    /// The element holds no settings, so a fresh instance is a complete copy.
    /// </summary>
    public override BindingElement Clone() {
      return new SslStreamTransportBindingElement();
    }

    /// <summary>
    /// Only the request-reply shape is offered; asking for any other channel type makes
    /// BuildChannelFactory throw.
    /// </summary>
    public override bool CanBuildChannelFactory<TChannel>(BindingContext context) {
      return typeof(TChannel) == typeof(IRequestChannel);
    }

    /// <summary>
    /// The encoder is taken from the binding's elements: Mono leaves it out of the binding
    /// parameters.
    /// </summary>
    public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) {
      if (!CanBuildChannelFactory<TChannel>(context)) {
        throw new NotSupportedException("The TLS transport gives request channels only.");
      }
      // First throws InvalidOperationException when the binding has no message encoding element,
      // so any binding using this transport must include one.
      MessageEncodingBindingElement encoding = context.Binding.Elements.OfType<MessageEncodingBindingElement>().First();
      // The detour through object is needed because the compiler can't convert the concrete
      // factory to IChannelFactory of an open TChannel; the check above makes the cast hold. The
      // binding itself serves as the factory's default timeouts.
      return (IChannelFactory<TChannel>)(object)new SslStreamChannelFactory(context.Binding, encoding.CreateMessageEncoderFactory().Encoder);
    }
  }

  internal sealed class SslStreamChannelFactory : ChannelFactoryBase<IRequestChannel> {
    internal readonly MessageEncoder encoder;

    internal SslStreamChannelFactory(IDefaultCommunicationTimeouts timeouts, MessageEncoder encoder) : base(timeouts) {
      this.encoder = encoder;
    }

    protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via) {
      // Without a separate via, the TCP connection goes to the endpoint's own address.
      return new SslStreamRequestChannel(this, address, via ?? address.Uri);
    }

    /// <summary>
    /// Nothing to open: connections are made and closed inside each request.
    /// </summary>
    protected override void OnOpen(TimeSpan timeout) {
    }

    protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) {
      return Completed(callback, state);
    }

    protected override void OnEndOpen(IAsyncResult result) {
    }

    /// <summary>
    /// An operation that finished as it began: its callback has run.
    /// </summary>
    internal static IAsyncResult Completed(AsyncCallback callback, object state) {
      // The task is handed out as the IAsyncResult, and the state passed in becomes its
      // AsyncState, as the Begin/End pattern expects.
      var completion = new TaskCompletionSource<bool>(state);
      completion.SetResult(true);
      // The callback runs on the caller's thread before this method returns.
      if (callback != null) callback(completion.Task);
      return completion.Task;
    }
  }

  /// <summary>
  /// A request channel over TLS. Begin/EndRequest run RequestCore on the thread pool through
  /// the closures of onvif.session.fs.cs.
  /// </summary>
  public sealed class SslStreamRequestChannel : ChannelBase, IRequestChannel {
    readonly SslStreamChannelFactory factory;
    readonly EndpointAddress address;
    readonly Uri via;

    internal SslStreamRequestChannel(SslStreamChannelFactory factory, EndpointAddress address, Uri via) : base(factory) {
      this.factory = factory;
      this.address = address;
      this.via = via;
    }

    public EndpointAddress RemoteAddress {
      get { return address; }
    }

    public Uri Via {
      get { return via; }
    }

    public Message Request(Message message) {
      // DefaultSendTimeout then bounds the connect and each socket read and write of the request.
      return RequestCore(message, DefaultSendTimeout);
    }

    public Message Request(Message message, TimeSpan timeout) {
      return RequestCore(message, timeout);
    }

    public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state) {
      return BeginRequest(message, DefaultSendTimeout, callback, state);
    }

    public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state) {
      // As in Completed, the task doubles as the IAsyncResult and carries the caller's state.
      var completion = new TaskCompletionSource<Message>(state);
      var request = new ChannelFunctions.RequestCoreContinuation { @this = this, message = message, timeout = timeout, Completion = completion };
      if (callback != null) {
        // The callback is tied to the task's completion, whether RequestCore returns a reply or
        // throws.
        completion.Task.ContinueWith(new Action<Task<Message>>(new ChannelFunctions.EndRequestCallback(callback, completion).Invoke));
      }
      // Task.Run returns at once; RequestCore runs on a pool thread and its outcome reaches the
      // completion source.
      Task.Run(new Action(request.Invoke));
      return completion.Task;
    }

    public Message EndRequest(IAsyncResult result) {
      // Blocks until the request finishes and rethrows its exception unwrapped rather than as an
      // AggregateException; an IAsyncResult not made by BeginRequest fails the cast.
      return ((Task<Message>)result).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Sends the message as one HTTP POST over a new TLS connection and reads the reply. The
    /// reply's headers that must be understood are marked understood: the transport is the last
    /// to see them.
    /// </summary>
    internal Message RequestCore(Message message, TimeSpan timeout) {
      using (var tcp = new TcpClient()) {
        Task connect = tcp.ConnectAsync(via.Host, via.Port);
        // If the delay finishes first, the pending connect is left behind and the TcpClient is
        // disposed as the exception leaves the using block.
        if (Task.WhenAny(connect, Task.Delay(timeout)).Result != connect) {
          throw new TimeoutException("No connection to " + via + " within " + timeout);
        }
        // The connect has finished here; this rethrows its failure, such as a SocketException, as
        // it is.
        connect.GetAwaiter().GetResult();
        // Each later socket read and write gets the full timeout on its own. TotalMilliseconds is
        // clamped to int range: 30 s gives 30000, TimeSpan.MaxValue gives int.MaxValue.
        tcp.SendTimeout = tcp.ReceiveTimeout = (int)Math.Min(int.MaxValue, timeout.TotalMilliseconds);
        using (var ssl = new SslStream(tcp.GetStream(), false, (sender, certificate, chain, errors) => true)) {
          // The handshake must finish before any HTTP bytes are written to the stream.
          ssl.AuthenticateAsClient(via.Host);
          // The message is encoded into memory first so its length in bytes is known for
          // Content-Length.
          var body = new MemoryStream();
          factory.encoder.WriteMessage(message, body);
          // The head is the request line and Host header, then the encoder's content type, the
          // body length and Connection: close, ending in a blank line. Connection: close lets
          // ReadReply read a body without Content-Length to the end of the stream. For a Uri on
          // port 8443 the Host value is host:8443; Authority leaves out the scheme's default port.
          string head = FSharpFunc<string, string>.InvokeFast(RequestHead, via.PathAndQuery, via.Authority) +
            "Content-Type: " + factory.encoder.ContentType + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
          byte[] headBytes = Encoding.ASCII.GetBytes(head);
          ssl.Write(headBytes, 0, headBytes.Length);
          // WriteTo copies the whole buffer whatever the stream's position, which sits at the end
          // after encoding.
          body.WriteTo(ssl);
          ssl.Flush();
          Message reply = ReadReply(ssl);
          // Only the reply headers that the predicate keeps are passed to the adder built over
          // that reply.
          SeqModule.Iterate(new ChannelFunctions.UnderstoodHeaderAdder(reply), SeqModule.Filter(ChannelFunctions.MustUnderstandPredicate.Instance, reply.Headers));
          return reply;
        }
      }
    }

    /// <summary>
    /// Curried: given the path and query, then the authority, it yields the request line and the
    /// Host header, each ending in CRLF.
    /// </summary>
    static readonly FSharpFunc<string, FSharpFunc<string, string>> RequestHead = new ChannelFunctions.CurriedStringFunc(
      PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("POST %s HTTP/1.1\r\nHost: %s\r\n")));

    /// <summary>
    /// Given the status and the address, it yields text such as "HTTP status 401 without a SOAP
    /// reply from " followed by the Uri's string form.
    /// </summary>
    static readonly FSharpFunc<int, FSharpFunc<Uri, string>> StatusError = new ChannelFunctions.CurriedUriFunc(
      PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<int, FSharpFunc<Uri, string>>, Unit, string, string, Tuple<int, Uri>>("HTTP status %d without a SOAP reply from %O")));

    /// <summary>
    /// Reads the status line and headers, then the body by its length or to the end of the
    /// connection. A fault comes back as a message; a reply that is no SOAP throws.
    /// </summary>
    Message ReadReply(Stream stream) {
      var head = new StringBuilder();
      // The head is read one byte at a time so that nothing past the blank line is taken from the
      // stream, and the body stays there for the reads below. Each byte becomes one char.
      while (!head.ToString().EndsWith("\r\n\r\n")) {
        int b = stream.ReadByte();
        if (b < 0) throw new CommunicationException("The connection to " + via + " closed before a reply.");
        head.Append((char)b);
      }
      // RemoveEmptyEntries drops the empty pieces left by the closing blank line. For "HTTP/1.1
      // 200 OK" the second space-separated piece gives status 200.
      string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      int status = int.Parse(lines[0].Split(' ')[1]);
      // A 100 Continue is an interim reply with no body, and the real reply's head follows on the
      // same stream. So the head is read again, once for each interim reply.
      if (status == 100) {
        return ReadReply(stream);
      }
      string contentType = null, contentLength = null;
      foreach (string line in lines.Skip(1)) {
        // The split is made at the first colon only, so a value holding colons stays whole. Names
        // match without regard to case, and a later duplicate header overrides an earlier one.
        string[] header = line.Split(new[] { ':' }, 2);
        if (header[0].Trim().Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = header[1].Trim();
        if (header[0].Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) contentLength = header[1].Trim();
      }
      var body = new MemoryStream();
      if (contentLength != null) {
        var buffer = new byte[int.Parse(contentLength)];
        // Read may return fewer bytes than asked, so the loop runs until the declared length is
        // filled; a stream that ends sooner throws.
        for (int read = 0; read < buffer.Length; ) {
          int n = stream.Read(buffer, read, buffer.Length - read);
          if (n <= 0) throw new CommunicationException("The reply from " + via + " ended early.");
          read += n;
        }
        body.Write(buffer, 0, buffer.Length);
      } else {
        // Without a length, the body runs until the connection closes, as the request asked it to.
        stream.CopyTo(body);
      }
      // An untyped or empty body, such as a 401 with no content, leaves nothing to decode, so the
      // status goes into the exception text.
      if (contentType == null || body.Length == 0) {
        throw new CommunicationException(FSharpFunc<int, Uri>.InvokeFast(StatusError, status, via));
      }
      // The content type is passed so the encoder parses the body by it; the buffer manager pools
      // nothing, with a pool size of 0.
      return factory.encoder.ReadMessage(new ArraySegment<byte>(body.ToArray()), BufferManager.CreateBufferManager(0, int.MaxValue), contentType);
    }

    /// <summary>
    /// Nothing to abort, open or close: no connection outlives RequestCore.
    /// </summary>
    protected override void OnAbort() {
    }

    protected override void OnOpen(TimeSpan timeout) {
    }

    protected override void OnClose(TimeSpan timeout) {
    }

    protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) {
      return SslStreamChannelFactory.Completed(callback, state);
    }

    protected override void OnEndOpen(IAsyncResult result) {
    }

    protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) {
      return SslStreamChannelFactory.Completed(callback, state);
    }

    protected override void OnEndClose(IAsyncResult result) {
    }
  }
}
