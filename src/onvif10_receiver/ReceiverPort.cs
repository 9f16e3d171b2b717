namespace onvif10_receiver {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/receiver/wsdl", ConfigurationName="onvif10_receiver.ReceiverPort")]
    public interface ReceiverPort {
        
        [System.ServiceModel.OperationContractAttribute(Name="Receiver.GetServiceCapabilities", Action="http://www.onvif.org/ver10/receiver/wsdl/GetServiceCapabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.GetServiceCapabilitiesResponse GetServiceCapabilities(onvif10_receiver.GetServiceCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Name="Receiver.GetServiceCapabilities", Action="http://www.onvif.org/ver10/receiver/wsdl/GetServiceCapabilities", ReplyAction="*")]
        System.IAsyncResult BeginGetServiceCapabilities(onvif10_receiver.GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceivers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.GetReceiversResponse GetReceivers(onvif10_receiver.GetReceiversRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceivers", ReplyAction="*")]
        System.IAsyncResult BeginGetReceivers(onvif10_receiver.GetReceiversRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.GetReceiversResponse EndGetReceivers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.GetReceiverResponse GetReceiver(onvif10_receiver.GetReceiverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiver", ReplyAction="*")]
        System.IAsyncResult BeginGetReceiver(onvif10_receiver.GetReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.GetReceiverResponse EndGetReceiver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/CreateReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.CreateReceiverResponse CreateReceiver(onvif10_receiver.CreateReceiverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/CreateReceiver", ReplyAction="*")]
        System.IAsyncResult BeginCreateReceiver(onvif10_receiver.CreateReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.CreateReceiverResponse EndCreateReceiver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/DeleteReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.DeleteReceiverResponse DeleteReceiver(onvif10_receiver.DeleteReceiverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/DeleteReceiver", ReplyAction="*")]
        System.IAsyncResult BeginDeleteReceiver(onvif10_receiver.DeleteReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.DeleteReceiverResponse EndDeleteReceiver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/ConfigureReceiver", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.ConfigureReceiverResponse ConfigureReceiver(onvif10_receiver.ConfigureReceiverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/ConfigureReceiver", ReplyAction="*")]
        System.IAsyncResult BeginConfigureReceiver(onvif10_receiver.ConfigureReceiverRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.ConfigureReceiverResponse EndConfigureReceiver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/SetReceiverMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.SetReceiverModeResponse SetReceiverMode(onvif10_receiver.SetReceiverModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/SetReceiverMode", ReplyAction="*")]
        System.IAsyncResult BeginSetReceiverMode(onvif10_receiver.SetReceiverModeRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.SetReceiverModeResponse EndSetReceiverMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiverState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_receiver.GetReceiverStateResponse GetReceiverState(onvif10_receiver.GetReceiverStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/receiver/wsdl/GetReceiverState", ReplyAction="*")]
        System.IAsyncResult BeginGetReceiverState(onvif10_receiver.GetReceiverStateRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_receiver.GetReceiverStateResponse EndGetReceiverState(System.IAsyncResult result);
    }
}
