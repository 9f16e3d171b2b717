namespace onvif10_network {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/network/wsdl", ConfigurationName="onvif10_network.DiscoveryLookupPort")]
    public interface DiscoveryLookupPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Probe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_network.ProbeResponse Probe(onvif10_network.ProbeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Probe", ReplyAction="*")]
        System.IAsyncResult BeginProbe(onvif10_network.ProbeRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_network.ProbeResponse EndProbe(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/network/wsdl", ConfigurationName="onvif10_network.RemoteDiscoveryPort")]
    public interface RemoteDiscoveryPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Hello", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_network.HelloResponse Hello(onvif10_network.HelloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Hello", ReplyAction="*")]
        System.IAsyncResult BeginHello(onvif10_network.HelloRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_network.HelloResponse EndHello(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/network/wsdl/Bye", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_network.ByeResponse Bye(onvif10_network.ByeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/network/wsdl/Bye", ReplyAction="*")]
        System.IAsyncResult BeginBye(onvif10_network.ByeRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_network.ByeResponse EndBye(System.IAsyncResult result);
    }
}
