namespace onvif10_replay {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/replay/wsdl", ConfigurationName="onvif10_replay.ReplayPort")]
    public interface ReplayPort {
        
        [System.ServiceModel.OperationContractAttribute(Name="Replay.GetServiceCapabilities", Action="http://www.onvif.org/ver10/replay/wsdl/GetServiceCapabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_replay.GetServiceCapabilitiesResponse GetServiceCapabilities(onvif10_replay.GetServiceCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Name="Replay.GetServiceCapabilities", Action="http://www.onvif.org/ver10/replay/wsdl/GetServiceCapabilities", ReplyAction="*")]
        System.IAsyncResult BeginGetServiceCapabilities(onvif10_replay.GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_replay.GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/replay/wsdl/GetReplayUri", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_replay.GetReplayUriResponse GetReplayUri(onvif10_replay.GetReplayUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/replay/wsdl/GetReplayUri", ReplyAction="*")]
        System.IAsyncResult BeginGetReplayUri(onvif10_replay.GetReplayUriRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_replay.GetReplayUriResponse EndGetReplayUri(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/replay/wsdl/GetReplayConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_replay.GetReplayConfigurationResponse GetReplayConfiguration(onvif10_replay.GetReplayConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/replay/wsdl/GetReplayConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetReplayConfiguration(onvif10_replay.GetReplayConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_replay.GetReplayConfigurationResponse EndGetReplayConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/replay/wsdl/SetReplayConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_replay.SetReplayConfigurationResponse SetReplayConfiguration(onvif10_replay.SetReplayConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/replay/wsdl/SetReplayConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetReplayConfiguration(onvif10_replay.SetReplayConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_replay.SetReplayConfigurationResponse EndSetReplayConfiguration(System.IAsyncResult result);
    }
}
