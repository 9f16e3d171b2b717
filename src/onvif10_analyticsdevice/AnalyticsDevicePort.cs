/*
 * Defines the WCF service contract for the analytics-device SOAP service, with one request message
 * type and one response message type per remote operation. Each operation appears twice: as a
 * blocking method, and as a Begin/End pair in the .NET asynchronous programming model. Begin
 * starts the call and returns an IAsyncResult, and the caller later passes that result to the
 * matching End to get the response or the error. The blocking method and its Begin method carry
 * the same Action URI, so both reach the same SOAP operation. The blocking methods select
 * XmlSerializer and register DeviceEntity and ConfigurationEntity as known types.
 */
namespace onvif10_analyticsdevice
{
    /// <summary>
    /// Namespace sets the XML namespace of the contract. ConfigurationName is the string that an
    /// endpoint's contract setting in configuration must match for this interface to be picked up,
    /// so renaming either one breaks existing endpoints or config files.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/analyticsdevice/wsdl", ConfigurationName="onvif10_analyticsdevice.AnalyticsDevicePort")]
    public interface AnalyticsDevicePort
    {
        
        /// <summary>
        /// Action is the SOAP action URI sent with the request and used on the other side to
        /// dispatch it. ReplyAction "*" accepts a reply carrying any action. Name replaces the
        /// method name as the operation name, and the Begin method repeats the same Name so that
        /// WCF pairs the two as a single operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetServiceCapabilities", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.GetServiceCapabilities")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
        
        /// <summary>
        /// AsyncPattern=true marks this method as the Begin half of an asynchronous pair. When the
        /// call finishes or fails, callback is invoked. asyncState comes back unchanged as the
        /// AsyncState of the returned IAsyncResult, so the callback can find its caller's context.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetServiceCapabilities", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.GetServiceCapabilities")]
        global::System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// End methods take no OperationContract attribute, because WCF finds them by name from the
        /// Begin method that has AsyncPattern set. Pass in the IAsyncResult returned by
        /// BeginGetServiceCapabilities. Under the asynchronous pattern, End waits if the call is
        /// still running and raises any fault or communication error here rather than in Begin.
        /// </summary>
        GetServiceCapabilitiesResponse EndGetServiceCapabilities(global::System.IAsyncResult result);
        
        /// <summary>
        /// XmlSerializerFormat makes this operation use XmlSerializer instead of
        /// DataContractSerializer, so XML serialization attributes on the message types decide the
        /// wire shape. SupportFaults=true sends fault details through XmlSerializer as well. No
        /// Name is given here, so the operation name is the method name itself.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineControl", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        DeleteAnalyticsEngineControlResponse DeleteAnalyticsEngineControl(DeleteAnalyticsEngineControlRequest request);
        
        /// <summary>
        /// Begin returns as soon as the request is started. The caller must still call
        /// EndDeleteAnalyticsEngineControl with the returned result to collect the response or the
        /// error.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineControl", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginDeleteAnalyticsEngineControl(DeleteAnalyticsEngineControlRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Must receive the exact IAsyncResult that BeginDeleteAnalyticsEngineControl returned; a
        /// result from a different operation's Begin does not belong to this call.
        /// </summary>
        DeleteAnalyticsEngineControlResponse EndDeleteAnalyticsEngineControl(global::System.IAsyncResult result);
        
        /// <summary>
        /// ServiceKnownType lists DeviceEntity and ConfigurationEntity so that, wherever a message
        /// member is declared with a base type of theirs, instances of these two types can be
        /// written and read. XmlSerializer rejects a derived type that is not registered.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineControl", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        CreateAnalyticsEngineControlResponse CreateAnalyticsEngineControl(CreateAnalyticsEngineControlRequest request);
        
        /// <summary>
        /// The Action here must stay identical to the blocking CreateAnalyticsEngineControl. If it
        /// differed, the blocking method and this Begin method would no longer resolve to one
        /// operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineControl", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginCreateAnalyticsEngineControl(CreateAnalyticsEngineControlRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns the same response type as the blocking call, so callers can switch between the
        /// two styles without changing how they read the reply.
        /// </summary>
        CreateAnalyticsEngineControlResponse EndCreateAnalyticsEngineControl(global::System.IAsyncResult result);
        
        /// <summary>
        /// Follows the same attribute set as the other blocking operations. Because ReplyAction is
        /// "*", the response's action header is not checked against a fixed URI.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineControl", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        SetAnalyticsEngineControlResponse SetAnalyticsEngineControl(SetAnalyticsEngineControlRequest request);
        
