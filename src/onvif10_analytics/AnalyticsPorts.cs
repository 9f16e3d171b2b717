namespace onvif10_analytics
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System;
	using System.ServiceModel;
	using onvif.services;

	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", ConfigurationName="onvif10_analytics.AnalyticsEnginePort")]
	public interface AnalyticsEnginePort
	{
		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetServiceCapabilities", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/GetServiceCapabilities", ReplyAction="*")]
		System.IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetSupportedAnalyticsModules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		GetSupportedAnalyticsModulesResponse GetSupportedAnalyticsModules(GetSupportedAnalyticsModulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/GetSupportedAnalyticsModules", ReplyAction="*")]
		System.IAsyncResult BeginGetSupportedAnalyticsModules(GetSupportedAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetSupportedAnalyticsModulesResponse EndGetSupportedAnalyticsModules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/CreateAnalyticsModules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		CreateAnalyticsModulesResponse CreateAnalyticsModules(CreateAnalyticsModulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/CreateAnalyticsModules", ReplyAction="*")]
		System.IAsyncResult BeginCreateAnalyticsModules(CreateAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState);
		
		CreateAnalyticsModulesResponse EndCreateAnalyticsModules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteAnalyticsModules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		DeleteAnalyticsModulesResponse DeleteAnalyticsModules(DeleteAnalyticsModulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteAnalyticsModules", ReplyAction="*")]
		System.IAsyncResult BeginDeleteAnalyticsModules(DeleteAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState);
		
		DeleteAnalyticsModulesResponse EndDeleteAnalyticsModules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetAnalyticsModules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		GetAnalyticsModulesResponse GetAnalyticsModules(GetAnalyticsModulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/GetAnalyticsModules", ReplyAction="*")]
		System.IAsyncResult BeginGetAnalyticsModules(GetAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetAnalyticsModulesResponse EndGetAnalyticsModules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyAnalyticsModules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		ModifyAnalyticsModulesResponse ModifyAnalyticsModules(ModifyAnalyticsModulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyAnalyticsModules", ReplyAction="*")]
		System.IAsyncResult BeginModifyAnalyticsModules(ModifyAnalyticsModulesRequest request, System.AsyncCallback callback, object asyncState);
		
		ModifyAnalyticsModulesResponse EndModifyAnalyticsModules(System.IAsyncResult result);
	}

	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace="http://www.onvif.org/ver20/analytics/wsdl", ConfigurationName="onvif10_analytics.RuleEnginePort")]
	public interface RuleEnginePort
	{
		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetSupportedRules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		GetSupportedRulesResponse GetSupportedRules(GetSupportedRulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/GetSupportedRules", ReplyAction="*")]
		System.IAsyncResult BeginGetSupportedRules(GetSupportedRulesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetSupportedRulesResponse EndGetSupportedRules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		CreateRulesResponse CreateRules(CreateRulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/CreateRules", ReplyAction="*")]
		System.IAsyncResult BeginCreateRules(CreateRulesRequest request, System.AsyncCallback callback, object asyncState);
		
		CreateRulesResponse EndCreateRules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		DeleteRulesResponse DeleteRules(DeleteRulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/DeleteRules", ReplyAction="*")]
		System.IAsyncResult BeginDeleteRules(DeleteRulesRequest request, System.AsyncCallback callback, object asyncState);
		
		DeleteRulesResponse EndDeleteRules(System.IAsyncResult result);

		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/GetRules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		GetRulesResponse GetRules(GetRulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/GetRules", ReplyAction="*")]
		System.IAsyncResult BeginGetRules(GetRulesRequest request, System.AsyncCallback callback, object asyncState);
		
		GetRulesResponse EndGetRules(System.IAsyncResult result);
		
		[OperationContractAttribute(Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules", ReplyAction="*")]
		[XmlSerializerFormatAttribute(SupportFaults=true)]
		[ServiceKnownTypeAttribute(typeof(DeviceEntity))]
		[ServiceKnownTypeAttribute(typeof(ConfigurationEntity))]
		ModifyRulesResponse ModifyRules(ModifyRulesRequest request);
		
		[OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver20/analytics/wsdl/ModifyRules", ReplyAction="*")]
		System.IAsyncResult BeginModifyRules(ModifyRulesRequest request, System.AsyncCallback callback, object asyncState);
		
		ModifyRulesResponse EndModifyRules(System.IAsyncResult result);
	}
}
