using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace wsn_bw_2 {
/// <summary>
///PullPoint
///</summary>
///<remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace = "http://docs.oasis-open.org/wsn/bw-2", ConfigurationName = "wsn_bw_2.PullPoint")]
public interface PullPoint {

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", ReplyAction = "*")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToGetMessagesFaultType), Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", Name = "UnableToGetMessagesFault", Namespace = "http://docs.oasis-open.org/wsn/b-2")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", Name = "ResourceUnknownFault", Namespace = "http://docs.oasis-open.org/wsrf/r-2")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
    GetMessagesResponse GetMessages(GetMessagesRequest request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/GetMessagesRequest", ReplyAction = "*")]
    System.IAsyncResult BeginGetMessages(GetMessagesRequest request, System.AsyncCallback callback, object asyncState);

    GetMessagesResponse EndGetMessages(System.IAsyncResult result);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", ReplyAction = "*")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToDestroyPullPointFaultType), Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", Name = "UnableToDestroyPullPointFault", Namespace = "http://docs.oasis-open.org/wsn/b-2")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", Name = "ResourceUnknownFault", Namespace = "http://docs.oasis-open.org/wsrf/r-2")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
    DestroyPullPointResponse DestroyPullPoint(DestroyPullPointRequest request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/DestroyPullPointRequest", ReplyAction = "*")]
    System.IAsyncResult BeginDestroyPullPoint(DestroyPullPointRequest request, System.AsyncCallback callback, object asyncState);

    DestroyPullPointResponse EndDestroyPullPoint(System.IAsyncResult result);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/Notify")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults = true)]
    void Notify(Notify request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(IsOneWay = true, AsyncPattern = true, Action = "http://docs.oasis-open.org/wsn/bw-2/PullPoint/Notify")]
    System.IAsyncResult BeginNotify(Notify request, System.AsyncCallback callback, object asyncState);

    void EndNotify(System.IAsyncResult result);
}
}
