using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace wsn_bw_2 {
/// <summary>
///SubscriptionManager
///</summary>
///<remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/bw-2", ConfigurationName="wsn_bw_2.SubscriptionManager")]
public interface SubscriptionManager {

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnacceptableTerminationTimeFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", Name="UnacceptableTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
    RenewResponse Renew(RenewRequest request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/RenewRequest", ReplyAction="*")]
    System.IAsyncResult BeginRenew(RenewRequest request, System.AsyncCallback callback, object asyncState);

    RenewResponse EndRenew(System.IAsyncResult result);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.UnableToDestroySubscriptionFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", Name="UnableToDestroySubscriptionFault", Namespace="http://docs.oasis-open.org/wsn/b-2")]
    [System.ServiceModel.FaultContractAttribute(typeof(onvif.services.ResourceUnknownFaultType), Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/r-2")]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.DeviceEntity))]
    [System.ServiceModel.ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
    [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
    UnsubscribeResponse Unsubscribe(UnsubscribeRequest request);

    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://docs.oasis-open.org/wsn/bw-2/SubscriptionManager/UnsubscribeRequest", ReplyAction="*")]
    System.IAsyncResult BeginUnsubscribe(UnsubscribeRequest request, System.AsyncCallback callback, object asyncState);

    UnsubscribeResponse EndUnsubscribe(System.IAsyncResult result);
}
}
