using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace onvif20_ptz
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.onvif.org/ver20/ptz/wsdl", ConfigurationName = "onvif20_ptz.PTZ")]
    public interface PTZ
    {
        [OperationContract(Name = "PTZ.GetServiceCapabilities", Action = "http://www.onvif.org/ver20/ptz/wsdl/GetServiceCapabilities", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);

        [OperationContract(AsyncPattern = true, Name = "PTZ.GetServiceCapabilities", Action = "http://www.onvif.org/ver20/ptz/wsdl/GetServiceCapabilities", ReplyAction = "*")]
        IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, AsyncCallback callback, object asyncState);

        GetServiceCapabilitiesResponse EndGetServiceCapabilities(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetNodes", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetNodesResponse GetNodes(GetNodesRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetNodes", ReplyAction = "*")]
        IAsyncResult BeginGetNodes(GetNodesRequest request, AsyncCallback callback, object asyncState);

        GetNodesResponse EndGetNodes(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetNode", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetNodeResponse GetNode(GetNodeRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetNode", ReplyAction = "*")]
        IAsyncResult BeginGetNode(GetNodeRequest request, AsyncCallback callback, object asyncState);

        GetNodeResponse EndGetNode(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetConfigurationResponse GetConfiguration(GetConfigurationRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfiguration", ReplyAction = "*")]
        IAsyncResult BeginGetConfiguration(GetConfigurationRequest request, AsyncCallback callback, object asyncState);

        GetConfigurationResponse EndGetConfiguration(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurations", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurations", ReplyAction = "*")]
        IAsyncResult BeginGetConfigurations(GetConfigurationsRequest request, AsyncCallback callback, object asyncState);

        GetConfigurationsResponse EndGetConfigurations(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/SetConfiguration", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        SetConfigurationResponse SetConfiguration(SetConfigurationRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/SetConfiguration", ReplyAction = "*")]
        IAsyncResult BeginSetConfiguration(SetConfigurationRequest request, AsyncCallback callback, object asyncState);

        SetConfigurationResponse EndSetConfiguration(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurationOptions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetConfigurationOptionsResponse GetConfigurationOptions(GetConfigurationOptionsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetConfigurationOptions", ReplyAction = "*")]
        IAsyncResult BeginGetConfigurationOptions(GetConfigurationOptionsRequest request, AsyncCallback callback, object asyncState);

        GetConfigurationOptionsResponse EndGetConfigurationOptions(IAsyncResult result);

        [OperationContract(Name = "PTZ.SendAuxiliaryCommand", Action = "http://www.onvif.org/ver20/ptz/wsdl/SendAuxiliaryCommand", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        SendAuxiliaryCommandResponse SendAuxiliaryCommand(SendAuxiliaryCommandRequest request);

        [OperationContract(AsyncPattern = true, Name = "PTZ.SendAuxiliaryCommand", Action = "http://www.onvif.org/ver20/ptz/wsdl/SendAuxiliaryCommand", ReplyAction = "*")]
        IAsyncResult BeginSendAuxiliaryCommand(SendAuxiliaryCommandRequest request, AsyncCallback callback, object asyncState);

        SendAuxiliaryCommandResponse EndSendAuxiliaryCommand(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GetPresets", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetPresetsResponse GetPresets(GetPresetsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GetPresets", ReplyAction = "*")]
        IAsyncResult BeginGetPresets(GetPresetsRequest request, AsyncCallback callback, object asyncState);

        GetPresetsResponse EndGetPresets(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/SetPreset", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        SetPresetResponse SetPreset(SetPresetRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/SetPreset", ReplyAction = "*")]
        IAsyncResult BeginSetPreset(SetPresetRequest request, AsyncCallback callback, object asyncState);

        SetPresetResponse EndSetPreset(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/RemovePreset", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        RemovePresetResponse RemovePreset(RemovePresetRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/RemovePreset", ReplyAction = "*")]
        IAsyncResult BeginRemovePreset(RemovePresetRequest request, AsyncCallback callback, object asyncState);

        RemovePresetResponse EndRemovePreset(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GotoPreset", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GotoPresetResponse GotoPreset(GotoPresetRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GotoPreset", ReplyAction = "*")]
        IAsyncResult BeginGotoPreset(GotoPresetRequest request, AsyncCallback callback, object asyncState);

        GotoPresetResponse EndGotoPreset(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/GotoHomePosition", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GotoHomePositionResponse GotoHomePosition(GotoHomePositionRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/GotoHomePosition", ReplyAction = "*")]
        IAsyncResult BeginGotoHomePosition(GotoHomePositionRequest request, AsyncCallback callback, object asyncState);

        GotoHomePositionResponse EndGotoHomePosition(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/SetHomePosition", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        SetHomePositionResponse SetHomePosition(SetHomePositionRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/SetHomePosition", ReplyAction = "*")]
        IAsyncResult BeginSetHomePosition(SetHomePositionRequest request, AsyncCallback callback, object asyncState);

        SetHomePositionResponse EndSetHomePosition(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/ContinuousMove", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        ContinuousMoveResponse ContinuousMove(ContinuousMoveRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/ContinuousMove", ReplyAction = "*")]
        IAsyncResult BeginContinuousMove(ContinuousMoveRequest request, AsyncCallback callback, object asyncState);

        ContinuousMoveResponse EndContinuousMove(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/RelativeMove", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        RelativeMoveResponse RelativeMove(RelativeMoveRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/RelativeMove", ReplyAction = "*")]
        IAsyncResult BeginRelativeMove(RelativeMoveRequest request, AsyncCallback callback, object asyncState);

        RelativeMoveResponse EndRelativeMove(IAsyncResult result);

        [OperationContract(Name = "PTZ.GetStatus", Action = "http://www.onvif.org/ver20/ptz/wsdl/GetStatus", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetStatusResponse GetStatus(GetStatusRequest request);

        [OperationContract(AsyncPattern = true, Name = "PTZ.GetStatus", Action = "http://www.onvif.org/ver20/ptz/wsdl/GetStatus", ReplyAction = "*")]
        IAsyncResult BeginGetStatus(GetStatusRequest request, AsyncCallback callback, object asyncState);

        GetStatusResponse EndGetStatus(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver20/ptz/wsdl/AbsoluteMove", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        AbsoluteMoveResponse AbsoluteMove(AbsoluteMoveRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver20/ptz/wsdl/AbsoluteMove", ReplyAction = "*")]
        IAsyncResult BeginAbsoluteMove(AbsoluteMoveRequest request, AsyncCallback callback, object asyncState);

        AbsoluteMoveResponse EndAbsoluteMove(IAsyncResult result);

        [OperationContract(Name = "PTZ.Stop", Action = "http://www.onvif.org/ver20/ptz/wsdl/Stop", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        StopResponse Stop(StopRequest request);

        [OperationContract(AsyncPattern = true, Name = "PTZ.Stop", Action = "http://www.onvif.org/ver20/ptz/wsdl/Stop", ReplyAction = "*")]
        IAsyncResult BeginStop(StopRequest request, AsyncCallback callback, object asyncState);

        StopResponse EndStop(IAsyncResult result);
    }
}