        /// <summary>
        /// Starts SetAnalyticsEngineControl without blocking the calling thread. The callback may
        /// run on a different thread from the one that called Begin.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineControl", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginSetAnalyticsEngineControl(SetAnalyticsEngineControlRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes the SetAnalyticsEngineControl call; call it once per Begin.
        /// </summary>
        SetAnalyticsEngineControlResponse EndSetAnalyticsEngineControl(global::System.IAsyncResult result);
        
        /// <summary>
        /// Blocking fetch keyed by whatever the request message carries. Both the reply and any
        /// fault arrive in XmlSerializer form because SupportFaults is true.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControl", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEngineControlResponse GetAnalyticsEngineControl(GetAnalyticsEngineControlRequest request);
        
        /// <summary>
        /// The asynchronous form of GetAnalyticsEngineControl, sharing its Action URI.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControl", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngineControl(GetAnalyticsEngineControlRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineControlResponse EndGetAnalyticsEngineControl(global::System.IAsyncResult result);
        
        /// <summary>
        /// The plural form of the operation above. It has its own Action URI ending in
        /// GetAnalyticsEngineControls and its own request and response types, so the two never get
        /// mixed up during dispatch.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControls", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEngineControlsResponse GetAnalyticsEngineControls(GetAnalyticsEngineControlsRequest request);
        
        /// <summary>
        /// Begin half of GetAnalyticsEngineControls; pair it with EndGetAnalyticsEngineControls.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineControls", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngineControls(GetAnalyticsEngineControlsRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineControlsResponse EndGetAnalyticsEngineControls(global::System.IAsyncResult result);
        
        /// <summary>
        /// The Action path ends in GetAnalyticsEngine, and the plural operation below ends in
        /// GetAnalyticsEngines. Dispatch tells them apart only by that final letter, so edits to
        /// either URI need care.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngine", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEngineResponse GetAnalyticsEngine(GetAnalyticsEngineRequest request);
        
        /// <summary>
        /// Asynchronous start of GetAnalyticsEngine. A null callback is allowed under the pattern;
        /// the caller can then wait on the IAsyncResult's AsyncWaitHandle before calling End.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngine", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngine(GetAnalyticsEngineRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineResponse EndGetAnalyticsEngine(global::System.IAsyncResult result);
        
        /// <summary>
        /// Blocking call that returns a GetAnalyticsEnginesResponse built from the reply by
        /// XmlSerializer.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngines", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEnginesResponse GetAnalyticsEngines(GetAnalyticsEnginesRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngines", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngines(GetAnalyticsEnginesRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes GetAnalyticsEngines and yields the deserialized response.
        /// </summary>
        GetAnalyticsEnginesResponse EndGetAnalyticsEngines(global::System.IAsyncResult result);
        
        /// <summary>
        /// Name adds the "AnalyticsDevice." prefix, as GetServiceCapabilities does, while the
        /// Action URI keeps the plain operation name. Dispatch goes by Action, and the Name is what
        /// appears in the contract's operation description.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetVideoAnalyticsConfiguration", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.SetVideoAnalyticsConfiguration")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        SetVideoAnalyticsConfigurationResponse SetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request);
        
        /// <summary>
        /// Repeats both the Action and the prefixed Name of the blocking
        /// SetVideoAnalyticsConfiguration. If only one of the two matched, WCF would treat this
        /// method as a separate operation competing for the same action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetVideoAnalyticsConfiguration", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.SetVideoAnalyticsConfiguration")]
        global::System.IAsyncResult BeginSetVideoAnalyticsConfiguration(SetVideoAnalyticsConfigurationRequest request, global::System.AsyncCallback callback, object asyncState);
        
        SetVideoAnalyticsConfigurationResponse EndSetVideoAnalyticsConfiguration(global::System.IAsyncResult result);
        
        /// <summary>
        /// Singular SetAnalyticsEngineInput. Unlike the configuration operations, it has no Name
        /// override, so its operation name is the method name.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineInput", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        SetAnalyticsEngineInputResponse SetAnalyticsEngineInput(SetAnalyticsEngineInputRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/SetAnalyticsEngineInput", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginSetAnalyticsEngineInput(SetAnalyticsEngineInputRequest request, global::System.AsyncCallback callback, object asyncState);
        
        SetAnalyticsEngineInputResponse EndSetAnalyticsEngineInput(global::System.IAsyncResult result);
        
        /// <summary>
        /// Blocking read matched by Action to the GetAnalyticsEngineInput URI.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInput", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEngineInputResponse GetAnalyticsEngineInput(GetAnalyticsEngineInputRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInput", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngineInput(GetAnalyticsEngineInputRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineInputResponse EndGetAnalyticsEngineInput(global::System.IAsyncResult result);
        
