using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace wsn_bw_2 {
/// <summary>
///NotificationConsumer
///</summary>
///<remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.NotificationConsumer")]
public interface NotificationConsumer {

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    void Notify(Notify request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/NotificationConsumer/Notify")]
    System.IAsyncResult BeginNotify(Notify request, System.AsyncCallback callback, object asyncState);

    void EndNotify(System.IAsyncResult result);
}
}
