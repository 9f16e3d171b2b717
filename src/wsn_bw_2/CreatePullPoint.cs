using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace wsn_bw_2 {
/// <summary>
///CreatePullPoint
///</summary>
///<remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace = "http://docs.oasis-open.org/wsn/bw-2", ConfigurationName = "wsn_bw_2.CreatePullPoint")]
public interface CreatePullPoint {

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action = "http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", ReplyAction = "*")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToCreatePullPointFaultType), Action = "http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", Name = "UnableToCreatePullPointFault", Namespace = "http://docs.oasis-open.org/wsn/b-2")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
    CreatePullPointResponse CreatePullPoint(CreatePullPointRequest request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/CreatePullPoint/CreatePullPointRequest", ReplyAction="*")]
    System.IAsyncResult BeginCreatePullPoint(CreatePullPointRequest request, System.AsyncCallback callback, object asyncState);

    CreatePullPointResponse EndCreatePullPoint(System.IAsyncResult result);
}
}
