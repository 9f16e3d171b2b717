using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace onvif10_search
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.onvif.org/ver10/search/wsdl", ConfigurationName = "onvif10_search.SearchPort")]
    public interface SearchPort
    {
        [OperationContract(Name = "Search.GetServiceCapabilities", Action = "http://www.onvif.org/ver10/search/wsdl/GetServiceCapabilities", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetServiceCapabilitiesResponse GetServiceCapabilities(GetServiceCapabilitiesRequest request);

        [OperationContract(AsyncPattern = true, Name = "Search.GetServiceCapabilities", Action = "http://www.onvif.org/ver10/search/wsdl/GetServiceCapabilities", ReplyAction = "*")]
        IAsyncResult BeginGetServiceCapabilities(GetServiceCapabilitiesRequest request, AsyncCallback callback, object asyncState);

        GetServiceCapabilitiesResponse EndGetServiceCapabilities(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingSummary", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetRecordingSummaryResponse GetRecordingSummary(GetRecordingSummaryRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingSummary", ReplyAction = "*")]
        IAsyncResult BeginGetRecordingSummary(GetRecordingSummaryRequest request, AsyncCallback callback, object asyncState);

        GetRecordingSummaryResponse EndGetRecordingSummary(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingInformation", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetRecordingInformationResponse GetRecordingInformation(GetRecordingInformationRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingInformation", ReplyAction = "*")]
        IAsyncResult BeginGetRecordingInformation(GetRecordingInformationRequest request, AsyncCallback callback, object asyncState);

        GetRecordingInformationResponse EndGetRecordingInformation(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetMediaAttributes", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetMediaAttributesResponse GetMediaAttributes(GetMediaAttributesRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetMediaAttributes", ReplyAction = "*")]
        IAsyncResult BeginGetMediaAttributes(GetMediaAttributesRequest request, AsyncCallback callback, object asyncState);

        GetMediaAttributesResponse EndGetMediaAttributes(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/FindRecordings", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        FindRecordingsResponse FindRecordings(FindRecordingsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/FindRecordings", ReplyAction = "*")]
        IAsyncResult BeginFindRecordings(FindRecordingsRequest request, AsyncCallback callback, object asyncState);

        FindRecordingsResponse EndFindRecordings(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingSearchResults", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetRecordingSearchResultsResponse GetRecordingSearchResults(GetRecordingSearchResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetRecordingSearchResults", ReplyAction = "*")]
        IAsyncResult BeginGetRecordingSearchResults(GetRecordingSearchResultsRequest request, AsyncCallback callback, object asyncState);

        GetRecordingSearchResultsResponse EndGetRecordingSearchResults(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/FindEvents", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        FindEventsResponse FindEvents(FindEventsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/FindEvents", ReplyAction = "*")]
        IAsyncResult BeginFindEvents(FindEventsRequest request, AsyncCallback callback, object asyncState);

        FindEventsResponse EndFindEvents(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetEventSearchResults", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetEventSearchResultsResponse GetEventSearchResults(GetEventSearchResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetEventSearchResults", ReplyAction = "*")]
        IAsyncResult BeginGetEventSearchResults(GetEventSearchResultsRequest request, AsyncCallback callback, object asyncState);

        GetEventSearchResultsResponse EndGetEventSearchResults(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/FindPTZPosition", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        FindPTZPositionResponse FindPTZPosition(FindPTZPositionRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/FindPTZPosition", ReplyAction = "*")]
        IAsyncResult BeginFindPTZPosition(FindPTZPositionRequest request, AsyncCallback callback, object asyncState);

        FindPTZPositionResponse EndFindPTZPosition(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetPTZPositionSearchResults", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetPTZPositionSearchResultsResponse GetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetPTZPositionSearchResults", ReplyAction = "*")]
        IAsyncResult BeginGetPTZPositionSearchResults(GetPTZPositionSearchResultsRequest request, AsyncCallback callback, object asyncState);

        GetPTZPositionSearchResultsResponse EndGetPTZPositionSearchResults(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetSearchState", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetSearchStateResponse GetSearchState(GetSearchStateRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetSearchState", ReplyAction = "*")]
        IAsyncResult BeginGetSearchState(GetSearchStateRequest request, AsyncCallback callback, object asyncState);

        GetSearchStateResponse EndGetSearchState(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/EndSearch", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        EndSearchResponse EndSearch(EndSearchRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/EndSearch", ReplyAction = "*")]
        IAsyncResult BeginEndSearch(EndSearchRequest request, AsyncCallback callback, object asyncState);

        EndSearchResponse EndEndSearch(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/FindMetadata", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        FindMetadataResponse FindMetadata(FindMetadataRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/FindMetadata", ReplyAction = "*")]
        IAsyncResult BeginFindMetadata(FindMetadataRequest request, AsyncCallback callback, object asyncState);

        FindMetadataResponse EndFindMetadata(IAsyncResult result);

        [OperationContract(Action = "http://www.onvif.org/ver10/search/wsdl/GetMetadataSearchResults", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        [ServiceKnownType(typeof(onvif.services.ConfigurationEntity))]
        [ServiceKnownType(typeof(onvif.services.DeviceEntity))]
        GetMetadataSearchResultsResponse GetMetadataSearchResults(GetMetadataSearchResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://www.onvif.org/ver10/search/wsdl/GetMetadataSearchResults", ReplyAction = "*")]
        IAsyncResult BeginGetMetadataSearchResults(GetMetadataSearchResultsRequest request, AsyncCallback callback, object asyncState);

        GetMetadataSearchResultsResponse EndGetMetadataSearchResults(IAsyncResult result);
    }
}
