/*
 * Wraps the device proxy's paired Begin/End certificate calls as F# async workflows for seven
 * operations: listing certificates, reading and setting their status, deleting and loading them,
 * and reading and setting the client-certificate mode. For each operation a workflow object holds
 * the DeviceAsync instance and any input, and its Invoke builds the request. It then passes the
 * request to FSharpAsync.FromBeginEnd along with a Begin function and an End function, both built
 * from @this.proxy. When the returned async runs, the Begin function starts the call with the
 * callback FromBeginEnd supplies, and the End function collects the response once it completes. A
 * shared result selector, bound after that, turns the response into the workflow's value: reads
 * yield an array or a bool from one response field, and writes drop the response and yield unit.
 */
namespace App.Onvif.ChannelFactories {
  using System;
  using Microsoft.FSharp.Control;
  using Microsoft.FSharp.Core;
  using onvif10_device;
  using services = onvif.services;

    internal static partial class CertificateOperations {
    /// <summary>
    /// Begin half of the certificate listing. FromBeginEnd calls it with the request, its own
    /// completion callback and a state object, and the IAsyncResult it returns is what
    /// GetCertificatesEnd later receives.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesBegin : FSharpFunc<Tuple<GetCertificatesRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      /// <summary>
      /// Marked as non-user code so the debugger steps over it.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<GetCertificatesRequest,System.AsyncCallback,object> tupledArg) {
        // An F# function takes a single argument, so FromBeginEnd hands over the request, callback
        // and state as one tuple, which is unpacked here.
        GetCertificatesRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        // The callback must be passed through unchanged, because it is how the async learns that
        // the device call has finished and resumes. The state object is forwarded as given.
        return proxy.BeginGetCertificates(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the listing. It receives the IAsyncResult produced by GetCertificatesBegin, so
    /// it has to be built with the same proxy that began the call. Any exception EndGetCertificates
    /// throws surfaces as a failure of the async.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesEnd : FSharpFunc<System.IAsyncResult, GetCertificatesResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override GetCertificatesResponse Invoke(System.IAsyncResult result) {
        return proxy.EndGetCertificates(result);
      }
    }
    /// <summary>
    /// Turns the listing response into the workflow's result. It holds no state, so one shared
    /// instance serves every call.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesResultSelector : FSharpFunc<GetCertificatesResponse, FSharpAsync<services.Certificate[]>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesResultSelector() {
      }
      public override FSharpAsync<services.Certificate[]> Invoke(GetCertificatesResponse response) {
        // Only NvtCertificate is kept, and it is passed through as is. A null array in the
        // response therefore reaches the caller as null, not as an empty array.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<services.Certificate[]>(response.NvtCertificate);
      }
      /// <summary>
      /// Created once for the class. The workflow uses this instance instead of allocating a
      /// selector on each Invoke.
      /// </summary>
      internal static readonly GetCertificatesResultSelector Instance = new GetCertificatesResultSelector();
    }
    /// <summary>
    /// Entry point for listing certificates. The request carries no fields, and the result is the
    /// certificate array picked out by the selector.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesWorkflow : FSharpFunc<Unit, FSharpAsync<services.Certificate[]>> {
      /// <summary>
      /// Never set in this class, so it must be assigned before Invoke. Otherwise reading its proxy
      /// throws NullReferenceException.
      /// </summary>
      public odm.onvif.DeviceAsync @this;
      public override FSharpAsync<services.Certificate[]> Invoke(Unit unitVar) {
        // The request is built during Invoke. If the returned async is run twice, both runs send
        // this same request object.
        GetCertificatesRequest getCertificatesRequest = new GetCertificatesRequest();
        // Nothing is sent during Invoke: FromBeginEnd calls the Begin function only when the async
        // starts, and Bind then feeds the response to the selector. The null last argument means
        // no cancel action is given, so no code runs on cancellation to stop the Begin call
        // already in flight.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<GetCertificatesResponse, services.Certificate[]>(FSharpAsync.FromBeginEnd<GetCertificatesRequest, GetCertificatesResponse>(getCertificatesRequest, new GetCertificatesBegin(@this.proxy), new GetCertificatesEnd(@this.proxy), null), GetCertificatesResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for reading per-certificate status. It follows the same tuple-unpacking pattern
    /// as the listing and is completed by GetCertificatesStatusEnd.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesStatusBegin : FSharpFunc<Tuple<GetCertificatesStatusRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesStatusBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<GetCertificatesStatusRequest,System.AsyncCallback,object> tupledArg) {
        GetCertificatesStatusRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        // The callback from FromBeginEnd goes straight through, so the async resumes when the
        // status call completes.
        return proxy.BeginGetCertificatesStatus(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the status read. Exceptions from EndGetCertificatesStatus fail the async just as
    /// they do for the listing.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesStatusEnd : FSharpFunc<System.IAsyncResult, GetCertificatesStatusResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesStatusEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override GetCertificatesStatusResponse Invoke(System.IAsyncResult result) {
        return proxy.EndGetCertificatesStatus(result);
      }
    }
    /// <summary>
    /// Maps the status response to its array and holds no state. One shared instance is used by
    /// every status-read workflow.
    /// </summary>
    [System.Serializable]
    internal sealed class GetCertificatesStatusResultSelector : FSharpFunc<GetCertificatesStatusResponse, FSharpAsync<services.CertificateStatus[]>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetCertificatesStatusResultSelector() {
      }
      public override FSharpAsync<services.CertificateStatus[]> Invoke(GetCertificatesStatusResponse response) {
        // CertificateStatus is returned unchanged, including when it is null.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<services.CertificateStatus[]>(response.CertificateStatus);
      }
      internal static readonly GetCertificatesStatusResultSelector Instance = new GetCertificatesStatusResultSelector();
    }
    [System.Serializable]
    internal sealed class GetCertificatesStatusWorkflow : FSharpFunc<Unit, FSharpAsync<services.CertificateStatus[]>> {
      public odm.onvif.DeviceAsync @this;
      public override FSharpAsync<services.CertificateStatus[]> Invoke(Unit unitVar) {
        GetCertificatesStatusRequest getCertificatesStatusRequest = new GetCertificatesStatusRequest();
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<GetCertificatesStatusResponse, services.CertificateStatus[]>(FSharpAsync.FromBeginEnd<GetCertificatesStatusRequest, GetCertificatesStatusResponse>(getCertificatesStatusRequest, new GetCertificatesStatusBegin(@this.proxy), new GetCertificatesStatusEnd(@this.proxy), null), GetCertificatesStatusResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for writing certificate statuses. The request it forwards has already been filled
    /// by SetCertificatesStatusWorkflow.
    /// </summary>
    [System.Serializable]
    internal sealed class SetCertificatesStatusBegin : FSharpFunc<Tuple<SetCertificatesStatusRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetCertificatesStatusBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<SetCertificatesStatusRequest,System.AsyncCallback,object> tupledArg) {
        SetCertificatesStatusRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        return proxy.BeginSetCertificatesStatus(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the status write. Its response is handed to a selector that ignores it.
    /// </summary>
    [System.Serializable]
    internal sealed class SetCertificatesStatusEnd : FSharpFunc<System.IAsyncResult, SetCertificatesStatusResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetCertificatesStatusEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override SetCertificatesStatusResponse Invoke(System.IAsyncResult result) {
        return proxy.EndSetCertificatesStatus(result);
      }
    }
    /// <summary>
    /// Write operations carry no data back. The response is ignored, and Return(null) yields unit,
    /// because F# represents unit as null.
    /// </summary>
    [System.Serializable]
    internal sealed class SetCertificatesStatusResultSelector : FSharpFunc<SetCertificatesStatusResponse, FSharpAsync<Unit>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetCertificatesStatusResultSelector() {
      }
      public override FSharpAsync<Unit> Invoke(SetCertificatesStatusResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
      internal static readonly SetCertificatesStatusResultSelector Instance = new SetCertificatesStatusResultSelector();
    }
    [System.Serializable]
    internal sealed class SetCertificatesStatusWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public odm.onvif.DeviceAsync @this;
      /// <summary>
      /// Read only when Invoke runs. Assigning a new array afterwards does not change a request or
      /// async that has already been built.
      /// </summary>
      public services.CertificateStatus[] certificateStatuses;
      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        SetCertificatesStatusRequest setCertificatesStatusRequest = new SetCertificatesStatusRequest();
        // No check is made here, so an empty or null array is placed into the request as it
        // stands.
        setCertificatesStatusRequest.CertificateStatus = certificateStatuses;
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<SetCertificatesStatusResponse, Unit>(FSharpAsync.FromBeginEnd<SetCertificatesStatusRequest, SetCertificatesStatusResponse>(setCertificatesStatusRequest, new SetCertificatesStatusBegin(@this.proxy), new SetCertificatesStatusEnd(@this.proxy), null), SetCertificatesStatusResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for removing certificates. The request it forwards holds the IDs to delete.
    /// </summary>
    [System.Serializable]
    internal sealed class DeleteCertificatesBegin : FSharpFunc<Tuple<DeleteCertificatesRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DeleteCertificatesBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<DeleteCertificatesRequest,System.AsyncCallback,object> tupledArg) {
        DeleteCertificatesRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        return proxy.BeginDeleteCertificates(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the delete. Its result matters only for completion and errors, since the
    /// selector drops it.
    /// </summary>
    [System.Serializable]
    internal sealed class DeleteCertificatesEnd : FSharpFunc<System.IAsyncResult, DeleteCertificatesResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DeleteCertificatesEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override DeleteCertificatesResponse Invoke(System.IAsyncResult result) {
        return proxy.EndDeleteCertificates(result);
      }
    }
    /// <summary>
    /// Like the other write selectors, it discards the response and yields unit.
    /// </summary>
    [System.Serializable]
    internal sealed class DeleteCertificatesResultSelector : FSharpFunc<DeleteCertificatesResponse, FSharpAsync<Unit>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal DeleteCertificatesResultSelector() {
      }
      public override FSharpAsync<Unit> Invoke(DeleteCertificatesResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
      internal static readonly DeleteCertificatesResultSelector Instance = new DeleteCertificatesResultSelector();
    }
    [System.Serializable]
    internal sealed class DeleteCertificatesWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public odm.onvif.DeviceAsync @this;
      public string[] certificateIds;
      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        DeleteCertificatesRequest deleteCertificatesRequest = new DeleteCertificatesRequest();
        // The ID array goes into the request unchecked, so null or empty input is sent as given.
        deleteCertificatesRequest.CertificateID = certificateIds;
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<DeleteCertificatesResponse, Unit>(FSharpAsync.FromBeginEnd<DeleteCertificatesRequest, DeleteCertificatesResponse>(deleteCertificatesRequest, new DeleteCertificatesBegin(@this.proxy), new DeleteCertificatesEnd(@this.proxy), null), DeleteCertificatesResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for uploading certificates to the device, using the same tuple-unpacking pattern
    /// as the other operations.
    /// </summary>
    [System.Serializable]
    internal sealed class LoadCertificatesBegin : FSharpFunc<Tuple<LoadCertificatesRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LoadCertificatesBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<LoadCertificatesRequest,System.AsyncCallback,object> tupledArg) {
        LoadCertificatesRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        return proxy.BeginLoadCertificates(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the upload. A failing EndLoadCertificates fails the async, and a successful one
    /// leads to unit.
    /// </summary>
    [System.Serializable]
    internal sealed class LoadCertificatesEnd : FSharpFunc<System.IAsyncResult, LoadCertificatesResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LoadCertificatesEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override LoadCertificatesResponse Invoke(System.IAsyncResult result) {
        return proxy.EndLoadCertificates(result);
      }
    }
    /// <summary>
    /// Ignores the upload response and yields unit.
    /// </summary>
    [System.Serializable]
    internal sealed class LoadCertificatesResultSelector : FSharpFunc<LoadCertificatesResponse, FSharpAsync<Unit>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal LoadCertificatesResultSelector() {
      }
      public override FSharpAsync<Unit> Invoke(LoadCertificatesResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
      internal static readonly LoadCertificatesResultSelector Instance = new LoadCertificatesResultSelector();
    }
    [System.Serializable]
    internal sealed class LoadCertificatesWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>> {
      public odm.onvif.DeviceAsync @this;
      public services.Certificate[] certificates;
      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        LoadCertificatesRequest loadCertificatesRequest = new LoadCertificatesRequest();
        // The request field is spelled NVTCertificate, while the listing response reads
        // NvtCertificate, so the two names are not interchangeable.
        loadCertificatesRequest.NVTCertificate = certificates;
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<LoadCertificatesResponse, Unit>(FSharpAsync.FromBeginEnd<LoadCertificatesRequest, LoadCertificatesResponse>(loadCertificatesRequest, new LoadCertificatesBegin(@this.proxy), new LoadCertificatesEnd(@this.proxy), null), LoadCertificatesResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for reading whether the device requires client certificates.
    /// </summary>
    [System.Serializable]
    internal sealed class GetClientCertificateModeBegin : FSharpFunc<Tuple<GetClientCertificateModeRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetClientCertificateModeBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<GetClientCertificateModeRequest,System.AsyncCallback,object> tupledArg) {
        GetClientCertificateModeRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        return proxy.BeginGetClientCertificateMode(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the mode read. It passes the full response on to
    /// GetClientCertificateModeResultSelector.
    /// </summary>
    [System.Serializable]
    internal sealed class GetClientCertificateModeEnd : FSharpFunc<System.IAsyncResult, GetClientCertificateModeResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetClientCertificateModeEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override GetClientCertificateModeResponse Invoke(System.IAsyncResult result) {
        return proxy.EndGetClientCertificateMode(result);
      }
    }
    /// <summary>
    /// Extracts the mode flag from the response. It holds no state and is shared through Instance.
    /// </summary>
    [System.Serializable]
    internal sealed class GetClientCertificateModeResultSelector : FSharpFunc<GetClientCertificateModeResponse, FSharpAsync<bool>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal GetClientCertificateModeResultSelector() {
      }
      public override FSharpAsync<bool> Invoke(GetClientCertificateModeResponse response) {
        // Enabled is a bool, so it can never be null, and a successful read always yields true or
        // false.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<bool>(response.Enabled);
      }
      internal static readonly GetClientCertificateModeResultSelector Instance = new GetClientCertificateModeResultSelector();
    }
    /// <summary>
    /// Reads the client-certificate mode with an empty request. The async yields the flag from the
    /// selector.
    /// </summary>
    [System.Serializable]
    internal sealed class GetClientCertificateModeWorkflow : FSharpFunc<Unit, FSharpAsync<bool>> {
      public odm.onvif.DeviceAsync @this;
      public override FSharpAsync<bool> Invoke(Unit unitVar) {
        GetClientCertificateModeRequest getClientCertificateModeRequest = new GetClientCertificateModeRequest();
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<GetClientCertificateModeResponse, bool>(FSharpAsync.FromBeginEnd<GetClientCertificateModeRequest, GetClientCertificateModeResponse>(getClientCertificateModeRequest, new GetClientCertificateModeBegin(@this.proxy), new GetClientCertificateModeEnd(@this.proxy), null), GetClientCertificateModeResultSelector.Instance);
      }
    }
    /// <summary>
    /// Begin half for switching the mode. It pairs with SetClientCertificateModeEnd, which must use
    /// the same proxy.
    /// </summary>
    [System.Serializable]
    internal sealed class SetClientCertificateModeBegin : FSharpFunc<Tuple<SetClientCertificateModeRequest, System.AsyncCallback, object>, System.IAsyncResult> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetClientCertificateModeBegin(Device proxy) {
        this.proxy = proxy;
      }
      public override System.IAsyncResult Invoke(Tuple<SetClientCertificateModeRequest,System.AsyncCallback,object> tupledArg) {
        SetClientCertificateModeRequest request = tupledArg.Item1;
        System.AsyncCallback callback = tupledArg.Item2;
        object state = tupledArg.Item3;
        return proxy.BeginSetClientCertificateMode(request, callback, state);
      }
    }
    /// <summary>
    /// End half of the mode write. Its response is only awaited, never read.
    /// </summary>
    [System.Serializable]
    internal sealed class SetClientCertificateModeEnd : FSharpFunc<System.IAsyncResult, SetClientCertificateModeResponse> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Device proxy;
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetClientCertificateModeEnd(Device proxy) {
        this.proxy = proxy;
      }
      public override SetClientCertificateModeResponse Invoke(System.IAsyncResult result) {
        return proxy.EndSetClientCertificateMode(result);
      }
    }
    /// <summary>
    /// Yields unit, like the other write selectors.
    /// </summary>
    [System.Serializable]
    internal sealed class SetClientCertificateModeResultSelector : FSharpFunc<SetClientCertificateModeResponse, FSharpAsync<Unit>> {
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      internal SetClientCertificateModeResultSelector() {
      }
      public override FSharpAsync<Unit> Invoke(SetClientCertificateModeResponse response) {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null);
      }
      internal static readonly SetClientCertificateModeResultSelector Instance = new SetClientCertificateModeResultSelector();
    }
    /// <summary>
    /// Turns the client-certificate requirement on or off and yields unit once the device has
    /// answered.
    /// </summary>
    [System.Serializable]
    internal sealed class SetClientCertificateModeWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>> {
      /// <summary>
      /// Must be assigned before Invoke, because its proxy is read there to build both halves of
      /// the call.
      /// </summary>
      public odm.onvif.DeviceAsync @this;
      /// <summary>
      /// Defaults to false, so a workflow whose enabled field is never assigned turns the
      /// requirement off.
      /// </summary>
      public bool enabled;
      public override FSharpAsync<Unit> Invoke(Unit unitVar) {
        SetClientCertificateModeRequest setClientCertificateModeRequest = new SetClientCertificateModeRequest();
        // The flag is copied into the request during Invoke. Changing enabled afterwards does not
        // affect an async that has already been built.
        setClientCertificateModeRequest.Enabled = enabled;
        // Uses the same lazy Begin/End binding as the listing workflow. The device sees the
        // request only when the returned async is started.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<SetClientCertificateModeResponse, Unit>(FSharpAsync.FromBeginEnd<SetClientCertificateModeRequest, SetClientCertificateModeResponse>(setClientCertificateModeRequest, new SetClientCertificateModeBegin(@this.proxy), new SetClientCertificateModeEnd(@this.proxy), null), SetClientCertificateModeResultSelector.Instance);
      }
    }
  }
}
