#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Garrolor.MTM.V1 {
  #region Services
  public static partial class ToolOffsetService
  {
    /// <summary>
    /// The service name becomes the first part of every call path, so "GetToolCount" travels as
    /// "/Garrolor.MTM.V1.ToolOffsetService/GetToolCount". Clients and servers must use the same
    /// string, or calls fail to route and come back as Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "Garrolor.MTM.V1.ToolOffsetService";

    /// <summary>
    /// Writes one message into the outgoing payload. Messages that support buffer writing are
    /// written straight into the transport buffer. All others are first turned into a byte array.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // The payload length has to be set before WriteTo, because the buffer writer is sized from
        // it. CalculateSize is therefore called once up front, and the message must not change
        // between this call and the write.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Calling Complete with no argument marks the end of a payload that was already written
        // through the buffer writer. Passing data here as well would send the message twice.
        context.Complete();
        return;
      }
      // This fallback allocates a full byte array for the message and hands it over in one piece.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// A static field of a generic class is set up once for each message type T. The reflection
    /// check below therefore runs only once per type, not on every call.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// This is true only when T implements IBufferMessage. That value decides which parse path is
      /// used in the deserialize helper.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Reads one message from the incoming payload with the parser for T. The parser must belong to
    /// the same message type that the method declares, or the call fails to decode.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Types that support buffer parsing read straight from the received sequence without copying
      // it.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // The fallback copies the whole payload into a new array before parsing, which costs one
      // allocation the size of the message.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// A marshaller is shared by every method that uses the same message type. Empty is the request
    /// of GetToolCount, GetToolSummary and the tool list number call, so changing it affects all
    /// three.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create<global::Google.Protobuf.WellKnownTypes.Empty>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolCountResponse> __Marshaller_Garrolor_MTM_V1_GetToolCountResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolCountResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolCountResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolSummaryResponse> __Marshaller_Garrolor_MTM_V1_GetToolSummaryResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolSummaryResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolSummaryResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolOffsetRequest> __Marshaller_Garrolor_MTM_V1_GetToolOffsetRequest = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolOffsetRequest>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolOffsetRequest.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolOffsetResponse> __Marshaller_Garrolor_MTM_V1_GetToolOffsetResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolOffsetResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolOffsetResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.SetToolOffsetRequest> __Marshaller_Garrolor_MTM_V1_SetToolOffsetRequest = grpc::Marshallers.Create<global::Garrolor.MTM.V1.SetToolOffsetRequest>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.SetToolOffsetRequest.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.SetToolOffsetResponse> __Marshaller_Garrolor_MTM_V1_SetToolOffsetResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.SetToolOffsetResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.SetToolOffsetResponse.Parser));
    /// <summary>
    /// GetNumberResponse is the reply of three methods: the tool list number, the cutting edge
    /// number and the posture number. A change to that message changes all three contracts at once.
    /// </summary>
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetNumberResponse> __Marshaller_Garrolor_MTM_V1_GetNumberResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetNumberResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetNumberResponse.Parser));
    /// <summary>
    /// ToolListNumberRequest is the request of both the cutting edge number call and the
    /// registration number call.
    /// </summary>
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.ToolListNumberRequest> __Marshaller_Garrolor_MTM_V1_ToolListNumberRequest = grpc::Marshallers.Create<global::Garrolor.MTM.V1.ToolListNumberRequest>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.ToolListNumberRequest.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetRegNoResponse> __Marshaller_Garrolor_MTM_V1_GetRegNoResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetRegNoResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetRegNoResponse.Parser));
    /// <summary>
    /// RegNoRequest is shared by six methods: turret, both offset numbers, comment, type and
    /// posture. Its fields must keep meaning the same thing for each of them.
    /// </summary>
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.RegNoRequest> __Marshaller_Garrolor_MTM_V1_RegNoRequest = grpc::Marshallers.Create<global::Garrolor.MTM.V1.RegNoRequest>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.RegNoRequest.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetMountedTurretKindResponse> __Marshaller_Garrolor_MTM_V1_GetMountedTurretKindResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetMountedTurretKindResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetMountedTurretKindResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetOffsetNoResponse> __Marshaller_Garrolor_MTM_V1_GetOffsetNoResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetOffsetNoResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetOffsetNoResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolCommentResponse> __Marshaller_Garrolor_MTM_V1_GetToolCommentResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolCommentResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolCommentResponse.Parser));
    static readonly grpc::Marshaller<global::Garrolor.MTM.V1.GetToolTypeResponse> __Marshaller_Garrolor_MTM_V1_GetToolTypeResponse = grpc::Marshallers.Create<global::Garrolor.MTM.V1.GetToolTypeResponse>(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Garrolor.MTM.V1.GetToolTypeResponse.Parser));

    /// <summary>
    /// Each method descriptor joins a call type, the service name, the method name and the two
    /// marshallers. The method name must match the server's exactly, including case.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolCountResponse> __Method_GetToolCount = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolCountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetToolCount",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_Garrolor_MTM_V1_GetToolCountResponse);

    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolSummaryResponse> __Method_GetToolSummary = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolSummaryResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetToolSummary",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_Garrolor_MTM_V1_GetToolSummaryResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.GetToolOffsetRequest, global::Garrolor.MTM.V1.GetToolOffsetResponse> __Method_GetToolOffset = new grpc::Method<global::Garrolor.MTM.V1.GetToolOffsetRequest, global::Garrolor.MTM.V1.GetToolOffsetResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetToolOffset",
        __Marshaller_Garrolor_MTM_V1_GetToolOffsetRequest,
        __Marshaller_Garrolor_MTM_V1_GetToolOffsetResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.SetToolOffsetRequest, global::Garrolor.MTM.V1.SetToolOffsetResponse> __Method_SetToolOffset = new grpc::Method<global::Garrolor.MTM.V1.SetToolOffsetRequest, global::Garrolor.MTM.V1.SetToolOffsetResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetToolOffset",
        __Marshaller_Garrolor_MTM_V1_SetToolOffsetRequest,
        __Marshaller_Garrolor_MTM_V1_SetToolOffsetResponse);

    /// <summary>
    /// This method takes Empty, so it needs no input. Its number is presumably what
    /// ToolListNumberRequest carries into the cutting edge and registration number calls.
    /// </summary>
    static readonly grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetNumberResponse> __Method_OkumaLatheGetToolListNumber = new grpc::Method<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetNumberResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetToolListNumber",
        __Marshaller_google_protobuf_Empty,
        __Marshaller_Garrolor_MTM_V1_GetNumberResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetNumberResponse> __Method_OkumaLatheGetCuttingEdgeNumber = new grpc::Method<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetNumberResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetCuttingEdgeNumber",
        __Marshaller_Garrolor_MTM_V1_ToolListNumberRequest,
        __Marshaller_Garrolor_MTM_V1_GetNumberResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetRegNoResponse> __Method_OkumaLatheGetRegNo = new grpc::Method<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetRegNoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetRegNo",
        __Marshaller_Garrolor_MTM_V1_ToolListNumberRequest,
        __Marshaller_Garrolor_MTM_V1_GetRegNoResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetMountedTurretKindResponse> __Method_OkumaLatheGetMountedTurretNo = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetMountedTurretKindResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetMountedTurretNo",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetMountedTurretKindResponse);

    /// <summary>
    /// The OffsetNo1 and OffsetNo2 methods share both request and response types. Only the method
    /// name tells them apart on the wire, so swapping the names swaps which value the caller gets.
    /// </summary>
    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse> __Method_OkumaLatheGetOffsetNo1 = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetOffsetNo1",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetOffsetNoResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse> __Method_OkumaLatheGetOffsetNo2 = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetOffsetNo2",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetOffsetNoResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolCommentResponse> __Method_OkumaLatheGetToolComment = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolCommentResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetToolComment",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetToolCommentResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolTypeResponse> __Method_OkumaLatheGetToolType = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolTypeResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetToolType",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetToolTypeResponse);

    static readonly grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetNumberResponse> __Method_OkumaLatheGetToolPostureNumber = new grpc::Method<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetNumberResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OkumaLatheGetToolPostureNumber",
        __Marshaller_Garrolor_MTM_V1_RegNoRequest,
        __Marshaller_Garrolor_MTM_V1_GetNumberResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // This picks the service by its position in the file descriptor. Adding another service
      // ahead of this one would shift index 0 to the wrong service.
      get { return global::Garrolor.MTM.V1.ToolOffsetV1Reflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of ToolOffsetService</summary>
    [grpc::BindServiceMethod(typeof(ToolOffsetService), "BindService")]
    public abstract class ToolOffsetServiceBase {
      /// <summary>
      /// Retrieve the number of tools（Get the number of tools）
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetToolCountResponse> GetToolCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context) {
        // Every base method fails with StatusCode.Unimplemented until a server overrides it. A
        // client calling a method that is not overridden gets that status, never a default
        // response.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Get a summary of all tool offset information（Get a summary of all tool offset information）
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetToolSummaryResponse> GetToolSummary(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Get detailed information of a specified tool（Get detailed information of a specified tool）
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetToolOffsetResponse> GetToolOffset(global::Garrolor.MTM.V1.GetToolOffsetRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// Set tool offset information based on a specified tool number（Set tool offset information based on a specified tool number）
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.SetToolOffsetResponse> SetToolOffset(global::Garrolor.MTM.V1.SetToolOffsetRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetToolListNumber
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolListNumber(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetCuttingEdgeNumber
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetCuttingEdgeNumber(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetRegNo
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetRegNoResponse> OkumaLatheGetRegNo(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetMountedTurretNo
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetMountedTurretKindResponse> OkumaLatheGetMountedTurretNo(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo1
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo1(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo2
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo2(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetToolComment
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetToolCommentResponse> OkumaLatheGetToolComment(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetToolType
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetToolTypeResponse> OkumaLatheGetToolType(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
      /// <summary>
      /// OkumaLatheGetToolPostureNumber
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolPostureNumber(global::Garrolor.MTM.V1.RegNoRequest request, grpc::ServerCallContext context) {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for ToolOffsetService</summary>
    public partial class ToolOffsetServiceClient : grpc::ClientBase<ToolOffsetServiceClient> {
      /// <summary>Creates a new client for ToolOffsetService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ToolOffsetServiceClient(grpc::ChannelBase channel) : base(channel) {
      }
      /// <summary>Creates a new client for ToolOffsetService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ToolOffsetServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker) {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ToolOffsetServiceClient() : base() {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ToolOffsetServiceClient(ClientBaseConfiguration configuration) : base(configuration) {
      }

      /// <summary>
      /// Retrieve the number of tools（Get the number of tools）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolCountResponse GetToolCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        // This overload only packs headers, deadline and cancellation token into CallOptions. A
        // null deadline means the call has no time limit.
        return GetToolCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Retrieve the number of tools（Get the number of tools）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolCountResponse GetToolCount(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        // This blocks the calling thread until the reply or an error arrives. Failures surface as
        // RpcException. The null host makes the call go to the channel's own target.
        return CallInvoker.BlockingUnaryCall(__Method_GetToolCount, null, options, request);
      }
      /// <summary>
      /// Retrieve the number of tools（Get the number of tools）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolCountResponse> GetToolCountAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetToolCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Retrieve the number of tools（Get the number of tools）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolCountResponse> GetToolCountAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        // This returns at once with a call object. The reply, the status or an RpcException comes
        // when that object is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_GetToolCount, null, options, request);
      }
      /// <summary>
      /// Get a summary of all tool offset information（Get a summary of all tool offset information）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolSummaryResponse GetToolSummary(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetToolSummary(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get a summary of all tool offset information（Get a summary of all tool offset information）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolSummaryResponse GetToolSummary(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_GetToolSummary, null, options, request);
      }
      /// <summary>
      /// Get a summary of all tool offset information（Get a summary of all tool offset information）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolSummaryResponse> GetToolSummaryAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetToolSummaryAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get a summary of all tool offset information（Get a summary of all tool offset information）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolSummaryResponse> GetToolSummaryAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_GetToolSummary, null, options, request);
      }
      /// <summary>
      /// Get detailed information of a specified tool（Get detailed information of a specified tool）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolOffsetResponse GetToolOffset(global::Garrolor.MTM.V1.GetToolOffsetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetToolOffset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get detailed information of a specified tool（Get detailed information of a specified tool）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolOffsetResponse GetToolOffset(global::Garrolor.MTM.V1.GetToolOffsetRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_GetToolOffset, null, options, request);
      }
      /// <summary>
      /// Get detailed information of a specified tool（Get detailed information of a specified tool）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolOffsetResponse> GetToolOffsetAsync(global::Garrolor.MTM.V1.GetToolOffsetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return GetToolOffsetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Get detailed information of a specified tool（Get detailed information of a specified tool）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolOffsetResponse> GetToolOffsetAsync(global::Garrolor.MTM.V1.GetToolOffsetRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_GetToolOffset, null, options, request);
      }
      /// <summary>
      /// Set tool offset information based on a specified tool number（Set tool offset information based on a specified tool number）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.SetToolOffsetResponse SetToolOffset(global::Garrolor.MTM.V1.SetToolOffsetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetToolOffset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Set tool offset information based on a specified tool number（Set tool offset information based on a specified tool number）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.SetToolOffsetResponse SetToolOffset(global::Garrolor.MTM.V1.SetToolOffsetRequest request, grpc::CallOptions options) {
        // A write to the tool offsets goes through the same unary path as the reads. Nothing here
        // retries it, so after a failure the caller cannot tell from the status alone whether the
        // server applied the change.
        return CallInvoker.BlockingUnaryCall(__Method_SetToolOffset, null, options, request);
      }
      /// <summary>
      /// Set tool offset information based on a specified tool number（Set tool offset information based on a specified tool number）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.SetToolOffsetResponse> SetToolOffsetAsync(global::Garrolor.MTM.V1.SetToolOffsetRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return SetToolOffsetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Set tool offset information based on a specified tool number（Set tool offset information based on a specified tool number）
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.SetToolOffsetResponse> SetToolOffsetAsync(global::Garrolor.MTM.V1.SetToolOffsetRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_SetToolOffset, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolListNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetToolListNumber(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolListNumber(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolListNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetToolListNumber(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetToolListNumber, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolListNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolListNumberAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolListNumberAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolListNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolListNumberAsync(global::Google.Protobuf.WellKnownTypes.Empty request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetToolListNumber, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetCuttingEdgeNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetCuttingEdgeNumber(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetCuttingEdgeNumber(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetCuttingEdgeNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetCuttingEdgeNumber(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetCuttingEdgeNumber, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetCuttingEdgeNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetCuttingEdgeNumberAsync(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetCuttingEdgeNumberAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetCuttingEdgeNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetCuttingEdgeNumberAsync(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetCuttingEdgeNumber, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetRegNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetRegNoResponse OkumaLatheGetRegNo(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetRegNo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetRegNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetRegNoResponse OkumaLatheGetRegNo(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetRegNo, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetRegNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetRegNoResponse> OkumaLatheGetRegNoAsync(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetRegNoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetRegNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetRegNoResponse> OkumaLatheGetRegNoAsync(global::Garrolor.MTM.V1.ToolListNumberRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetRegNo, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetMountedTurretNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetMountedTurretKindResponse OkumaLatheGetMountedTurretNo(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetMountedTurretNo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetMountedTurretNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetMountedTurretKindResponse OkumaLatheGetMountedTurretNo(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetMountedTurretNo, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetMountedTurretNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetMountedTurretKindResponse> OkumaLatheGetMountedTurretNoAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetMountedTurretNoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetMountedTurretNo
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetMountedTurretKindResponse> OkumaLatheGetMountedTurretNoAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetMountedTurretNo, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo1
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetOffsetNoResponse OkumaLatheGetOffsetNo1(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetOffsetNo1(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo1
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetOffsetNoResponse OkumaLatheGetOffsetNo1(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetOffsetNo1, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo1
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo1Async(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetOffsetNo1Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo1
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo1Async(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetOffsetNo1, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo2
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetOffsetNoResponse OkumaLatheGetOffsetNo2(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetOffsetNo2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo2
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetOffsetNoResponse OkumaLatheGetOffsetNo2(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetOffsetNo2, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo2
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo2Async(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetOffsetNo2Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetOffsetNo2
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetOffsetNoResponse> OkumaLatheGetOffsetNo2Async(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetOffsetNo2, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolComment
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolCommentResponse OkumaLatheGetToolComment(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolComment(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolComment
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolCommentResponse OkumaLatheGetToolComment(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetToolComment, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolComment
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolCommentResponse> OkumaLatheGetToolCommentAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolCommentAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolComment
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolCommentResponse> OkumaLatheGetToolCommentAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetToolComment, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolType
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolTypeResponse OkumaLatheGetToolType(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolType(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolType
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetToolTypeResponse OkumaLatheGetToolType(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetToolType, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolType
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolTypeResponse> OkumaLatheGetToolTypeAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolTypeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolType
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetToolTypeResponse> OkumaLatheGetToolTypeAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetToolType, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolPostureNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetToolPostureNumber(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolPostureNumber(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolPostureNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::Garrolor.MTM.V1.GetNumberResponse OkumaLatheGetToolPostureNumber(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.BlockingUnaryCall(__Method_OkumaLatheGetToolPostureNumber, null, options, request);
      }
      /// <summary>
      /// OkumaLatheGetToolPostureNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolPostureNumberAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return OkumaLatheGetToolPostureNumberAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// OkumaLatheGetToolPostureNumber
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::Garrolor.MTM.V1.GetNumberResponse> OkumaLatheGetToolPostureNumberAsync(global::Garrolor.MTM.V1.RegNoRequest request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_OkumaLatheGetToolPostureNumber, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ToolOffsetServiceClient NewInstance(ClientBaseConfiguration configuration) {
        // ClientBase uses this to build a copy of the client with changed configuration, for
        // example a different host. A subclass that adds state must override this too, or copies
        // lose that state.
        return new ToolOffsetServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ToolOffsetServiceBase serviceImpl)
    {
      // Only methods added here are routed to the implementation. A method left out answers
      // Unimplemented even if the implementation overrides it.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetToolCount, serviceImpl.GetToolCount)
          .AddMethod(__Method_GetToolSummary, serviceImpl.GetToolSummary)
          .AddMethod(__Method_GetToolOffset, serviceImpl.GetToolOffset)
          .AddMethod(__Method_SetToolOffset, serviceImpl.SetToolOffset)
          .AddMethod(__Method_OkumaLatheGetToolListNumber, serviceImpl.OkumaLatheGetToolListNumber)
          .AddMethod(__Method_OkumaLatheGetCuttingEdgeNumber, serviceImpl.OkumaLatheGetCuttingEdgeNumber)
          .AddMethod(__Method_OkumaLatheGetRegNo, serviceImpl.OkumaLatheGetRegNo)
          .AddMethod(__Method_OkumaLatheGetMountedTurretNo, serviceImpl.OkumaLatheGetMountedTurretNo)
          .AddMethod(__Method_OkumaLatheGetOffsetNo1, serviceImpl.OkumaLatheGetOffsetNo1)
          .AddMethod(__Method_OkumaLatheGetOffsetNo2, serviceImpl.OkumaLatheGetOffsetNo2)
          .AddMethod(__Method_OkumaLatheGetToolComment, serviceImpl.OkumaLatheGetToolComment)
          .AddMethod(__Method_OkumaLatheGetToolType, serviceImpl.OkumaLatheGetToolType)
          .AddMethod(__Method_OkumaLatheGetToolPostureNumber, serviceImpl.OkumaLatheGetToolPostureNumber).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ToolOffsetServiceBase serviceImpl)
    {
      // A null implementation still registers every method, but with no handler. That suits
      // binders that need only the method descriptors. Each line must pair a descriptor with the
      // handler of the same method, since a mismatched pair would not compile if the types differ,
      // and would route to the wrong handler if they match.
      serviceBinder.AddMethod(__Method_GetToolCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolCountResponse>(serviceImpl.GetToolCount));
      serviceBinder.AddMethod(__Method_GetToolSummary, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetToolSummaryResponse>(serviceImpl.GetToolSummary));
      serviceBinder.AddMethod(__Method_GetToolOffset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.GetToolOffsetRequest, global::Garrolor.MTM.V1.GetToolOffsetResponse>(serviceImpl.GetToolOffset));
      serviceBinder.AddMethod(__Method_SetToolOffset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.SetToolOffsetRequest, global::Garrolor.MTM.V1.SetToolOffsetResponse>(serviceImpl.SetToolOffset));
      serviceBinder.AddMethod(__Method_OkumaLatheGetToolListNumber, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Google.Protobuf.WellKnownTypes.Empty, global::Garrolor.MTM.V1.GetNumberResponse>(serviceImpl.OkumaLatheGetToolListNumber));
      serviceBinder.AddMethod(__Method_OkumaLatheGetCuttingEdgeNumber, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetNumberResponse>(serviceImpl.OkumaLatheGetCuttingEdgeNumber));
      serviceBinder.AddMethod(__Method_OkumaLatheGetRegNo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.ToolListNumberRequest, global::Garrolor.MTM.V1.GetRegNoResponse>(serviceImpl.OkumaLatheGetRegNo));
      // The turret method answers with GetMountedTurretKindResponse, although its name ends in
      // "No". Callers should read the response type, not the name.
      serviceBinder.AddMethod(__Method_OkumaLatheGetMountedTurretNo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetMountedTurretKindResponse>(serviceImpl.OkumaLatheGetMountedTurretNo));
      serviceBinder.AddMethod(__Method_OkumaLatheGetOffsetNo1, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse>(serviceImpl.OkumaLatheGetOffsetNo1));
      serviceBinder.AddMethod(__Method_OkumaLatheGetOffsetNo2, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetOffsetNoResponse>(serviceImpl.OkumaLatheGetOffsetNo2));
      serviceBinder.AddMethod(__Method_OkumaLatheGetToolComment, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolCommentResponse>(serviceImpl.OkumaLatheGetToolComment));
      serviceBinder.AddMethod(__Method_OkumaLatheGetToolType, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetToolTypeResponse>(serviceImpl.OkumaLatheGetToolType));
      serviceBinder.AddMethod(__Method_OkumaLatheGetToolPostureNumber, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Garrolor.MTM.V1.RegNoRequest, global::Garrolor.MTM.V1.GetNumberResponse>(serviceImpl.OkumaLatheGetToolPostureNumber));
    }

  }
  #endregion

}
#endregion Designer generated code
