// Message contracts of the recording service: each wraps its operation's element, the reply its
// element + "Response". Only the members the library reads or writes are held; the others are empty.
namespace onvif10_recording {
  using System.ServiceModel;
  using System.Xml.Serialization;
  using onvif.services;

  /// <summary>
  /// With no members the request body is only the wrapper: an empty GetServiceCapabilities element
  /// in the Xmlns.trc namespace, sent with no child elements at all.
  /// </summary>
  [MessageContract(WrapperName = "GetServiceCapabilities", WrapperNamespace = Xmlns.trc)]
  public class GetServiceCapabilitiesRequest { }
  /// <summary>
  /// A wrapped reply is read by matching its body element against WrapperName and WrapperNamespace.
  /// A reply under another name or namespace fails at that point. Since no member is declared,
  /// whatever the element holds is read into nothing.
  /// </summary>
  [MessageContract(WrapperName = "GetServiceCapabilitiesResponse", WrapperNamespace = Xmlns.trc)]
  public class GetServiceCapabilitiesResponse { }
  /// <summary>
  /// Once WrapperName is given, the class name plays no part on the wire. Renaming the class keeps
  /// the XML the same, while editing WrapperName changes the element the device receives.
  /// </summary>
  [MessageContract(WrapperName = "CreateRecording", WrapperNamespace = Xmlns.trc)]
  public class CreateRecordingRequest { }
  [MessageContract(WrapperName = "CreateRecordingResponse", WrapperNamespace = Xmlns.trc)]
  public class CreateRecordingResponse { }
  [MessageContract(WrapperName = "DeleteRecording", WrapperNamespace = Xmlns.trc)]
  public class DeleteRecordingRequest { }
  [MessageContract(WrapperName = "DeleteRecordingResponse", WrapperNamespace = Xmlns.trc)]
  public class DeleteRecordingResponse { }
  [MessageContract(WrapperName = "GetRecordings", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingsRequest { }
  /// <summary>
  /// For a caller to see what this reply carries, a field needs MessageBodyMember and XmlElement
  /// with Xmlns.trc, as the WS-BaseNotification contracts give theirs with Xmlns.wsnt.
  /// </summary>
  [MessageContract(WrapperName = "GetRecordingsResponse", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingsResponse { }
  /// <summary>
  /// Element names compare case by case, so WrapperName must match the operation's element exactly.
  /// Here each request's wrapper equals its class name without the Request suffix, for example
  /// SetRecordingConfigurationRequest gives SetRecordingConfiguration.
  /// </summary>
  [MessageContract(WrapperName = "SetRecordingConfiguration", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingConfigurationRequest { }
  [MessageContract(WrapperName = "SetRecordingConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingConfigurationResponse { }
  [MessageContract(WrapperName = "GetRecordingConfiguration", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingConfigurationRequest { }
  [MessageContract(WrapperName = "GetRecordingConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingConfigurationResponse { }
  [MessageContract(WrapperName = "CreateTrack", WrapperNamespace = Xmlns.trc)]
  public class CreateTrackRequest { }
  [MessageContract(WrapperName = "CreateTrackResponse", WrapperNamespace = Xmlns.trc)]
  public class CreateTrackResponse { }
  [MessageContract(WrapperName = "DeleteTrack", WrapperNamespace = Xmlns.trc)]
  public class DeleteTrackRequest { }
  [MessageContract(WrapperName = "DeleteTrackResponse", WrapperNamespace = Xmlns.trc)]
  public class DeleteTrackResponse { }
  [MessageContract(WrapperName = "GetTrackConfiguration", WrapperNamespace = Xmlns.trc)]
  public class GetTrackConfigurationRequest { }
  [MessageContract(WrapperName = "GetTrackConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class GetTrackConfigurationResponse { }
  [MessageContract(WrapperName = "SetTrackConfiguration", WrapperNamespace = Xmlns.trc)]
  public class SetTrackConfigurationRequest { }
  [MessageContract(WrapperName = "SetTrackConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class SetTrackConfigurationResponse { }
  /// <summary>
  /// Every contract in this file uses Xmlns.trc, so the job operations share one namespace with the
  /// recording and track operations.
  /// </summary>
  [MessageContract(WrapperName = "CreateRecordingJob", WrapperNamespace = Xmlns.trc)]
  public class CreateRecordingJobRequest { }
  [MessageContract(WrapperName = "CreateRecordingJobResponse", WrapperNamespace = Xmlns.trc)]
  public class CreateRecordingJobResponse { }
  [MessageContract(WrapperName = "DeleteRecordingJob", WrapperNamespace = Xmlns.trc)]
  public class DeleteRecordingJobRequest { }
  [MessageContract(WrapperName = "DeleteRecordingJobResponse", WrapperNamespace = Xmlns.trc)]
  public class DeleteRecordingJobResponse { }
  [MessageContract(WrapperName = "GetRecordingJobs", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobsRequest { }
  [MessageContract(WrapperName = "GetRecordingJobsResponse", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobsResponse { }
  [MessageContract(WrapperName = "SetRecordingJobConfiguration", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingJobConfigurationRequest { }
  [MessageContract(WrapperName = "SetRecordingJobConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingJobConfigurationResponse { }
  [MessageContract(WrapperName = "GetRecordingJobConfiguration", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobConfigurationRequest { }
  [MessageContract(WrapperName = "GetRecordingJobConfigurationResponse", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobConfigurationResponse { }
  /// <summary>
  /// Setting a job's mode and reading its state are separate operations, each with its own request
  /// and reply pair. The empty request names no job token and no mode.
  /// </summary>
  [MessageContract(WrapperName = "SetRecordingJobMode", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingJobModeRequest { }
  [MessageContract(WrapperName = "SetRecordingJobModeResponse", WrapperNamespace = Xmlns.trc)]
  public class SetRecordingJobModeResponse { }
  [MessageContract(WrapperName = "GetRecordingJobState", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobStateRequest { }
  [MessageContract(WrapperName = "GetRecordingJobStateResponse", WrapperNamespace = Xmlns.trc)]
  public class GetRecordingJobStateResponse { }
}
