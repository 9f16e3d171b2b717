namespace onvif10_recording {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.onvif.org/ver10/recording/wsdl", ConfigurationName="onvif10_recording.RecordingPort")]
    public interface RecordingPort {
        
        [System.ServiceModel.OperationContractAttribute(Name="Recording.GetServiceCapabilities", Action="http://www.onvif.org/ver10/recording/wsdl/GetServiceCapabilities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetServiceCapabilitiesResponse GetServiceCapabilities(onvif10_recording.GetServiceCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Name="Recording.GetServiceCapabilities", Action="http://www.onvif.org/ver10/recording/wsdl/GetServiceCapabilities", ReplyAction="*")]
        System.IAsyncResult BeginGetServiceCapabilities(onvif10_recording.GetServiceCapabilitiesRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetServiceCapabilitiesResponse EndGetServiceCapabilities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecording", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.CreateRecordingResponse CreateRecording(onvif10_recording.CreateRecordingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecording", ReplyAction="*")]
        System.IAsyncResult BeginCreateRecording(onvif10_recording.CreateRecordingRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.CreateRecordingResponse EndCreateRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecording", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.DeleteRecordingResponse DeleteRecording(onvif10_recording.DeleteRecordingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecording", ReplyAction="*")]
        System.IAsyncResult BeginDeleteRecording(onvif10_recording.DeleteRecordingRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.DeleteRecordingResponse EndDeleteRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetRecordingsResponse GetRecordings(onvif10_recording.GetRecordingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordings", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordings(onvif10_recording.GetRecordingsRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetRecordingsResponse EndGetRecordings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.SetRecordingConfigurationResponse SetRecordingConfiguration(onvif10_recording.SetRecordingConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingConfiguration(onvif10_recording.SetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.SetRecordingConfigurationResponse EndSetRecordingConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetRecordingConfigurationResponse GetRecordingConfiguration(onvif10_recording.GetRecordingConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingConfiguration(onvif10_recording.GetRecordingConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetRecordingConfigurationResponse EndGetRecordingConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateTrack", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.CreateTrackResponse CreateTrack(onvif10_recording.CreateTrackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateTrack", ReplyAction="*")]
        System.IAsyncResult BeginCreateTrack(onvif10_recording.CreateTrackRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.CreateTrackResponse EndCreateTrack(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteTrack", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.DeleteTrackResponse DeleteTrack(onvif10_recording.DeleteTrackRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteTrack", ReplyAction="*")]
        System.IAsyncResult BeginDeleteTrack(onvif10_recording.DeleteTrackRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.DeleteTrackResponse EndDeleteTrack(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetTrackConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetTrackConfigurationResponse GetTrackConfiguration(onvif10_recording.GetTrackConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetTrackConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetTrackConfiguration(onvif10_recording.GetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetTrackConfigurationResponse EndGetTrackConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetTrackConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.SetTrackConfigurationResponse SetTrackConfiguration(onvif10_recording.SetTrackConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetTrackConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetTrackConfiguration(onvif10_recording.SetTrackConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.SetTrackConfigurationResponse EndSetTrackConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecordingJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.CreateRecordingJobResponse CreateRecordingJob(onvif10_recording.CreateRecordingJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/CreateRecordingJob", ReplyAction="*")]
        System.IAsyncResult BeginCreateRecordingJob(onvif10_recording.CreateRecordingJobRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.CreateRecordingJobResponse EndCreateRecordingJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecordingJob", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.DeleteRecordingJobResponse DeleteRecordingJob(onvif10_recording.DeleteRecordingJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/DeleteRecordingJob", ReplyAction="*")]
        System.IAsyncResult BeginDeleteRecordingJob(onvif10_recording.DeleteRecordingJobRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.DeleteRecordingJobResponse EndDeleteRecordingJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetRecordingJobsResponse GetRecordingJobs(onvif10_recording.GetRecordingJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobs", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobs(onvif10_recording.GetRecordingJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetRecordingJobsResponse EndGetRecordingJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.SetRecordingJobConfigurationResponse SetRecordingJobConfiguration(onvif10_recording.SetRecordingJobConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingJobConfiguration(onvif10_recording.SetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.SetRecordingJobConfigurationResponse EndSetRecordingJobConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetRecordingJobConfigurationResponse GetRecordingJobConfiguration(onvif10_recording.GetRecordingJobConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobConfiguration", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobConfiguration(onvif10_recording.GetRecordingJobConfigurationRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetRecordingJobConfigurationResponse EndGetRecordingJobConfiguration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.SetRecordingJobModeResponse SetRecordingJobMode(onvif10_recording.SetRecordingJobModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/SetRecordingJobMode", ReplyAction="*")]
        System.IAsyncResult BeginSetRecordingJobMode(onvif10_recording.SetRecordingJobModeRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.SetRecordingJobModeResponse EndSetRecordingJobMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.ConfigurationEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(onvif.services.DeviceEntity))]
        onvif10_recording.GetRecordingJobStateResponse GetRecordingJobState(onvif10_recording.GetRecordingJobStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.onvif.org/ver10/recording/wsdl/GetRecordingJobState", ReplyAction="*")]
        System.IAsyncResult BeginGetRecordingJobState(onvif10_recording.GetRecordingJobStateRequest request, System.AsyncCallback callback, object asyncState);
        
        onvif10_recording.GetRecordingJobStateResponse EndGetRecordingJobState(System.IAsyncResult result);
    }
}
