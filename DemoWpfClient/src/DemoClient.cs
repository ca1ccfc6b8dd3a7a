/*
 * Open builds one channel and both generated service clients, and has to run before any other
 * call. Unary calls pass through Call or CallAsync, which turn an RpcException or IOException into
 * a logged line plus a fallback reply built by the caller's lambda. Succeeded then logs the
 * ErrInfo of a reply the server marked failed. Server streams run in ReadStream, and their replies
 * are posted to the UI thread by OnUI, into the infos list or the MainViewModel. Uploads split
 * files with SendChunks. Close cancels the token shared by the streaming calls before shutting the
 * channel down.
 */
namespace DemoWpfClient
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Threading;
    using GalaSoft.MvvmLight.Ioc;
    using GalaSoft.MvvmLight.Threading;
    using Garrolor.MTM.V1;
    using Google.Protobuf;
    using Google.Protobuf.WellKnownTypes;
    using Grpc.Core;

    /// <summary>
    /// Client of the MTM server's MTMService and ToolOffsetService over one channel. Failures are
    /// written to the Infos it is given, never thrown: a failed call returns an empty result. The
    /// replies of the status, message and move streams go to the MainViewModel that MainWindow
    /// registered, on the UI thread.
    /// </summary>
    public class DemoClient
    {
        /// <summary>
        /// Largest file slice per streamed upload message, 65536 bytes.
        /// </summary>
        const int ChunkSize = 64 * 1024;
        /// <summary>
        /// One request instance shared by every rpc that takes no arguments.
        /// </summary>
        static readonly Empty Empty = new Empty();

        readonly string _ip;
        readonly int _port;
        readonly ObservableCollection<string> _infos;
        /// <summary>
        /// Cancels the running streams on Close.
        /// </summary>
        readonly CancellationTokenSource _closing = new CancellationTokenSource();
        /// <summary>
        /// Set only by Open; the call methods use them without a null check, so Open must come
        /// first.
        /// </summary>
        Channel _channel;
        MTMService.MTMServiceClient _client;
        ToolOffsetService.ToolOffsetServiceClient _toolClient;

        /// <summary>
        /// Only stores the address and the infos list; Open builds the channel.
        /// </summary>
        public DemoClient(string ip, int port, ObservableCollection<string> infos)
        {
            _ip = ip;
            _port = port;
            _infos = infos;
        }

        public void Open()
        {
            // Plain-text connection without TLS. Grpc.Core connects lazily, so a bad address or
            // port shows up only as a failed call later, not here.
            _channel = new Channel(_ip, _port, ChannelCredentials.Insecure);
            // Both clients share this one channel, so shutting it down ends calls of both
            // services.
            _client = new MTMService.MTMServiceClient(_channel);
            _toolClient = new ToolOffsetService.ToolOffsetServiceClient(_channel);
        }

        public void Close()
        {
            // Cancelling first sets IsCancellationRequested before the streams fail, so ReadStream
            // drops their cancellation errors instead of logging them.
            _closing.Cancel();
            // The shutdown task is not awaited, so Close returns while the channel may still be
            // closing.
            _channel.ShutdownAsync();
        }

        /// <summary>
        /// Runs action later on the UI thread that MainViewModel initialised DispatcherHelper on.
        /// </summary>
        static void OnUI(Action action)
        {
            // BeginInvoke only queues the action and returns, so callers on any thread never wait
            // for the UI; actions of equal priority run in the order queued.
            DispatcherHelper.UIDispatcher.BeginInvoke(DispatcherPriority.Normal, action);
        }

        void Log(string msg)
        {
            // Adding through the dispatcher keeps every change of infos on the UI thread, where a
            // collection bound in WPF has to be changed.
            OnUI(() => _infos.Add(msg));
        }

        static void OnViewModel(Action<MainViewModel> action)
        {
            // The view model is looked up when the action runs on the UI thread, not when it is
            // queued.
            OnUI(() => action(SimpleIoc.Default.GetInstance<MainViewModel>()));
        }

        /// <summary>
        /// Runs a call; when it fails, or a file it reads or writes does, it logs "name failed:
        /// detail" and returns what failed makes of the detail.
        /// </summary>
        T Call<T>(string name, Func<T> call, Func<string, T> failed)
        {
            // Exceptions of any other type pass through to the caller unchanged.
            try
            {
                return call();
            }
            catch (Exception ex) when (ex is RpcException || ex is IOException)
            {
                return Failed(name, ex, failed);
            }
        }

        async Task<T> CallAsync<T>(string name, Func<Task<T>> call, Func<string, T> failed)
        {
            try
            {
                // Awaiting inside the try lets the filter also catch failures that arrive when the
                // task completes, not only ones thrown while starting the call.
                return await call();
            }
            catch (Exception ex) when (ex is RpcException || ex is IOException)
            {
                return Failed(name, ex, failed);
            }
        }

        T Failed<T>(string name, Exception ex, Func<string, T> failed)
        {
            // An RpcException gives its status detail, any other exception its message; an upload
            // of a missing file, for example, logs "UploadFile failed:" followed by the
            // FileNotFoundException's message.
            var detail = (ex as RpcException)?.Status.Detail ?? ex.Message;
            Log($"{name} failed: {detail}");
            // The fallback sees the same detail, so callers such as the uploads can return it as
            // their result.
            return failed(detail);
        }

        /// <summary>
        /// Logs the ErrInfo of a reply that has failed and tells whether it succeeded. A failed call
        /// has been logged already and its empty reply has no ErrInfo.
        /// </summary>
        bool Succeeded(bool isSuccess, string errInfo)
        {
            // A failed reply without ErrInfo logs nothing here, and the result is still false.
            if (!isSuccess && errInfo != string.Empty)
            {
                Log(errInfo);
            }
            return isSuccess;
        }

        /// <summary>
        /// Reads a server stream until it ends or Close.
        /// </summary>
        async Task ReadStream<T>(string name, AsyncServerStreamingCall<T> call, Action<T> onReply)
        {
            try
            {
                // Disposing the call on every way out cancels it if the server has not finished.
                using (call)
                {
                    // No token is passed because the call itself was started with the closing
                    // token; Close ends the read by making MoveNext throw an RpcException.
                    while (await call.ResponseStream.MoveNext(CancellationToken.None))
                    {
                        // onReply runs wherever the await resumed, which need not be the UI
                        // thread; the handlers here post UI work through OnUI. An exception from
                        // onReply ends the loop and faults the returned task.
                        onReply(call.ResponseStream.Current);
                    }
                }
            }
            catch (RpcException ex) when (!_closing.IsCancellationRequested)
            {
                Log($"{name} failed: {ex.Status.Detail}");
            }
            catch (RpcException)
            {
            }
        }

        /// <summary>
        /// Sends a file in chunks; write gets each chunk and whether it is the last.
        /// </summary>
        static async Task SendChunks(byte[] data, Func<ByteString, bool, Task> write)
        {
            // With 150000 bytes, slices start at 0, 65536 and 131072; the third is 18928 bytes and
            // the only one marked last. Empty data still sends one empty slice marked last, so an
            // end marker is always sent.
            for (int start = 0; ; start += ChunkSize)
            {
                var eof = start + ChunkSize >= data.Length;
                // Each slice is copied into its own ByteString and its write is awaited before the
                // next, so only one write is in flight at a time.
                await write(ByteString.CopyFrom(data, start, Math.Min(ChunkSize, data.Length - start)), eof);
                if (eof)
                {
                    return;
                }
            }
        }

        public async Task<Tuple<string, string, string>> GetVersion()
        {
            // On failure the reply holds protobuf's default empty strings, so the tuple is three
            // empty strings.
            var reply = await CallAsync("GetVersion", () => _client.GetVersionAsync(Empty).ResponseAsync, _ => new GetVersionResponse());
            return Tuple.Create(reply.MTMNetVersion, reply.CNCApiVersion, reply.NCGageVersion);
        }

        public async Task<string> GetCNCType()
        {
            // Returns an empty string when the call failed.
            return (await CallAsync("GetCNCType", () => _client.GetCNCTypeAsync(Empty).ResponseAsync, _ => new GetCNCTypeResponse())).CNCTypeName;
        }

        public async Task<string> GetCNCModel()
        {
            return (await CallAsync("GetCNCModel", () => _client.GetCNCModelAsync(Empty).ResponseAsync, _ => new GetCNCModelResponse())).CNCModelName;
        }

        public async Task<List<AxisItem>> GetAxis()
        {
            // Logged under the rpc name GetAxisInfo; a failed call yields an empty list.
            return (await CallAsync("GetAxisInfo", () => _client.GetAxisInfoAsync(Empty).ResponseAsync, _ => new GetAxisResponse())).AxisData.ToList();
        }

        public Task GetMachineStatusAsync()
        {
            // The streaming call starts now with the closing token; the returned task ends when
            // the server ends the stream, when the stream fails, or when Close runs.
            return ReadStream("GetMachineStatus", _client.GetMachineStatus(Empty, cancellationToken: _closing.Token), reply =>
            {
                // Only a non-empty alarm text is logged; the status is still pushed for every
                // reply.
                if (!string.IsNullOrEmpty(reply.AlarmInfo))
                {
                    Log(reply.AlarmInfo);
                }
                // ToString gives the enum member's name, such as MachineIdle, and that text is
                // what the view model receives.
                OnViewModel(vm => vm.MachineStatus = reply.State.ToString());
            });
        }

        public Task GetProgramStatusAsync()
        {
            return ReadStream("GetProgramStatus", _client.GetProgramStatus(Empty, cancellationToken: _closing.Token), reply =>
            {
                if (!string.IsNullOrEmpty(reply.ExecErrInfo))
                {
                    Log(reply.ExecErrInfo);
                }
                // Both values are set in the same UI action, one reply at a time.
                OnViewModel(vm =>
                {
                    vm.ProgramStatus = reply.State.ToString();
                    vm.ProgramName = reply.ProgramName;
                });
            });
        }

        public Task GetMsgResultAsync()
        {
            // Each answer is passed on with the fixed arguments false and an empty string beside
            // its id, input value and clicked button.
            return ReadStream("GetMsgResult", _client.GetMsgResult(Empty, cancellationToken: _closing.Token), reply =>
                OnViewModel(vm => vm.UpdateMsgResultDataGridView(false, reply.MsgId, string.Empty, reply.InputValue, reply.ClickedButton)));
        }

        public bool SendMsg(MsgType type, MsgStyle style, string text, string inputName, out string errInfo, out ulong msgId)
        {
            var request = new SendMsgRequest { Type = type, Style = style, MessageText = text, InputName = inputName };
            // Blocking unary call. On failure the reply carries the error detail as ErrInfo, MsgId
            // 0 and IsSuccess false.
            var reply = Call("SendMsg", () => _client.SendMsg(request), detail => new SendMsgResponse { ErrInfo = detail });
            // The ErrInfo of a reply the server failed goes to the caller through errInfo rather
            // than to the log.
            errInfo = reply.ErrInfo;
            msgId = reply.MsgId;
            return reply.IsSuccess;
        }

        public async Task<List<MachineAxisItem>> ReadPositionAsync()
        {
            // Empty list when the call failed.
            return (await CallAsync("ReadPosition", () => _client.ReadPositionAsync(Empty).ResponseAsync, _ => new GetPositionResponse())).Axis.ToList();
        }

        public async Task<double> ReadMacro(int number)
        {
            // The cast is unchecked, so a negative number wraps: -1 is sent as 4294967295.
            var reply = await CallAsync("ReadMacroVariable", () => _client.ReadMacroVariableAsync(new ReadMacroRequest { MacNumber = (uint)number }).ResponseAsync, _ => new ReadMacroResponse());
            // The result of Succeeded is ignored; a failed call or a failed reply returns MacValue
            // 0, the same value a macro holding 0 gives.
            Succeeded(reply.IsSuccess, reply.ErrInfo);
            return reply.MacValue;
        }

        public async Task<bool> WriteMacro(int number, double value)
        {
            var request = new WriteMacroRequest { MacNumber = (uint)number, MacValue = value };
            var reply = await CallAsync("WriteMacroVariable", () => _client.WriteMacroVariableAsync(request).ResponseAsync, _ => new WriteMacroResponse());
            // True only when the server reports success.
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        /// <summary>
        /// Returns "" when the file arrived, else the error.
        /// </summary>
        public Task<string> UploadFileAsync(string path, string controlPath, bool needUploadMacro, UploadFileTypes fileType)
        {
            // The file is read inside the wrapped lambda, so a missing file becomes a logged
            // IOException and its message is returned.
            return CallAsync("UploadFile", async () =>
            {
                var data = File.ReadAllBytes(path);
                // The upload uses the closing token, so Close aborts it and the caller gets the
                // cancellation detail.
                using (var call = _client.UploadFile(cancellationToken: _closing.Token))
                {
                    // Every chunk repeats the name, type, macro flag and control path; only the
                    // data and the last flag change. A null controlPath is sent as empty because
                    // protobuf string fields throw on null.
                    await SendChunks(data, (chunk, eof) => call.RequestStream.WriteAsync(new UploadFileRequest
                    {
                        FileData = chunk,
                        FileName = Path.GetFileName(path),
                        FileEOF = eof,
                        NeedUploadMacro = needUploadMacro,
                        FileType = fileType,
                        ControlPath = controlPath ?? string.Empty,
                    }));
                    // Completing the request stream marks that no more chunks follow; the single
                    // reply is awaited only after that.
                    await call.RequestStream.CompleteAsync();
                    var reply = await call.ResponseAsync;
                    // A server-side refusal returns its ErrInfo without logging it; only failed
                    // calls are logged.
                    return reply.IsSuccess ? string.Empty : reply.ErrInfo;
                }
            }, detail => detail);
        }

        /// <summary>
        /// Writes the macro file to localPath, making its folder; returns "" or the error.
        /// </summary>
        public Task<string> DownloadMacroAsync(string fileName, string localPath)
        {
            return CallAsync("DownloadMacroFile", async () =>
            {
                // Collects the chunks in memory, so the local file is written only after the whole
                // stream has arrived.
                var data = new MemoryStream();
                using (var call = _client.DownloadMacroFile(new DownloadMacroRequest { FileName = fileName }, cancellationToken: _closing.Token))
                {
                    // No token here; the call was started with the closing token, so Close ends
                    // this loop.
                    while (await call.ResponseStream.MoveNext(CancellationToken.None))
                    {
                        // The first reply marked failed stops the download and returns its
                        // ErrInfo, and nothing is written locally.
                        if (!call.ResponseStream.Current.IsSuccess)
                        {
                            return call.ResponseStream.Current.ErrInfo;
                        }
                        call.ResponseStream.Current.FileData.WriteTo(data);
                    }
                }
                // Creates every missing folder of localPath and does nothing when it already
                // exists.
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                // Overwrites any existing file. A stream that ended without replies writes an
                // empty file and still reports success.
                File.WriteAllBytes(localPath, data.ToArray());
                return string.Empty;
            }, detail => detail);
        }

        public bool SetMainProgramNo(uint programNo)
        {
            // Blocking call; false on failure, with the reply's ErrInfo logged when present.
            var reply = Call("SetMainProgram", () => _client.SetMainProgram(new SetMainProgramRequest { ProgramNumber = programNo }), _ => new SetMainProgramResponse());
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        public bool StartSamplingPosition(int points, List<byte> axes)
        {
            // The axes are copied into the byte field and their count is sent alongside; points
            // goes as the maximum number of samples.
            var request = new StartSamplingPositionRequest { SamplAxis = ByteString.CopyFrom(axes.ToArray()), NumAxis = axes.Count, MaxSamplingPoints = points };
            // A failed call gives a default InteractiveResponse, so the method returns false.
            var reply = Call("StartSamplingPosition", () => _client.StartSamplingPosition(request), _ => new InteractiveResponse());
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        public bool ReadSamplingPosition(out List<SamplingPositionData> samples)
        {
            var reply = Call("ReadSamplingPosition", () => _client.ReadSamplingPosition(Empty), _ => new ReadSamplingPositionResponse());
            // samples is assigned on every path: a failed call leaves it empty, and it is filled
            // even when the reply is marked failed.
            samples = reply.SamplData.ToList();
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        public bool EndSamplingPosition()
        {
            var reply = Call("EndSamplingPosition", () => _client.EndSamplingPosition(Empty), _ => new InteractiveResponse());
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        public async Task<int> GetToolCountAsync()
        {
            // Uses the tool service client; 0 when the call failed.
            return (await CallAsync("GetToolCount", () => _toolClient.GetToolCountAsync(Empty).ResponseAsync, _ => new GetToolCountResponse())).ToolCount;
        }

        public async Task<List<string>> GetToolSummaryAsync()
        {
            // Empty list when the call failed.
            return (await CallAsync("GetToolSummary", () => _toolClient.GetToolSummaryAsync(Empty).ResponseAsync, _ => new GetToolSummaryResponse())).Summary.ToList();
        }

        public async Task<bool> SetToolOffset(string number, ToolTableType tableType, uint edge, uint posture, uint turret, string type, double value)
        {
            var request = new SetToolOffsetRequest
            {
                ToolOffsetNumber = number,
                TableType = tableType,
                EdgeNumber = edge,
                PostureNumber = posture,
                TurretNumber = turret,
                ToolOffsetType = type,
                ToolOffsetValue = value,
            };
            // Awaits the tool service; true only when the server reports success, with its ErrInfo
            // logged otherwise.
            var reply = await CallAsync("SetToolOffset", () => _toolClient.SetToolOffsetAsync(request).ResponseAsync, _ => new SetToolOffsetResponse());
            return Succeeded(reply.IsSuccess, reply.ErrInfo);
        }

        public async Task<List<ToolOffsetItem>> GetToolOffset(string number, ToolTableType tableType, uint edge, uint posture, uint turret)
        {
            var request = new GetToolOffsetRequest { ToolOffsetNumber = number, TableType = tableType, EdgeNumber = edge, PostureNumber = posture, TurretNumber = turret };
            var reply = await CallAsync("GetToolOffset", () => _toolClient.GetToolOffsetAsync(request).ResponseAsync, _ => new GetToolOffsetResponse());
            // The offsets are returned whether or not the reply succeeded; a failed call gives an
            // empty list.
            Succeeded(reply.IsSuccess, reply.ErrInfo);
            return reply.ToolOffsets.ToList();
        }

        public uint OkumaLatheGetToolListNumber()
        {
            // These Okuma lathe calls are blocking and check no IsSuccess: after logging, a failed
            // call gives 0, or an empty comment.
            return Call("OkumaLatheGetToolListNumber", () => _toolClient.OkumaLatheGetToolListNumber(Empty), _ => new GetNumberResponse()).Number;
        }

        public uint OkumaLatheGetRegNo(uint toolListNumber)
        {
            return Call("OkumaLatheGetRegNo", () => _toolClient.OkumaLatheGetRegNo(new ToolListNumberRequest { ToolListNumber = toolListNumber }), _ => new GetRegNoResponse()).RegNo;
        }

        public uint OkumaLatheGetCuttingEdgeNumber(uint toolListNumber)
        {
            return Call("OkumaLatheGetCuttingEdgeNumber", () => _toolClient.OkumaLatheGetCuttingEdgeNumber(new ToolListNumberRequest { ToolListNumber = toolListNumber }), _ => new GetNumberResponse()).Number;
        }

        public int OkumaLatheGetMountedTurretNo(uint regNo)
        {
            // Returns the reply's TurretKind as an int, 0 on failure.
            return Call("OkumaLatheGetMountedTurretNo", () => _toolClient.OkumaLatheGetMountedTurretNo(new RegNoRequest { RegNo = regNo }), _ => new GetMountedTurretKindResponse()).TurretKind;
        }

        public string OkumaLatheGetToolComment(uint regNo)
        {
            return Call("OkumaLatheGetToolComment", () => _toolClient.OkumaLatheGetToolComment(new RegNoRequest { RegNo = regNo }), _ => new GetToolCommentResponse()).Comment;
        }

        public uint OkumaLatheGetOffsetNo1(uint regNo)
        {
            return Call("OkumaLatheGetOffsetNo1", () => _toolClient.OkumaLatheGetOffsetNo1(new RegNoRequest { RegNo = regNo }), _ => new GetOffsetNoResponse()).OffsetNo;
        }

        public uint OkumaLatheGetOffsetNo2(uint regNo)
        {
            return Call("OkumaLatheGetOffsetNo2", () => _toolClient.OkumaLatheGetOffsetNo2(new RegNoRequest { RegNo = regNo }), _ => new GetOffsetNoResponse()).OffsetNo;
        }

        public async Task<List<CalibratedAxis>> GetCalibrationResult()
        {
            var reply = await CallAsync("GetCalibrationResult", () => _client.GetCalibrationResultAsync(Empty).ResponseAsync, _ => new GetCalibrationResultResponse());
            // Rotary axes are returned even from a failed reply; a failed call gives an empty
            // list.
            Succeeded(reply.IsSuccess, reply.ErrInfo);
            return reply.CalibratedRotaryAxes.ToList();
        }

        public async Task<List<AxisPosition>> ReadCurrentPosition()
        {
            var reply = await CallAsync("ReadCurrentPosition", () => _client.ReadCurrentPositionAsync(Empty).ResponseAsync, _ => new ReadCurrentPositionResponse());
            // Positions are returned whatever IsSuccess says; empty after a failed call.
            Succeeded(reply.IsSuccess, reply.ErrInfo);
            return reply.Positions.ToList();
        }

        public async Task<GetActiveWorkOffsetResponse> GetActiveWorkOffsetAsync()
        {
            var reply = await CallAsync("GetActiveWorkOffset", () => _client.GetActiveWorkOffsetAsync(Empty).ResponseAsync, _ => new GetActiveWorkOffsetResponse());
            // The whole reply goes back so the caller reads IsSuccess, GCode and the axes itself;
            // after a failed call it is a default reply.
            Succeeded(reply.IsSuccess, reply.ErrInfo);
            return reply;
        }

        public Task<GetWorkOffsetResponse> GetWorkOffsetAsync(string workOffsetCode)
        {
            // A failed call returns a reply whose ErrInfo is the detail, so the caller checks
            // IsSuccess and ErrInfo for both kinds of failure.
            return CallAsync("GetWorkOffset", () => _client.GetWorkOffsetAsync(new GetWorkOffsetRequest { WorkOffsetCode = workOffsetCode }).ResponseAsync, detail => new GetWorkOffsetResponse { ErrInfo = detail });
        }

        public Task<UpdateWorkOffsetResponse> UpdateWorkOffsetAsync(UpdateWorkOffsetRequest request)
        {
            // As with GetWorkOffsetAsync, the caller has to check IsSuccess and ErrInfo.
            return CallAsync("UpdateWorkOffset", () => _client.UpdateWorkOffsetAsync(request).ResponseAsync, detail => new UpdateWorkOffsetResponse { ErrInfo = detail });
        }

        /// <summary>
        /// Returns "" when the image arrived, else the error.
        /// </summary>
        public Task<string> UploadImagePreviewsAsync(string path, ImageTypes imageType)
        {
            return CallAsync("UploadImagePreviews", async () =>
            {
                // Same flow as UploadFileAsync with image fields: the file is read inside the
                // lambda and sent in slices under the closing token.
                var data = File.ReadAllBytes(path);
                using (var call = _client.UploadImagePreviews(cancellationToken: _closing.Token))
                {
                    await SendChunks(data, (chunk, eof) => call.RequestStream.WriteAsync(new UploadImagePreviewsRequest
                    {
                        FileName = Path.GetFileName(path),
                        ImageType = imageType,
                        ImageData = chunk,
                        ImageDataEOF = eof,
                    }));
                    await call.RequestStream.CompleteAsync();
                    var reply = await call.ResponseAsync;
                    return reply.IsSuccess ? string.Empty : reply.ErrInfo;
                }
            }, detail => detail);
        }

        /// <summary>
        /// Sends the image to the program area and writes each reply to infos.
        /// </summary>
        public Task UploadPRGPreviews(string path, ImageTypes imageType)
        {
            // Logged under the rpc name GetPRGPreviews. The true or false result only feeds
            // CallAsync; the method exposes a plain Task, so the outcome shows only in infos.
            return CallAsync("GetPRGPreviews", async () =>
            {
                var data = File.ReadAllBytes(path);
                using (var call = _client.GetPRGPreviews(cancellationToken: _closing.Token))
                {
                    await SendChunks(data, (chunk, eof) => call.RequestStream.WriteAsync(new PRGPreviewsRequest
                    {
                        PrgFileName = Path.GetFileName(path),
                        ImageType = imageType,
                        ImageData = chunk,
                        ImageDataEOF = eof,
                    }));
                    await call.RequestStream.CompleteAsync();
                    // Replies are read only after every slice has gone out and the request stream
                    // has been completed.
                    while (await call.ResponseStream.MoveNext(CancellationToken.None))
                    {
                        // One info line per reply, naming the file and image type the server sent
                        // back.
                        Log($"Program area image {call.ResponseStream.Current.PrgFileName} ({call.ResponseStream.Current.ImageType})");
                    }
                }
                return true;
            }, _ => false);
        }

        public Task MoveAsync(List<MoveCommand> commands)
        {
            var request = new MoveRequest();
            // Commands are added in list order.
            request.Commands.AddRange(commands);
            // Each MoveResponse goes to the view model on the UI thread. The stream ends when the
            // server finishes the commands, when it fails, or when Close cancels it.
            return ReadStream("Move", _client.Move(request, cancellationToken: _closing.Token), reply => OnViewModel(vm => vm.RefreshMoveCommand(reply)));
        }

        public CancelMoveReponse CancelMove()
        {
            // A separate blocking call; it does not touch the running move stream on this side.
            return Call("CancelMove", () => _client.CancelMove(Empty), detail => new CancelMoveReponse { ErrInfo = detail });
        }

        public GetRotaryCenterResponse ReadRotaryCenter(string axisName)
        {
            // Logged as GetRotaryCenter; on failure the reply's ErrInfo carries the detail.
            return Call("GetRotaryCenter", () => _client.GetRotaryCenter(new GetRotaryCenterRequest { AxisName = axisName }), detail => new GetRotaryCenterResponse { ErrInfo = detail });
        }
    }
}
