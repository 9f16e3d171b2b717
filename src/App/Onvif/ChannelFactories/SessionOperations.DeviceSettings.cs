/*
 * Builds F# async workflows that talk to an ONVIF device. One reads video encoder configurations
 * through a Media2 client; the others get or set scopes, network interfaces and the default
 * gateway through an IDeviceAsync client. Each workflow type is a closure object that holds a
 * client getter plus any arguments; when invoked, it runs the getter and binds the result to a
 * small per-call function. The encoder path runs a Begin/End pair through FromBeginEnd, parses the
 * reply body with LINQ to XML inside a Using block, and disposes the message. A null client or any
 * exception on that path yields an empty array. Stateless steps are shared as static singleton
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;
namespace App.Onvif.ChannelFactories
{
  internal static partial class SessionOperations
  {
    internal sealed partial class BeginGetVideoEncoderConfigs : FSharpFunc<Tuple<onvif.services.Media2GetVideoEncoderConfigurationsRequest, AsyncCallback, Object>, IAsyncResult>
    {
      /// <summary>
      /// Unpacks the (request, callback, state) tuple that FSharpAsync.FromBeginEnd passes and
      /// starts the Media2 call on the held client. The IAsyncResult it returns is later handed to
      /// EndGetVideoEncoderConfigs.
      /// </summary>
      public override IAsyncResult Invoke(Tuple<onvif.services.Media2GetVideoEncoderConfigurationsRequest, AsyncCallback, Object> tupledArg)
      {
        onvif.services.Media2GetVideoEncoderConfigurationsRequest request = tupledArg.Item1;
        AsyncCallback callback = tupledArg.Item2;
        Object state = tupledArg.Item3;
        return Media2Client.BeginGetVideoEncoderConfigurations(request, callback, state);
      }
    }
    /// <summary>
    /// Completes the call begun by BeginGetVideoEncoderConfigs on the same client. It yields the
    /// untyped reply Message rather than a typed response, so the XML body is read later by
    /// ParseVideoEncoderConfigurations.
    /// </summary>
    [Serializable]
    internal sealed class EndGetVideoEncoderConfigs : FSharpFunc<IAsyncResult, System.ServiceModel.Channels.Message>
    {
      public onvif.services.IMedia2 Media2Client;
      [DebuggerNonUserCode]
      internal EndGetVideoEncoderConfigs(onvif.services.IMedia2 media2Client)
      {
        this.Media2Client = media2Client;
      }
      public override System.ServiceModel.Channels.Message Invoke(IAsyncResult result)
      {
        return Media2Client.EndGetVideoEncoderConfigurations(result);
      }
    }
    /// <summary>
    /// Lazy sequence that turns each Configurations element into a VideoEncoderConfiguration, run
    /// as a hand-written state machine. State is 0 before the first step, 1 once the enumerator
    /// over ConfigElements is open, 2 after an item was yielded, and 3 when finished and cleaned
    /// up.
    /// </summary>
    [Serializable, CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class VideoEncoderConfigurationSeq : GeneratedSequenceBase<onvif.services.VideoEncoderConfiguration>
    {
      /// <summary>
      /// Namespace used to find the Encoding child of each element. ParseVideoEncoderConfigurations
      /// passes the ver10 schema namespace here, not the media one.
      /// </summary>
      public System.Xml.Linq.XNamespace Namespace;
      /// <summary>
      /// Elements to walk, shared by every fresh enumerator made from this instance.
      /// </summary>
      public System.Xml.Linq.XElement[] ConfigElements;
      /// <summary>
      /// Enumerator over ConfigElements, created on the first GenerateNext and disposed on finish
      /// or Close. It is null before start and after cleanup.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public IEnumerator<System.Xml.Linq.XElement> @enum;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int State;
      /// <summary>
      /// Item produced last, exposed through LastGenerated and cleared to null once the sequence
      /// ends.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public onvif.services.VideoEncoderConfiguration current;
      public VideoEncoderConfigurationSeq(System.Xml.Linq.XNamespace xmlNamespace, System.Xml.Linq.XElement[] configElements, IEnumerator<System.Xml.Linq.XElement> @enum, int state, onvif.services.VideoEncoderConfiguration current)
      {
        this.Namespace = xmlNamespace;
        this.ConfigElements = configElements;
        this.@enum = @enum;
        this.State = state;
        this.current = current;
      }
      /// <summary>
      /// Returns 1 after putting the next item in current, or 0 when there is none; the next
      /// parameter is never assigned. Each call yields at most one configuration.
      /// </summary>
      public override int GenerateNext(ref IEnumerable<onvif.services.VideoEncoderConfiguration> next)
      {
        // Already finished: report the end again without touching the disposed enumerator.
        if (this.State == 3)
        {
          this.current = null;
          return 0;
        }
        // State 1 skips straight to the cleanup below. State 0 opens a new enumerator, and state 2
        // keeps the open one so iteration continues after the last yielded element.
        if (this.State != 1)
        {
          if (this.State != 2)
          {
            this.@enum = ((IEnumerable<System.Xml.Linq.XElement>)this.ConfigElements).GetEnumerator();
            this.State = 1;
          }
          while (this.@enum.MoveNext())
          {
            System.Xml.Linq.XElement element = this.@enum.Current;
            System.Xml.Linq.XAttribute tokenAttribute = element.Attribute(System.Xml.Linq.XName.Get("token"));
            // Elements with no token attribute or an empty token are skipped, so the output can be
            // shorter than ConfigElements. With three elements where the middle one has token="",
            // two configurations come out.
            if (!object.ReferenceEquals(tokenAttribute, null) && tokenAttribute.Value.Length > 0)
            {
              System.Xml.Linq.XElement encodingElement = element.Element(this.Namespace + "Encoding");
              onvif.services.VideoEncoding encoding;
              if (!object.ReferenceEquals(encodingElement, null))
              {
                // Matching is on the trimmed, upper-cased text, so " h265 " selects H265 and
                // "jpeg" selects JPEG. Any other text, such as "H264" or an unknown name, falls
                // through to H264.
                string encodingName = encodingElement.Value.Trim().ToUpperInvariant();
                if (string.Equals(encodingName, "H265"))
                {
                  encoding = onvif.services.VideoEncoding.H265;
                }
                else
                {
                  if (string.Equals(encodingName, "JPEG"))
                  {
                    encoding = onvif.services.VideoEncoding.JPEG;
                  }
                  else
                  {
                    if (string.Equals(encodingName, "MPEG4"))
                    {
                      encoding = onvif.services.VideoEncoding.MPEG4;
                    }
                    else
                    {
                      encoding = onvif.services.VideoEncoding.H264;
                    }
                  }
                }
              }
              else
              {
                // A missing Encoding element also gives H264.
                encoding = onvif.services.VideoEncoding.H264;
              }
              // Only token and encoding are filled in; every other property of the configuration
              // keeps its default.
              onvif.services.VideoEncoderConfiguration configuration = new onvif.services.VideoEncoderConfiguration();
              configuration.token = tokenAttribute.Value;
              configuration.encoding = encoding;
              // Setting state 2 before returning makes the next call resume the same enumerator
              // instead of reopening it.
              this.State = 2;
              this.current = configuration;
              return 1;
            }
          }
        }
        // Reached when the loop is exhausted or was entered in state 1. It disposes the enumerator
        // and clears the fields, so later calls take the early state 3 return.
        this.State = 3;
        LanguagePrimitives.IntrinsicFunctions.Dispose<IEnumerator<System.Xml.Linq.XElement>>(this.@enum);
        this.@enum = null;
        this.State = 3;
        this.current = null;
        return 0;
      }
      /// <summary>
      /// Ends an enumeration early by looping until state 3. In states 1 and 2 it sets state 3
      /// before disposing, so a throwing Dispose still ends the loop. A caught exception is stored,
      /// unwrapped from RuntimeWrappedException when needed, and rethrown once cleanup is done.
      /// </summary>
      public override void Close()
      {
        Exception pendingError = null;
        while (this.State != 3)
        {
          try
          {
            switch (this.State)
            {
              case 0:
              case 3:
              {
                break;
              }
              default:
              {
                this.State = 3;
                LanguagePrimitives.IntrinsicFunctions.Dispose<IEnumerator<System.Xml.Linq.XElement>>(this.@enum);
                break;
              }
            }
            this.State = 3;
            this.current = null;
          }
          catch (Exception exception)
          {
            object unwrapped = exception is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)exception).WrappedException : exception;
            Exception error = (Exception)unwrapped;
            pendingError = error;
          }
        }
        if (pendingError != null)
        {
          throw pendingError;
        }
      }
      /// <summary>
      /// True while an enumerator may be open (states 1 and 2, or any other value), which tells the
      /// base class that Close has work to do. False before the start and after the finish.
      /// </summary>
      public override bool CheckClose
      {
        get
        {
          switch (this.State)
          {
            case 0:
            case 3:
            {
              return false;
            }
            case 1:
            {
              return true;
            }
            case 2:
            {
              return true;
            }
          }
          return true;
        }
      }
      [DebuggerNonUserCode]
      public override onvif.services.VideoEncoderConfiguration LastGenerated
      {
        get
        {
          return this.current;
        }
      }
      [DebuggerNonUserCode]
      public override IEnumerator<onvif.services.VideoEncoderConfiguration> GetFreshEnumerator()
      {
        // Each enumeration gets a new instance in state 0 over the same namespace and element
        // array. Enumerating twice therefore restarts from the first element, and the two
        // enumerations don't share a position.
        return new VideoEncoderConfigurationSeq(this.Namespace, this.ConfigElements, null, 0, null);
      }
    }
    /// <summary>
    /// Turns a reply Message into the array of encoder configurations, wrapped in an
    /// already-completed async.
    /// </summary>
    [Serializable]
    internal sealed class ParseVideoEncoderConfigurations : FSharpFunc<System.ServiceModel.Channels.Message, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      [DebuggerNonUserCode]
      internal ParseVideoEncoderConfigurations()
      {
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(System.ServiceModel.Channels.Message response)
      {
        // Reads the body contents as one XML string and parses it again with LINQ to XML. The body
        // is consumed here, so the Message can't be read a second time.
        System.Xml.XmlReader reader = response.GetReaderAtBodyContents();
        string xml = reader.ReadOuterXml();
        System.Xml.Linq.XElement root = System.Xml.Linq.XDocument.Parse(xml).Root;
        // The Configurations elements are looked up as children of the body root in the ver20
        // media namespace. Their Encoding children are looked up in the ver10 schema namespace.
        System.Xml.Linq.XNamespace nsMedia = System.Xml.Linq.XNamespace.Get("http://www.onvif.org/ver20/media/wsdl");
        System.Xml.Linq.XNamespace nsSchema = System.Xml.Linq.XNamespace.Get("http://www.onvif.org/ver10/schema");
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // Only direct children named Configurations count; a reply with none gives an empty array.
        System.Xml.Linq.XElement[] configElements = SeqModule.ToArray<System.Xml.Linq.XElement>(root.Elements(nsMedia + "Configurations"));
        IEnumerable<onvif.services.VideoEncoderConfiguration> configurations = new VideoEncoderConfigurationSeq(nsSchema, configElements, null, 0, null);
        // ToArray runs the whole sequence now, inside Invoke, so a parse error throws from Invoke
        // itself. Return then only wraps the finished array.
        return builder.Return<onvif.services.VideoEncoderConfiguration[]>(SeqModule.ToArray<onvif.services.VideoEncoderConfiguration>(configurations));
      }
      /// <summary>
      /// Shared instance; the class keeps no per-call state.
      /// </summary>
      internal static readonly ParseVideoEncoderConfigurations ParseInstance;
      [DebuggerNonUserCode]
      static ParseVideoEncoderConfigurations()
      {
        ParseInstance = new ParseVideoEncoderConfigurations();
      }
    }
    /// <summary>
    /// Parses a reply inside Using, so the Message is disposed after parsing ends, whether parsing
    /// succeeds or throws.
    /// </summary>
    [Serializable]
    internal sealed class ReadVideoEncoderConfigurations : FSharpFunc<System.ServiceModel.Channels.Message, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      [DebuggerNonUserCode]
      internal ReadVideoEncoderConfigurations()
      {
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(System.ServiceModel.Channels.Message response)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        FSharpFunc<System.ServiceModel.Channels.Message, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>> parse = ParseVideoEncoderConfigurations.ParseInstance;
        return builder.Using<System.ServiceModel.Channels.Message, onvif.services.VideoEncoderConfiguration[]>(response, parse);
      }
      internal static readonly ReadVideoEncoderConfigurations ReadInstance;
      [DebuggerNonUserCode]
      static ReadVideoEncoderConfigurations()
      {
        ReadInstance = new ReadVideoEncoderConfigurations();
      }
    }
    /// <summary>
    /// Sends GetVideoEncoderConfigurations on a given Media2 client and parses the reply.
    /// </summary>
    [Serializable]
    internal sealed class GetVideoEncoderConfigsFromClient : FSharpFunc<onvif.services.IMedia2, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      [DebuggerNonUserCode]
      internal GetVideoEncoderConfigsFromClient()
      {
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(onvif.services.IMedia2 med2)
      {
        // No Media2 client: return an empty array at once without sending a request.
        if (object.ReferenceEquals(med2, null))
        {
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif.services.VideoEncoderConfiguration[]>(new onvif.services.VideoEncoderConfiguration[0]);
        }
        onvif.services.Media2GetVideoEncoderConfigurationsRequest request = new onvif.services.Media2GetVideoEncoderConfigurationsRequest();
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // FromBeginEnd starts the request with the Begin closure and finishes it with the End
        // closure on the same client; the null argument passes no cancel action. The reply Message
        // is then bound to ReadInstance for parsing and disposal.
        return builder.Bind<System.ServiceModel.Channels.Message, onvif.services.VideoEncoderConfiguration[]>(FSharpAsync.FromBeginEnd<onvif.services.Media2GetVideoEncoderConfigurationsRequest, System.ServiceModel.Channels.Message>(request, new BeginGetVideoEncoderConfigs(med2), new EndGetVideoEncoderConfigs(med2), null), ReadVideoEncoderConfigurations.ReadInstance);
      }
      internal static readonly GetVideoEncoderConfigsFromClient GetConfigsInstance;
      [DebuggerNonUserCode]
      static GetVideoEncoderConfigsFromClient()
      {
        GetConfigsInstance = new GetVideoEncoderConfigsFromClient();
      }
    }
    /// <summary>
    /// Gets the Media2 client through the stored getter, then fetches configurations from that
    /// client.
    /// </summary>
    [Serializable]
    internal sealed class GetConfigsWithClientGetter : FSharpFunc<Unit, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      public FSharpFunc<Unit, FSharpAsync<onvif.services.IMedia2>> GetMedia2Client;
      [DebuggerNonUserCode]
      internal GetConfigsWithClientGetter(FSharpFunc<Unit, FSharpAsync<onvif.services.IMedia2>> GetMedia2Client)
      {
        this.GetMedia2Client = GetMedia2Client;
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // The getter runs each time Invoke runs. Under the Delay in TryGetVideoEncoderConfigs,
        // that is when the workflow starts, not when it is built.
        FSharpAsync<onvif.services.IMedia2> client = this.GetMedia2Client.Invoke(null);
        FSharpFunc<onvif.services.IMedia2, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>> getConfigs = GetVideoEncoderConfigsFromClient.GetConfigsInstance;
        return builder.Bind<onvif.services.IMedia2, onvif.services.VideoEncoderConfiguration[]>(client, getConfigs);
      }
    }
    [Serializable]
    internal sealed class EmptyConfigsOnException : FSharpFunc<Exception, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      [DebuggerNonUserCode]
      internal EmptyConfigsOnException()
      {
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(Exception error)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif.services.VideoEncoderConfiguration[]>(new onvif.services.VideoEncoderConfiguration[0]);
      }
      internal static readonly EmptyConfigsOnException EmptyOnExceptionInstance;
      [DebuggerNonUserCode]
      static EmptyConfigsOnException()
      {
        EmptyOnExceptionInstance = new EmptyConfigsOnException();
      }
    }
    /// <summary>
    /// Entry point for reading encoder configurations with every failure absorbed into an empty
    /// result.
    /// </summary>
    [Serializable]
    internal sealed class TryGetVideoEncoderConfigs : FSharpFunc<Unit, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>>
    {
      public FSharpFunc<Unit, FSharpAsync<onvif.services.IMedia2>> GetMedia2Client;
      [DebuggerNonUserCode]
      internal TryGetVideoEncoderConfigs(FSharpFunc<Unit, FSharpAsync<onvif.services.IMedia2>> GetMedia2Client)
      {
        this.GetMedia2Client = GetMedia2Client;
      }
      public override FSharpAsync<onvif.services.VideoEncoderConfiguration[]> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        GetConfigsWithClientGetter getConfigs = new GetConfigsWithClientGetter(this.GetMedia2Client);
        // Delay wraps the getter call, so even an exception thrown while building the inner
        // workflow happens inside TryWith and is caught.
        FSharpAsync<onvif.services.VideoEncoderConfiguration[]> delayed = builder.Delay<onvif.services.VideoEncoderConfiguration[]>(getConfigs);
        // Every exception maps to an empty array, so callers can't tell a failure from a device
        // with no configurations.
        FSharpFunc<Exception, FSharpAsync<onvif.services.VideoEncoderConfiguration[]>> handler = EmptyConfigsOnException.EmptyOnExceptionInstance;
        return builder.TryWith<onvif.services.VideoEncoderConfiguration[]>(delayed, handler);
      }
    }
    /// <summary>
    /// Asks a device client for its scopes. It holds no state and is shared as a singleton.
    /// </summary>
    [Serializable]
    internal sealed class GetDeviceScopes : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.Scope[]>>
    {
      [DebuggerNonUserCode]
      internal GetDeviceScopes()
      {
      }
      public override FSharpAsync<onvif.services.Scope[]> Invoke(odm.onvif.IDeviceAsync dev)
      {
        return dev.GetScopes();
      }
      internal static readonly GetDeviceScopes GetScopesInstance;
      [DebuggerNonUserCode]
      static GetDeviceScopes()
      {
        GetScopesInstance = new GetDeviceScopes();
      }
    }
    [Serializable]
    internal sealed class GetScopesFromClient : FSharpFunc<Unit, FSharpAsync<onvif.services.Scope[]>>
    {
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      [DebuggerNonUserCode]
      internal GetScopesFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient)
      {
        this.GetDeviceClient = GetDeviceClient;
      }
      public override FSharpAsync<onvif.services.Scope[]> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // The device getter is called as soon as Invoke runs, and its async result is bound to
        // GetScopesInstance. Errors from either step are not caught here.
        FSharpAsync<odm.onvif.IDeviceAsync> client = this.GetDeviceClient.Invoke(null);
        FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.Scope[]>> getScopes = GetDeviceScopes.GetScopesInstance;
        return builder.Bind<odm.onvif.IDeviceAsync, onvif.services.Scope[]>(client, getScopes);
      }
    }
    /// <summary>
    /// Sends the given scope strings to a device. The array is held by reference, so its contents
    /// at the time Invoke runs are what get passed to SetScopes.
    /// </summary>
    [Serializable]
    internal sealed class SetDeviceScopes : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<Unit>>
    {
      public string[] scopes;
      [DebuggerNonUserCode]
      internal SetDeviceScopes(string[] scopes)
      {
        this.scopes = scopes;
      }
      public override FSharpAsync<Unit> Invoke(odm.onvif.IDeviceAsync dev)
      {
        return dev.SetScopes(this.scopes);
      }
    }
    /// <summary>
    /// Gets a device client, then sets scopes on it, building a new SetDeviceScopes from the stored
    /// array on each invocation.
    /// </summary>
    [Serializable]
    internal sealed class SetScopesFromClient : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      public string[] scopes;
      [DebuggerNonUserCode]
      internal SetScopesFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient, string[] scopes)
      {
        this.GetDeviceClient = GetDeviceClient;
        this.scopes = scopes;
      }
      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        FSharpAsync<odm.onvif.IDeviceAsync> client = this.GetDeviceClient.Invoke(null);
        return builder.Bind<odm.onvif.IDeviceAsync, Unit>(client, new SetDeviceScopes(this.scopes));
      }
    }
    /// <summary>
    /// Reads the device's network interfaces; shared as a singleton.
    /// </summary>
    [Serializable]
    internal sealed class GetDeviceNetworkInterfaces : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.NetworkInterface[]>>
    {
      [DebuggerNonUserCode]
      internal GetDeviceNetworkInterfaces()
      {
      }
      public override FSharpAsync<onvif.services.NetworkInterface[]> Invoke(odm.onvif.IDeviceAsync dev)
      {
        return dev.GetNetworkInterfaces();
      }
      internal static readonly GetDeviceNetworkInterfaces GetNetworkInterfacesInstance;
      [DebuggerNonUserCode]
      static GetDeviceNetworkInterfaces()
      {
        GetNetworkInterfacesInstance = new GetDeviceNetworkInterfaces();
      }
    }
    [Serializable]
    internal sealed class GetNetworkInterfacesFromClient : FSharpFunc<Unit, FSharpAsync<onvif.services.NetworkInterface[]>>
    {
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      [DebuggerNonUserCode]
      internal GetNetworkInterfacesFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient)
      {
        this.GetDeviceClient = GetDeviceClient;
      }
      public override FSharpAsync<onvif.services.NetworkInterface[]> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // The getter runs when Invoke runs, and the resulting client is handed to the shared
        // interface reader.
        FSharpAsync<odm.onvif.IDeviceAsync> client = this.GetDeviceClient.Invoke(null);
        FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.NetworkInterface[]>> getInterfaces = GetDeviceNetworkInterfaces.GetNetworkInterfacesInstance;
        return builder.Bind<odm.onvif.IDeviceAsync, onvif.services.NetworkInterface[]>(client, getInterfaces);
      }
    }
    /// <summary>
    /// Applies one network interface setting selected by token and passes on the boolean from
    /// SetNetworkInterfaces unchanged.
    /// </summary>
    [Serializable]
    internal sealed class SetDeviceNetworkInterface : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<bool>>
    {
      public string token;
      public onvif.services.NetworkInterfaceSetConfiguration networkInterface;
      [DebuggerNonUserCode]
      internal SetDeviceNetworkInterface(string token, onvif.services.NetworkInterfaceSetConfiguration networkInterface)
      {
        this.token = token;
        this.networkInterface = networkInterface;
      }
      public override FSharpAsync<bool> Invoke(odm.onvif.IDeviceAsync dev)
      {
        return dev.SetNetworkInterfaces(this.token, this.networkInterface);
      }
    }
    /// <summary>
    /// Gets a device client, then applies the stored token and setting through a new
    /// SetDeviceNetworkInterface.
    /// </summary>
    [Serializable]
    internal sealed class SetNetworkInterfaceFromClient : FSharpFunc<Unit, FSharpAsync<bool>>
    {
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      public string token;
      public onvif.services.NetworkInterfaceSetConfiguration networkInterface;
      [DebuggerNonUserCode]
      internal SetNetworkInterfaceFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient, string token, onvif.services.NetworkInterfaceSetConfiguration networkInterface)
      {
        this.GetDeviceClient = GetDeviceClient;
        this.token = token;
        this.networkInterface = networkInterface;
      }
      public override FSharpAsync<bool> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        FSharpAsync<odm.onvif.IDeviceAsync> client = this.GetDeviceClient.Invoke(null);
        return builder.Bind<odm.onvif.IDeviceAsync, bool>(client, new SetDeviceNetworkInterface(this.token, this.networkInterface));
      }
    }
    /// <summary>
    /// Reads the device's default gateway; shared as a singleton.
    /// </summary>
    [Serializable]
    internal sealed class GetDeviceDefaultGateway : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.NetworkGateway>>
    {
      [DebuggerNonUserCode]
      internal GetDeviceDefaultGateway()
      {
      }
      public override FSharpAsync<onvif.services.NetworkGateway> Invoke(odm.onvif.IDeviceAsync dev)
      {
        return dev.GetNetworkDefaultGateway();
      }
      internal static readonly GetDeviceDefaultGateway GetDefaultGatewayInstance;
      [DebuggerNonUserCode]
      static GetDeviceDefaultGateway()
      {
        GetDefaultGatewayInstance = new GetDeviceDefaultGateway();
      }
    }
    [Serializable]
    internal sealed class GetDefaultGatewayFromClient : FSharpFunc<Unit, FSharpAsync<onvif.services.NetworkGateway>>
    {
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      [DebuggerNonUserCode]
      internal GetDefaultGatewayFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient)
      {
        this.GetDeviceClient = GetDeviceClient;
      }
      public override FSharpAsync<onvif.services.NetworkGateway> Invoke(Unit unitVar)
      {
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // The getter runs when Invoke runs, and its result is bound to the shared gateway reader.
        FSharpAsync<odm.onvif.IDeviceAsync> client = this.GetDeviceClient.Invoke(null);
        FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<onvif.services.NetworkGateway>> getGateway = GetDeviceDefaultGateway.GetDefaultGatewayInstance;
        return builder.Bind<odm.onvif.IDeviceAsync, onvif.services.NetworkGateway>(client, getGateway);
      }
    }
    /// <summary>
    /// Completed unit workflow used as the trailing step after the gateway is set.
    /// </summary>
    [Serializable]
    internal sealed class ReturnUnit : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      [DebuggerNonUserCode]
      internal ReturnUnit()
      {
      }
      public override FSharpAsync<Unit> Invoke(Unit unitVar)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
      internal static readonly ReturnUnit ReturnUnitInstance;
      [DebuggerNonUserCode]
      static ReturnUnit()
      {
        ReturnUnitInstance = new ReturnUnit();
      }
    }
    /// <summary>
    /// Sets the default gateway on a device from the stored IPv4 and IPv6 address arrays.
    /// </summary>
    [Serializable]
    internal sealed class SetDefaultGatewayThenDone : FSharpFunc<odm.onvif.IDeviceAsync, FSharpAsync<Unit>>
    {
      public string[] ipv4Addresses;
      public string[] ipv6Addresses;
      [DebuggerNonUserCode]
      internal SetDefaultGatewayThenDone(string[] ipv4Addresses, string[] ipv6Addresses)
      {
        this.ipv4Addresses = ipv4Addresses;
        this.ipv6Addresses = ipv6Addresses;
      }
      public override FSharpAsync<Unit> Invoke(odm.onvif.IDeviceAsync dev)
      {
        // The set call's workflow is created here but runs only when the combined workflow runs.
        FSharpAsync<Unit> setGateway = dev.SetNetworkDefaultGateway(this.ipv4Addresses, this.ipv6Addresses);
        FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        FSharpAsync<Unit> done = builder.Delay<Unit>(ReturnUnit.ReturnUnitInstance);
        // Combine runs setGateway first and then the delayed unit step. The result completes only
        // after the gateway call finishes, and a failure there ends the workflow before the unit
        // step.
        return builder.Combine<Unit>(setGateway, done);
      }
    }
    [Serializable]
    internal sealed partial class SetDefaultGatewayFromClient : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      /// <summary>
      /// Client getter and the two address arrays this closure holds. The constructor stores the
      /// arrays as given, without copying them.
      /// </summary>
      public FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient;
      public string[] ipv4Addresses;
      public string[] ipv6Addresses;
      [DebuggerNonUserCode]
      internal SetDefaultGatewayFromClient(FSharpFunc<Unit, FSharpAsync<odm.onvif.IDeviceAsync>> GetDeviceClient, string[] ipv4Addresses, string[] ipv6Addresses)
      {
        this.GetDeviceClient = GetDeviceClient;
        this.ipv4Addresses = ipv4Addresses;
        this.ipv6Addresses = ipv6Addresses;
      }
    }
  }
}
