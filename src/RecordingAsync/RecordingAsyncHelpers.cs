#pragma warning disable 1591

namespace RecordingAsync {
  using System;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Collections;

  internal static class RecordingAsyncHelpers {

    /// <summary>
    /// The start half of the GetServiceCapabilities call. FromBeginEnd calls it with one tuple: the
    /// request, a callback of its own that resumes the async computation, and a state object. It
    /// returns the IAsyncResult that the End handler later receives.
    /// </summary>
    [Serializable()]
    internal class GetServiceCapabilitiesBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetServiceCapabilitiesRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      /// <summary>
      /// Hidden from debugger variable windows. It must be the same proxy the End handler uses,
      /// because an End method has to be called on the object whose Begin method produced the
      /// IAsyncResult.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      /// <summary>
      /// Stores the proxy and does nothing else, so a null proxy only fails later, when Invoke
      /// calls through it.
      /// </summary>
      internal GetServiceCapabilitiesBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// The tuple order matters: Item1 is the request, Item2 the completion callback and Item3 the
      /// state. Swapping them would hand the proxy the wrong arguments and the computation would
      /// never resume.
      /// </summary>
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetServiceCapabilitiesRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetServiceCapabilities(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half of the GetServiceCapabilities call, run by FromBeginEnd once the Begin
    /// half has signalled completion through its callback.
    /// </summary>
    [Serializable()]
    internal class GetServiceCapabilitiesEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetServiceCapabilitiesResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetServiceCapabilitiesEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Passes the IAsyncResult straight to EndGetServiceCapabilities. That call gives back the
      /// response, and any exception it throws becomes the failure of the async computation instead
      /// of being caught here.
      /// </summary>
      public override onvif10_recording.GetServiceCapabilitiesResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetServiceCapabilities(result);
      }
    }

    /// <summary>
    /// The continuation given to Bind. It wraps the finished response in an async value through the
    /// default async builder's Return, without changing or inspecting it.
    /// </summary>
    [Serializable()]
    internal class GetServiceCapabilitiesReturnHandler : FSharpFunc<onvif10_recording.GetServiceCapabilitiesResponse, FSharpAsync<onvif10_recording.GetServiceCapabilitiesResponse>> {
      internal GetServiceCapabilitiesReturnHandler() {
      }
      /// <summary>
      /// A null response is passed through as is. Callers get exactly what
      /// EndGetServiceCapabilities returned.
      /// </summary>
      public override FSharpAsync<onvif10_recording.GetServiceCapabilitiesResponse> Invoke(onvif10_recording.GetServiceCapabilitiesResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetServiceCapabilitiesResponse>(response);
      }
    }

    /// <summary>
    /// Builds the whole GetServiceCapabilities computation on demand. It has no constructor beyond
    /// the default, so the caller must set both public fields before Invoke runs.
    /// </summary>
    [Serializable()]
    internal class GetServiceCapabilitiesWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetServiceCapabilitiesResponse>> {
      /// <summary>
      /// Read only at Invoke time for its proxy. If it is null, Invoke throws
      /// NullReferenceException. If its proxy is replaced, later invocations pick up the new one.
      /// </summary>
      public odm.onvif.RecordingAsync @this;
      /// <summary>
      /// Sent as Item1 of the Begin tuple on every run. Running the same async value twice sends
      /// this same request object twice.
      /// </summary>
      public onvif10_recording.GetServiceCapabilitiesRequest request;
      /// <summary>
      /// The unit argument is ignored. Calling Invoke only constructs the async value and makes no
      /// remote call yet.
      /// </summary>
      public override FSharpAsync<onvif10_recording.GetServiceCapabilitiesResponse> Invoke(Unit unitVar) {
        // For example, with request r: Invoke returns Bind(FromBeginEnd(r, begin, end, null),
        // ret). When started, begin calls BeginGetServiceCapabilities(r, callback, state). On
        // completion, end calls EndGetServiceCapabilities on that IAsyncResult. Bind then hands
        // the response to ret, which returns it. The null argument is F#'s None for the optional
        // cancel action, so no cancel action is supplied. Both handlers are built from @this.proxy
        // in this one expression, so Begin and End target the same proxy.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetServiceCapabilitiesResponse, onvif10_recording.GetServiceCapabilitiesResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetServiceCapabilitiesRequest, onvif10_recording.GetServiceCapabilitiesResponse>(this.request, new GetServiceCapabilitiesBeginHandler(this.@this.proxy), new GetServiceCapabilitiesEndHandler(this.@this.proxy), null), new GetServiceCapabilitiesReturnHandler());
      }
    }