        /// <summary>
        /// The plural counterpart to GetAnalyticsEngineInput, with its own Action and its own
        /// message types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInputs", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsEngineInputsResponse GetAnalyticsEngineInputs(GetAnalyticsEngineInputsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsEngineInputs", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsEngineInputs(GetAnalyticsEngineInputsRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsEngineInputsResponse EndGetAnalyticsEngineInputs(global::System.IAsyncResult result);
        
        /// <summary>
        /// Blocking request for a stream URI. Whatever the request and response types hold travels
        /// in the shape that XmlSerializer produces from them.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsDeviceStreamUri", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsDeviceStreamUriResponse GetAnalyticsDeviceStreamUri(GetAnalyticsDeviceStreamUriRequest request);
        
        /// <summary>
        /// Asynchronous start of GetAnalyticsDeviceStreamUri; the result must later be passed to
        /// EndGetAnalyticsDeviceStreamUri.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsDeviceStreamUri", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsDeviceStreamUri(GetAnalyticsDeviceStreamUriRequest request, global::System.AsyncCallback callback, object asyncState);
        
        GetAnalyticsDeviceStreamUriResponse EndGetAnalyticsDeviceStreamUri(global::System.IAsyncResult result);
        
        /// <summary>
        /// Carries the same prefixed-Name style as SetVideoAnalyticsConfiguration. Get and set
        /// therefore line up as operations named AnalyticsDevice.GetVideoAnalyticsConfiguration and
        /// AnalyticsDevice.SetVideoAnalyticsConfiguration.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetVideoAnalyticsConfiguration", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.GetVideoAnalyticsConfiguration")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetVideoAnalyticsConfigurationResponse GetVideoAnalyticsConfiguration(GetVideoAnalyticsConfigurationRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetVideoAnalyticsConfiguration", 
            ReplyAction="*", 
            Name = "AnalyticsDevice.GetVideoAnalyticsConfiguration")]
        global::System.IAsyncResult BeginGetVideoAnalyticsConfiguration(GetVideoAnalyticsConfigurationRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Returns GetVideoAnalyticsConfigurationResponse once the call started by
        /// BeginGetVideoAnalyticsConfiguration has finished.
        /// </summary>
        GetVideoAnalyticsConfigurationResponse EndGetVideoAnalyticsConfiguration(global::System.IAsyncResult result);
        
        /// <summary>
        /// Plural create operation taking one CreateAnalyticsEngineInputsRequest. However many
        /// items that message holds, they travel in a single SOAP exchange.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineInputs", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        CreateAnalyticsEngineInputsResponse CreateAnalyticsEngineInputs(CreateAnalyticsEngineInputsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/CreateAnalyticsEngineInputs", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginCreateAnalyticsEngineInputs(CreateAnalyticsEngineInputsRequest request, global::System.AsyncCallback callback, object asyncState);
        
        CreateAnalyticsEngineInputsResponse EndCreateAnalyticsEngineInputs(global::System.IAsyncResult result);
        
        /// <summary>
        /// Delete counterpart to CreateAnalyticsEngineInputs, likewise one request message per
        /// call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineInputs", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        DeleteAnalyticsEngineInputsResponse DeleteAnalyticsEngineInputs(DeleteAnalyticsEngineInputsRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/DeleteAnalyticsEngineInputs", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginDeleteAnalyticsEngineInputs(DeleteAnalyticsEngineInputsRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Ends DeleteAnalyticsEngineInputs; errors from the remote side surface here.
        /// </summary>
        DeleteAnalyticsEngineInputsResponse EndDeleteAnalyticsEngineInputs(global::System.IAsyncResult result);
        
        /// <summary>
        /// The last operation in the contract. It uses the same serializer, fault and known-type
        /// settings as every other blocking method in the interface.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsState", 
            ReplyAction="*")]
        [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        GetAnalyticsStateResponse GetAnalyticsState(GetAnalyticsStateRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(
            AsyncPattern=true, 
            Action="http://www.onvif.org/ver10/analyticsdevice/wsdl/GetAnalyticsState", 
            ReplyAction="*")]
        global::System.IAsyncResult BeginGetAnalyticsState(GetAnalyticsStateRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Completes GetAnalyticsState. As with every End method here, it takes only the
        /// IAsyncResult, because the request was already supplied to Begin.
        /// </summary>
        GetAnalyticsStateResponse EndGetAnalyticsState(global::System.IAsyncResult result);
    }
}