    /// <summary>
    /// The start half for CreateRecording. It forwards the FromBeginEnd tuple to
    /// BeginCreateRecording and returns its IAsyncResult for CreateRecordingEndHandler to finish.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingBeginHandler : FSharpFunc<Tuple<onvif10_recording.CreateRecordingRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      /// <summary>
      /// The proxy that BeginCreateRecording is called on. CreateRecordingWorkflow gives the
      /// matching End handler the same proxy.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateRecordingBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Item2 is the callback that FromBeginEnd created, and the proxy must invoke it for the
      /// computation to continue to the End handler.
      /// </summary>
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.CreateRecordingRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginCreateRecording(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for CreateRecording, run after the Begin half's callback fires.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.CreateRecordingResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateRecordingEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Whatever EndCreateRecording throws propagates out as the failure of the CreateRecording
      /// async computation.
      /// </summary>
      public override onvif10_recording.CreateRecordingResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndCreateRecording(result);
      }
    }

    /// <summary>
    /// Lifts the CreateRecordingResponse back into an async value so Bind can return it unchanged.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingReturnHandler : FSharpFunc<onvif10_recording.CreateRecordingResponse, FSharpAsync<onvif10_recording.CreateRecordingResponse>> {
      internal CreateRecordingReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.CreateRecordingResponse> Invoke(onvif10_recording.CreateRecordingResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.CreateRecordingResponse>(response);
      }
    }

    [Serializable()]
    internal class CreateRecordingWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.CreateRecordingResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.CreateRecordingRequest request;
      public override FSharpAsync<onvif10_recording.CreateRecordingResponse> Invoke(Unit unitVar) {
        // Nothing is sent until the returned async value is started. Each Invoke creates new
        // Begin, End and Return handler objects and passes no cancel action.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.CreateRecordingResponse, onvif10_recording.CreateRecordingResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.CreateRecordingRequest, onvif10_recording.CreateRecordingResponse>(this.request, new CreateRecordingBeginHandler(this.@this.proxy), new CreateRecordingEndHandler(this.@this.proxy), null), new CreateRecordingReturnHandler());
      }
    }

    /// <summary>
    /// The start half for DeleteRecording, forwarding request, callback and state to
    /// BeginDeleteRecording in that order.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingBeginHandler : FSharpFunc<Tuple<onvif10_recording.DeleteRecordingRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteRecordingBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.DeleteRecordingRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginDeleteRecording(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for DeleteRecording, calling EndDeleteRecording on the IAsyncResult from
    /// the matching Begin call.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.DeleteRecordingResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteRecordingEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// An exception from EndDeleteRecording is not handled here and surfaces through the async
      /// computation.
      /// </summary>
      public override onvif10_recording.DeleteRecordingResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndDeleteRecording(result);
      }
    }

    /// <summary>
    /// Returns the DeleteRecordingResponse unchanged inside an async value, as the continuation for
    /// Bind.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingReturnHandler : FSharpFunc<onvif10_recording.DeleteRecordingResponse, FSharpAsync<onvif10_recording.DeleteRecordingResponse>> {
      internal DeleteRecordingReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.DeleteRecordingResponse> Invoke(onvif10_recording.DeleteRecordingResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.DeleteRecordingResponse>(response);
      }
    }

    /// <summary>
    /// Holds the DeleteRecording request and the RecordingAsync instance whose proxy is read each
    /// time Invoke runs.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.DeleteRecordingResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.DeleteRecordingRequest request;
      public override FSharpAsync<onvif10_recording.DeleteRecordingResponse> Invoke(Unit unitVar) {
        // Invoking twice yields two independent async values, each with its own handler objects
        // but sharing this same request instance.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.DeleteRecordingResponse, onvif10_recording.DeleteRecordingResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.DeleteRecordingRequest, onvif10_recording.DeleteRecordingResponse>(this.request, new DeleteRecordingBeginHandler(this.@this.proxy), new DeleteRecordingEndHandler(this.@this.proxy), null), new DeleteRecordingReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetRecordings. Its IAsyncResult is what GetRecordingsEndHandler later
    /// receives.
    /// </summary>
    [Serializable()]
    internal class GetRecordingsBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetRecordingsRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingsBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetRecordingsRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetRecordings(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetRecordings. It must use the proxy that began the call, which the
    /// workflow guarantees.
    /// </summary>
    [Serializable()]
    internal class GetRecordingsEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetRecordingsResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingsEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Returns the response from EndGetRecordings. A failure there ends the computation with that
      /// exception.
      /// </summary>
      public override onvif10_recording.GetRecordingsResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetRecordings(result);
      }
    }

    /// <summary>
    /// Wraps the GetRecordingsResponse through the default async builder's Return so Bind yields it
    /// as the final result.
    /// </summary>
    [Serializable()]
    internal class GetRecordingsReturnHandler : FSharpFunc<onvif10_recording.GetRecordingsResponse, FSharpAsync<onvif10_recording.GetRecordingsResponse>> {
      internal GetRecordingsReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetRecordingsResponse> Invoke(onvif10_recording.GetRecordingsResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetRecordingsResponse>(response);
      }
    }

    [Serializable()]
    internal class GetRecordingsWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetRecordingsResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetRecordingsRequest request;
      public override FSharpAsync<onvif10_recording.GetRecordingsResponse> Invoke(Unit unitVar) {
        // Bind sequences the FromBeginEnd call before the Return handler. The response reaches the
        // caller only after EndGetRecordings has completed.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetRecordingsResponse, onvif10_recording.GetRecordingsResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetRecordingsRequest, onvif10_recording.GetRecordingsResponse>(this.request, new GetRecordingsBeginHandler(this.@this.proxy), new GetRecordingsEndHandler(this.@this.proxy), null), new GetRecordingsReturnHandler());
      }
    }

    /// <summary>
    /// The start half for SetRecordingConfiguration. It passes the FromBeginEnd tuple to
    /// BeginSetRecordingConfiguration unchanged.
    /// </summary>
    [Serializable()]
    internal class SetRecordingConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.SetRecordingConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.SetRecordingConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginSetRecordingConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for SetRecordingConfiguration, invoked once the proxy signals completion
    /// through the callback.
    /// </summary>
    [Serializable()]
    internal class SetRecordingConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.SetRecordingConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndSetRecordingConfiguration supplies the response, and any exception it raises becomes
      /// the async computation's failure.
      /// </summary>
      public override onvif10_recording.SetRecordingConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndSetRecordingConfiguration(result);
      }
    }

    /// <summary>
    /// Returns the SetRecordingConfigurationResponse inside an async value without altering it.
    /// </summary>
    [Serializable()]
    internal class SetRecordingConfigurationReturnHandler : FSharpFunc<onvif10_recording.SetRecordingConfigurationResponse, FSharpAsync<onvif10_recording.SetRecordingConfigurationResponse>> {
      internal SetRecordingConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.SetRecordingConfigurationResponse> Invoke(onvif10_recording.SetRecordingConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.SetRecordingConfigurationResponse>(response);
      }
    }

    /// <summary>
    /// Builds the SetRecordingConfiguration computation. The request field is sent as given, with
    /// no copying or checks here.
    /// </summary>
    [Serializable()]
    internal class SetRecordingConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.SetRecordingConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.SetRecordingConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.SetRecordingConfigurationResponse> Invoke(Unit unitVar) {
        // The null fourth argument means no cancel action. The Begin and End handlers share the
        // proxy read from @this in this expression.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.SetRecordingConfigurationResponse, onvif10_recording.SetRecordingConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.SetRecordingConfigurationRequest, onvif10_recording.SetRecordingConfigurationResponse>(this.request, new SetRecordingConfigurationBeginHandler(this.@this.proxy), new SetRecordingConfigurationEndHandler(this.@this.proxy), null), new SetRecordingConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetRecordingConfiguration, forwarding to BeginGetRecordingConfiguration
    /// with the tuple items in order.
    /// </summary>
    [Serializable()]
    internal class GetRecordingConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetRecordingConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetRecordingConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetRecordingConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetRecordingConfiguration, completing the call begun on the same
    /// proxy.
    /// </summary>
    [Serializable()]
    internal class GetRecordingConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetRecordingConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Exceptions from EndGetRecordingConfiguration are left to propagate through the
      /// computation.
      /// </summary>
      public override onvif10_recording.GetRecordingConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetRecordingConfiguration(result);
      }
    }

    /// <summary>
    /// The continuation for Bind that returns the GetRecordingConfigurationResponse as the
    /// computation's result.
    /// </summary>
    [Serializable()]
    internal class GetRecordingConfigurationReturnHandler : FSharpFunc<onvif10_recording.GetRecordingConfigurationResponse, FSharpAsync<onvif10_recording.GetRecordingConfigurationResponse>> {
      internal GetRecordingConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetRecordingConfigurationResponse> Invoke(onvif10_recording.GetRecordingConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetRecordingConfigurationResponse>(response);
      }
    }

    [Serializable()]
    internal class GetRecordingConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetRecordingConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetRecordingConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.GetRecordingConfigurationResponse> Invoke(Unit unitVar) {
        // The returned value is cold: the device is contacted only when the async value is
        // started, and again on each start.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetRecordingConfigurationResponse, onvif10_recording.GetRecordingConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetRecordingConfigurationRequest, onvif10_recording.GetRecordingConfigurationResponse>(this.request, new GetRecordingConfigurationBeginHandler(this.@this.proxy), new GetRecordingConfigurationEndHandler(this.@this.proxy), null), new GetRecordingConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for CreateTrack. The IAsyncResult it returns is what CreateTrackEndHandler
    /// later receives.
    /// </summary>
    [Serializable()]
    internal class CreateTrackBeginHandler : FSharpFunc<Tuple<onvif10_recording.CreateTrackRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateTrackBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.CreateTrackRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginCreateTrack(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for CreateTrack, run after the callback supplied to BeginCreateTrack
    /// fires.
    /// </summary>
    [Serializable()]
    internal class CreateTrackEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.CreateTrackResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateTrackEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndCreateTrack produces the response. A failure there becomes the CreateTrack
      /// computation's exception.
      /// </summary>
      public override onvif10_recording.CreateTrackResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndCreateTrack(result);
      }
    }

    /// <summary>
    /// Wraps the CreateTrackResponse unchanged so Bind can hand it back.
    /// </summary>
    [Serializable()]
    internal class CreateTrackReturnHandler : FSharpFunc<onvif10_recording.CreateTrackResponse, FSharpAsync<onvif10_recording.CreateTrackResponse>> {
      internal CreateTrackReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.CreateTrackResponse> Invoke(onvif10_recording.CreateTrackResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.CreateTrackResponse>(response);
      }
    }

    [Serializable()]
    internal class CreateTrackWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.CreateTrackResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.CreateTrackRequest request;
      public override FSharpAsync<onvif10_recording.CreateTrackResponse> Invoke(Unit unitVar) {
        // Same sequence as the other workflows: FromBeginEnd with no cancel action, then Bind to
        // the Return handler, each handler built fresh per Invoke.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.CreateTrackResponse, onvif10_recording.CreateTrackResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.CreateTrackRequest, onvif10_recording.CreateTrackResponse>(this.request, new CreateTrackBeginHandler(this.@this.proxy), new CreateTrackEndHandler(this.@this.proxy), null), new CreateTrackReturnHandler());
      }
    }

    /// <summary>
    /// The start half for DeleteTrack, calling BeginDeleteTrack with request, callback and state in
    /// that order.
    /// </summary>
    [Serializable()]
    internal class DeleteTrackBeginHandler : FSharpFunc<Tuple<onvif10_recording.DeleteTrackRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteTrackBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.DeleteTrackRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginDeleteTrack(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for DeleteTrack on the proxy that began the call.
    /// </summary>
    [Serializable()]
    internal class DeleteTrackEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.DeleteTrackResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteTrackEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Any exception from EndDeleteTrack propagates out of the async computation.
      /// </summary>
      public override onvif10_recording.DeleteTrackResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndDeleteTrack(result);
      }
    }

    /// <summary>
    /// Returns the DeleteTrackResponse unchanged inside an async value.
    /// </summary>
    [Serializable()]
    internal class DeleteTrackReturnHandler : FSharpFunc<onvif10_recording.DeleteTrackResponse, FSharpAsync<onvif10_recording.DeleteTrackResponse>> {
      internal DeleteTrackReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.DeleteTrackResponse> Invoke(onvif10_recording.DeleteTrackResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.DeleteTrackResponse>(response);
      }
    }

    /// <summary>
    /// Holds the DeleteTrack request and the RecordingAsync instance. Both must be set before
    /// Invoke.
    /// </summary>
    [Serializable()]
    internal class DeleteTrackWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.DeleteTrackResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.DeleteTrackRequest request;
      public override FSharpAsync<onvif10_recording.DeleteTrackResponse> Invoke(Unit unitVar) {
        // Invoke only composes the computation, and the Begin call happens when it is started.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.DeleteTrackResponse, onvif10_recording.DeleteTrackResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.DeleteTrackRequest, onvif10_recording.DeleteTrackResponse>(this.request, new DeleteTrackBeginHandler(this.@this.proxy), new DeleteTrackEndHandler(this.@this.proxy), null), new DeleteTrackReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetTrackConfiguration, forwarding to BeginGetTrackConfiguration.
    /// </summary>
    [Serializable()]
    internal class GetTrackConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetTrackConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetTrackConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetTrackConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetTrackConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetTrackConfiguration, consuming the IAsyncResult from the matching
    /// Begin call.
    /// </summary>
    [Serializable()]
    internal class GetTrackConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetTrackConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetTrackConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndGetTrackConfiguration returns the response or throws, and a throw fails the
      /// computation.
      /// </summary>
      public override onvif10_recording.GetTrackConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetTrackConfiguration(result);
      }
    }

    /// <summary>
    /// Returns the GetTrackConfigurationResponse through the default async builder without changes.
    /// </summary>
    [Serializable()]
    internal class GetTrackConfigurationReturnHandler : FSharpFunc<onvif10_recording.GetTrackConfigurationResponse, FSharpAsync<onvif10_recording.GetTrackConfigurationResponse>> {
      internal GetTrackConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetTrackConfigurationResponse> Invoke(onvif10_recording.GetTrackConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetTrackConfigurationResponse>(response);
      }
    }

    /// <summary>
    /// Builds the GetTrackConfiguration computation from its two public fields.
    /// </summary>
    [Serializable()]
    internal class GetTrackConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetTrackConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetTrackConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.GetTrackConfigurationResponse> Invoke(Unit unitVar) {
        // The Begin and End handlers are built from the same @this.proxy read, so the IAsyncResult
        // goes back to the proxy that created it.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetTrackConfigurationResponse, onvif10_recording.GetTrackConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetTrackConfigurationRequest, onvif10_recording.GetTrackConfigurationResponse>(this.request, new GetTrackConfigurationBeginHandler(this.@this.proxy), new GetTrackConfigurationEndHandler(this.@this.proxy), null), new GetTrackConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for SetTrackConfiguration, passing the tuple to BeginSetTrackConfiguration.
    /// </summary>
    [Serializable()]
    internal class SetTrackConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.SetTrackConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetTrackConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.SetTrackConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginSetTrackConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for SetTrackConfiguration, run after the Begin call's callback signals
    /// completion.
    /// </summary>
    [Serializable()]
    internal class SetTrackConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.SetTrackConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetTrackConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// An exception raised by EndSetTrackConfiguration surfaces as the computation's failure.
      /// </summary>
      public override onvif10_recording.SetTrackConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndSetTrackConfiguration(result);
      }
    }

    /// <summary>
    /// Returns the SetTrackConfigurationResponse unchanged as the final async result.
    /// </summary>
    [Serializable()]
    internal class SetTrackConfigurationReturnHandler : FSharpFunc<onvif10_recording.SetTrackConfigurationResponse, FSharpAsync<onvif10_recording.SetTrackConfigurationResponse>> {
      internal SetTrackConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.SetTrackConfigurationResponse> Invoke(onvif10_recording.SetTrackConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.SetTrackConfigurationResponse>(response);
      }
    }

    /// <summary>
    /// Builds the SetTrackConfiguration computation. The request is forwarded as is on each run.
    /// </summary>
    [Serializable()]
    internal class SetTrackConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.SetTrackConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.SetTrackConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.SetTrackConfigurationResponse> Invoke(Unit unitVar) {
        // No cancel action is supplied, and each Invoke creates a new set of handlers around the
        // current proxy.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.SetTrackConfigurationResponse, onvif10_recording.SetTrackConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.SetTrackConfigurationRequest, onvif10_recording.SetTrackConfigurationResponse>(this.request, new SetTrackConfigurationBeginHandler(this.@this.proxy), new SetTrackConfigurationEndHandler(this.@this.proxy), null), new SetTrackConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for CreateRecordingJob, forwarding request, callback and state to
    /// BeginCreateRecordingJob.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingJobBeginHandler : FSharpFunc<Tuple<onvif10_recording.CreateRecordingJobRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateRecordingJobBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.CreateRecordingJobRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginCreateRecordingJob(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for CreateRecordingJob, called with the IAsyncResult from its Begin half.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingJobEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.CreateRecordingJobResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal CreateRecordingJobEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndCreateRecordingJob yields the response. Exceptions from it fail the async computation.
      /// </summary>
      public override onvif10_recording.CreateRecordingJobResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndCreateRecordingJob(result);
      }
    }

    /// <summary>
    /// Returns the CreateRecordingJobResponse inside an async value, unchanged.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingJobReturnHandler : FSharpFunc<onvif10_recording.CreateRecordingJobResponse, FSharpAsync<onvif10_recording.CreateRecordingJobResponse>> {
      internal CreateRecordingJobReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.CreateRecordingJobResponse> Invoke(onvif10_recording.CreateRecordingJobResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.CreateRecordingJobResponse>(response);
      }
    }

    /// <summary>
    /// Builds the CreateRecordingJob computation. Its fields must be assigned before Invoke
    /// dereferences them.
    /// </summary>
    [Serializable()]
    internal class CreateRecordingJobWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.CreateRecordingJobResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.CreateRecordingJobRequest request;
      public override FSharpAsync<onvif10_recording.CreateRecordingJobResponse> Invoke(Unit unitVar) {
        // Starting the returned value twice sends the same request twice, since it is read from
        // the field on each Begin call.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.CreateRecordingJobResponse, onvif10_recording.CreateRecordingJobResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.CreateRecordingJobRequest, onvif10_recording.CreateRecordingJobResponse>(this.request, new CreateRecordingJobBeginHandler(this.@this.proxy), new CreateRecordingJobEndHandler(this.@this.proxy), null), new CreateRecordingJobReturnHandler());
      }
    }

    /// <summary>
    /// The start half for DeleteRecordingJob, calling BeginDeleteRecordingJob with the tuple items
    /// in order.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingJobBeginHandler : FSharpFunc<Tuple<onvif10_recording.DeleteRecordingJobRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteRecordingJobBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.DeleteRecordingJobRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginDeleteRecordingJob(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for DeleteRecordingJob on the same proxy as its Begin half.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingJobEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.DeleteRecordingJobResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal DeleteRecordingJobEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Failures in EndDeleteRecordingJob propagate through the computation unhandled.
      /// </summary>
      public override onvif10_recording.DeleteRecordingJobResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndDeleteRecordingJob(result);
      }
    }

    /// <summary>
    /// Returns the DeleteRecordingJobResponse unchanged for Bind.
    /// </summary>
    [Serializable()]
    internal class DeleteRecordingJobReturnHandler : FSharpFunc<onvif10_recording.DeleteRecordingJobResponse, FSharpAsync<onvif10_recording.DeleteRecordingJobResponse>> {
      internal DeleteRecordingJobReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.DeleteRecordingJobResponse> Invoke(onvif10_recording.DeleteRecordingJobResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.DeleteRecordingJobResponse>(response);
      }
    }

    [Serializable()]
    internal class DeleteRecordingJobWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.DeleteRecordingJobResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.DeleteRecordingJobRequest request;
      public override FSharpAsync<onvif10_recording.DeleteRecordingJobResponse> Invoke(Unit unitVar) {
        // Composes FromBeginEnd and the Return handler through Bind. No remote call happens until
        // the result is started.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.DeleteRecordingJobResponse, onvif10_recording.DeleteRecordingJobResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.DeleteRecordingJobRequest, onvif10_recording.DeleteRecordingJobResponse>(this.request, new DeleteRecordingJobBeginHandler(this.@this.proxy), new DeleteRecordingJobEndHandler(this.@this.proxy), null), new DeleteRecordingJobReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetRecordingJobs. Its IAsyncResult is handed on to
    /// GetRecordingJobsEndHandler.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobsBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetRecordingJobsRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobsBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetRecordingJobsRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetRecordingJobs(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetRecordingJobs, run once the proxy invokes the callback.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobsEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetRecordingJobsResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobsEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndGetRecordingJobs returns the response or throws, and a throw becomes the computation's
      /// failure.
      /// </summary>
      public override onvif10_recording.GetRecordingJobsResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetRecordingJobs(result);
      }
    }

    /// <summary>
    /// Wraps the GetRecordingJobsResponse unchanged in an async value.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobsReturnHandler : FSharpFunc<onvif10_recording.GetRecordingJobsResponse, FSharpAsync<onvif10_recording.GetRecordingJobsResponse>> {
      internal GetRecordingJobsReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetRecordingJobsResponse> Invoke(onvif10_recording.GetRecordingJobsResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetRecordingJobsResponse>(response);
      }
    }

    [Serializable()]
    internal class GetRecordingJobsWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetRecordingJobsResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetRecordingJobsRequest request;
      public override FSharpAsync<onvif10_recording.GetRecordingJobsResponse> Invoke(Unit unitVar) {
        // Each Invoke produces a fresh computation with new handlers and no cancel action.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetRecordingJobsResponse, onvif10_recording.GetRecordingJobsResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetRecordingJobsRequest, onvif10_recording.GetRecordingJobsResponse>(this.request, new GetRecordingJobsBeginHandler(this.@this.proxy), new GetRecordingJobsEndHandler(this.@this.proxy), null), new GetRecordingJobsReturnHandler());
      }
    }

    /// <summary>
    /// The start half for SetRecordingJobConfiguration, forwarding to
    /// BeginSetRecordingJobConfiguration.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.SetRecordingJobConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingJobConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.SetRecordingJobConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginSetRecordingJobConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for SetRecordingJobConfiguration on the proxy that began it.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.SetRecordingJobConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingJobConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Exceptions from EndSetRecordingJobConfiguration surface through the async computation.
      /// </summary>
      public override onvif10_recording.SetRecordingJobConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndSetRecordingJobConfiguration(result);
      }
    }

    /// <summary>
    /// Returns the SetRecordingJobConfigurationResponse unchanged.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobConfigurationReturnHandler : FSharpFunc<onvif10_recording.SetRecordingJobConfigurationResponse, FSharpAsync<onvif10_recording.SetRecordingJobConfigurationResponse>> {
      internal SetRecordingJobConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.SetRecordingJobConfigurationResponse> Invoke(onvif10_recording.SetRecordingJobConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.SetRecordingJobConfigurationResponse>(response);
      }
    }

    [Serializable()]
    internal class SetRecordingJobConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.SetRecordingJobConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.SetRecordingJobConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.SetRecordingJobConfigurationResponse> Invoke(Unit unitVar) {
        // Both handlers take the proxy from the same expression, keeping Begin and End on one
        // proxy instance.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.SetRecordingJobConfigurationResponse, onvif10_recording.SetRecordingJobConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.SetRecordingJobConfigurationRequest, onvif10_recording.SetRecordingJobConfigurationResponse>(this.request, new SetRecordingJobConfigurationBeginHandler(this.@this.proxy), new SetRecordingJobConfigurationEndHandler(this.@this.proxy), null), new SetRecordingJobConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetRecordingJobConfiguration, calling BeginGetRecordingJobConfiguration
    /// with request, callback and state.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobConfigurationBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetRecordingJobConfigurationRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobConfigurationBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetRecordingJobConfigurationRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetRecordingJobConfiguration(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetRecordingJobConfiguration, consuming its Begin half's
    /// IAsyncResult.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobConfigurationEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetRecordingJobConfigurationResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobConfigurationEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndGetRecordingJobConfiguration supplies the response. A throw there fails the
      /// computation.
      /// </summary>
      public override onvif10_recording.GetRecordingJobConfigurationResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetRecordingJobConfiguration(result);
      }
    }

    /// <summary>
    /// Returns the GetRecordingJobConfigurationResponse through Return without changes.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobConfigurationReturnHandler : FSharpFunc<onvif10_recording.GetRecordingJobConfigurationResponse, FSharpAsync<onvif10_recording.GetRecordingJobConfigurationResponse>> {
      internal GetRecordingJobConfigurationReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetRecordingJobConfigurationResponse> Invoke(onvif10_recording.GetRecordingJobConfigurationResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetRecordingJobConfigurationResponse>(response);
      }
    }

    /// <summary>
    /// Builds the GetRecordingJobConfiguration computation. Both fields must be set before Invoke.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobConfigurationWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetRecordingJobConfigurationResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetRecordingJobConfigurationRequest request;
      public override FSharpAsync<onvif10_recording.GetRecordingJobConfigurationResponse> Invoke(Unit unitVar) {
        // Nothing is sent at Invoke time. The Begin call runs only when the returned async value
        // is started.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetRecordingJobConfigurationResponse, onvif10_recording.GetRecordingJobConfigurationResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetRecordingJobConfigurationRequest, onvif10_recording.GetRecordingJobConfigurationResponse>(this.request, new GetRecordingJobConfigurationBeginHandler(this.@this.proxy), new GetRecordingJobConfigurationEndHandler(this.@this.proxy), null), new GetRecordingJobConfigurationReturnHandler());
      }
    }

    /// <summary>
    /// The start half for SetRecordingJobMode, forwarding the tuple to BeginSetRecordingJobMode.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobModeBeginHandler : FSharpFunc<Tuple<onvif10_recording.SetRecordingJobModeRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingJobModeBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.SetRecordingJobModeRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginSetRecordingJobMode(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for SetRecordingJobMode, run after the Begin call's callback fires.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobModeEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.SetRecordingJobModeResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal SetRecordingJobModeEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// Any exception from EndSetRecordingJobMode becomes the async computation's failure.
      /// </summary>
      public override onvif10_recording.SetRecordingJobModeResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndSetRecordingJobMode(result);
      }
    }

    /// <summary>
    /// Returns the SetRecordingJobModeResponse unchanged inside an async value.
    /// </summary>
    [Serializable()]
    internal class SetRecordingJobModeReturnHandler : FSharpFunc<onvif10_recording.SetRecordingJobModeResponse, FSharpAsync<onvif10_recording.SetRecordingJobModeResponse>> {
      internal SetRecordingJobModeReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.SetRecordingJobModeResponse> Invoke(onvif10_recording.SetRecordingJobModeResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.SetRecordingJobModeResponse>(response);
      }
    }

    [Serializable()]
    internal class SetRecordingJobModeWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.SetRecordingJobModeResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.SetRecordingJobModeRequest request;
      public override FSharpAsync<onvif10_recording.SetRecordingJobModeResponse> Invoke(Unit unitVar) {
        // FromBeginEnd is given no cancel action, and Bind passes the finished response to a new
        // Return handler.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.SetRecordingJobModeResponse, onvif10_recording.SetRecordingJobModeResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.SetRecordingJobModeRequest, onvif10_recording.SetRecordingJobModeResponse>(this.request, new SetRecordingJobModeBeginHandler(this.@this.proxy), new SetRecordingJobModeEndHandler(this.@this.proxy), null), new SetRecordingJobModeReturnHandler());
      }
    }

    /// <summary>
    /// The start half for GetRecordingJobState, calling BeginGetRecordingJobState with the tuple
    /// items in order.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobStateBeginHandler : FSharpFunc<Tuple<onvif10_recording.GetRecordingJobStateRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobStateBeginHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<onvif10_recording.GetRecordingJobStateRequest, System.AsyncCallback, object> tupledArg) {
        return this.proxy.BeginGetRecordingJobState(tupledArg.Item1, tupledArg.Item2, tupledArg.Item3);
      }
    }

    /// <summary>
    /// The finishing half for GetRecordingJobState on the proxy that began the call.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobStateEndHandler : FSharpFunc<System.IAsyncResult, onvif10_recording.GetRecordingJobStateResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public onvif10_recording.RecordingPort proxy;
      internal GetRecordingJobStateEndHandler(onvif10_recording.RecordingPort proxy) {
        this.proxy = proxy;
      }
      /// <summary>
      /// EndGetRecordingJobState returns the response. Exceptions from it propagate through the
      /// computation.
      /// </summary>
      public override onvif10_recording.GetRecordingJobStateResponse Invoke(System.IAsyncResult result) {
        return this.proxy.EndGetRecordingJobState(result);
      }
    }

    /// <summary>
    /// Returns the GetRecordingJobStateResponse unchanged as the computation's result.
    /// </summary>
    [Serializable()]
    internal class GetRecordingJobStateReturnHandler : FSharpFunc<onvif10_recording.GetRecordingJobStateResponse, FSharpAsync<onvif10_recording.GetRecordingJobStateResponse>> {
      internal GetRecordingJobStateReturnHandler() {
      }
      public override FSharpAsync<onvif10_recording.GetRecordingJobStateResponse> Invoke(onvif10_recording.GetRecordingJobStateResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<onvif10_recording.GetRecordingJobStateResponse>(response);
      }
    }

    [Serializable()]
    internal class GetRecordingJobStateWorkflow : FSharpFunc<Unit, FSharpAsync<onvif10_recording.GetRecordingJobStateResponse>> {
      public odm.onvif.RecordingAsync @this;
      public onvif10_recording.GetRecordingJobStateRequest request;
      public override FSharpAsync<onvif10_recording.GetRecordingJobStateResponse> Invoke(Unit unitVar) {
        // As with the other workflows, invoking yields a cold async value whose Begin and End
        // halves share one proxy read from @this.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<onvif10_recording.GetRecordingJobStateResponse, onvif10_recording.GetRecordingJobStateResponse>(FSharpAsync.FromBeginEnd<onvif10_recording.GetRecordingJobStateRequest, onvif10_recording.GetRecordingJobStateResponse>(this.request, new GetRecordingJobStateBeginHandler(this.@this.proxy), new GetRecordingJobStateEndHandler(this.@this.proxy), null), new GetRecordingJobStateReturnHandler());
      }
    }

  }
}
#pragma warning restore 1591
