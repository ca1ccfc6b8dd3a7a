// Stand-in for the MTM server on the machine tool controller: MTMService on a simulated machine
// held in memory, with only the rpcs that the demo client calls. Every answer is computed from
// that machine's state.
namespace MtmServer
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Garrolor.MTM.V1;
    using Google.Protobuf;
    using Google.Protobuf.WellKnownTypes;
    using Grpc.Core;

    public class MachineService : MTMService.MTMServiceBase
    {
        const int ChunkSize = 64 * 1024;
        static readonly TimeSpan MovePause = TimeSpan.FromMilliseconds(200);
        static readonly string Version = typeof(MachineService).Assembly.GetName().Version.ToString();

        /// <summary>
        /// The operator this stand-in plays clicks the first button of every message's style.
        /// </summary>
        static readonly Dictionary<MsgStyle, MsgClickedButton> FirstButton = new Dictionary<MsgStyle, MsgClickedButton>
        {
            [MsgStyle.OkOnly] = MsgClickedButton.Ok,
            [MsgStyle.OkCancel] = MsgClickedButton.Ok,
            [MsgStyle.AbortRetryIgnore] = MsgClickedButton.Abort,
            [MsgStyle.YesNoCancel] = MsgClickedButton.Yes,
            [MsgStyle.YesNo] = MsgClickedButton.Yes,
            [MsgStyle.RetryCancel] = MsgClickedButton.Retry,
        };

        class Axis
        {
            public string Name;
            public int Number;
            public KinematicsTypes Kinematics;
            public double Position;
            public double[] Center;
            public double[] Vector;
        }

        readonly object _lock = new object();
        readonly List<Axis> _axes = new List<Axis>
        {
            new Axis { Name = "X", Number = 1 },
            new Axis { Name = "Y", Number = 2 },
            new Axis { Name = "Z", Number = 3 },
            new Axis { Name = "B", Number = 4, Kinematics = KinematicsTypes.RotaryTable, Center = new[] { 0, 0, 150.0 }, Vector = new[] { 0, 1, 0.0 } },
            new Axis { Name = "C", Number = 5, Kinematics = KinematicsTypes.RotaryTable, Center = new[] { 0.5, -0.25, 0 }, Vector = new[] { 0, 0, 1.0 } },
        };
        readonly Dictionary<uint, double> _macros = new Dictionary<uint, double>();
        /// <summary>
        /// Uploads by kind and name: "CncMacro/O1000.txt", "Png/part.png", "PRG/part.png".
        /// </summary>
        readonly Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>();
        readonly Dictionary<string, Dictionary<string, double>> _workOffsets;
        readonly string _activeWorkOffset = "G54";
        MachineStatus _machineStatus = MachineStatus.MachineIdle;
        ProgramStatus _programStatus = ProgramStatus.ProgNone;
        string _programName = string.Empty;
        CancellationTokenSource _runningMove;
        ulong _lastMsgId;
        readonly Queue<GetMsgResultResponse> _msgResults = new Queue<GetMsgResultResponse>();
        List<Axis> _sampledAxes;
        int _pendingSamples;
        int _sampleStep;

        /// <summary>
        /// Raised after every change that a stream reports: statuses, program, message answers.
        /// </summary>
        event Action Changed;

        public MachineService()
        {
            _workOffsets = Enumerable.Range(54, 6).ToDictionary(n => "G" + n, n => _axes.ToDictionary(a => a.Name, a => 0.0));
        }

        public override Task<GetCNCTypeResponse> GetCNCType(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new GetCNCTypeResponse { CNCTypeName = "MtmServer stand-in" });
        }

        public override Task<GetCNCModelResponse> GetCNCModel(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new GetCNCModelResponse { CNCModelName = "Simulated 5-axis machine" });
        }

        public override Task<GetVersionResponse> GetVersion(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new GetVersionResponse { MTMNetVersion = Version, CNCApiVersion = Version, NCGageVersion = Version });
        }

        public override Task<GetAxisResponse> GetAxisInfo(Empty request, ServerCallContext context)
        {
            var reply = new GetAxisResponse();
            reply.AxisData.Add(_axes.Select(a => new AxisItem { Name = a.Name, KinematicsType = a.Kinematics.ToString(), Number = a.Number.ToString() }));
            return Task.FromResult(reply);
        }

        public override Task GetMachineStatus(Empty request, IServerStreamWriter<GetMachineStatusResponse> responseStream, ServerCallContext context)
        {
            return Watch(responseStream, context, () => new[] { new GetMachineStatusResponse { State = _machineStatus, ProgramNumber = _programName } });
        }

        public override Task GetProgramStatus(Empty request, IServerStreamWriter<GetProgramStatusResponse> responseStream, ServerCallContext context)
        {
            return Watch(responseStream, context, () => new[] { new GetProgramStatusResponse { State = _programStatus, ProgramName = _programName } });
        }

        public override Task GetMsgResult(Empty request, IServerStreamWriter<GetMsgResultResponse> responseStream, ServerCallContext context)
        {
            return Watch(responseStream, context, () =>
            {
                var answers = _msgResults.ToArray();
                _msgResults.Clear();
                return answers;
            });
        }

        /// <summary>
        /// Writes what take gives at once and after every change, until the client goes.
        /// </summary>
        async Task Watch<T>(IServerStreamWriter<T> stream, ServerCallContext context, Func<IEnumerable<T>> take)
        {
            var changed = new SemaphoreSlim(0);
            Action release = () => changed.Release();
            Changed += release;
            try
            {
                do
                {
                    T[] replies;
                    lock (_lock)
                    {
                        replies = take().ToArray();
                    }
                    foreach (var reply in replies)
                    {
                        await stream.WriteAsync(reply);
                    }
                }
                while (await WaitAsync(changed, context.CancellationToken));
            }
            finally
            {
                Changed -= release;
            }
        }

        static async Task<bool> WaitAsync(SemaphoreSlim changed, CancellationToken token)
        {
            try
            {
                await changed.WaitAsync(token);
                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }

        public override Task<ReadMacroResponse> ReadMacroVariable(ReadMacroRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                _macros.TryGetValue(request.MacNumber, out double value);
                return Task.FromResult(new ReadMacroResponse { IsSuccess = true, MacValue = value });
            }
        }

        public override Task<WriteMacroResponse> WriteMacroVariable(WriteMacroRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                _macros[request.MacNumber] = request.MacValue;
            }
            return Task.FromResult(new WriteMacroResponse { IsSuccess = true });
        }

        public override async Task<UploadFileResponse> UploadFile(IAsyncStreamReader<UploadFileRequest> requestStream, ServerCallContext context)
        {
            var stored = false;
            await ReadFiles(requestStream, r => r.FileData, r => r.FileEOF, (r, data) =>
            {
                Store(r.FileType + "/" + r.FileName, data);
                stored = true;
                return Task.CompletedTask;
            });
            return new UploadFileResponse { IsSuccess = stored, ErrInfo = stored ? string.Empty : "No whole file arrived" };
        }

        public override async Task<UploadImagePreviewsResopnse> UploadImagePreviews(IAsyncStreamReader<UploadImagePreviewsRequest> requestStream, ServerCallContext context)
        {
            var stored = false;
            await ReadFiles(requestStream, r => r.ImageData, r => r.ImageDataEOF, (r, data) =>
            {
                Store(r.ImageType + "/" + r.FileName, data);
                stored = true;
                return Task.CompletedTask;
            });
            return new UploadImagePreviewsResopnse { IsSuccess = stored, ErrInfo = stored ? string.Empty : "No whole image arrived" };
        }

        public override Task GetPRGPreviews(IAsyncStreamReader<PRGPreviewsRequest> requestStream, IServerStreamWriter<PRGPreviewsResopnse> responseStream, ServerCallContext context)
        {
            return ReadFiles(requestStream, r => r.ImageData, r => r.ImageDataEOF, (r, data) =>
            {
                Store("PRG/" + r.PrgFileName, data);
                return responseStream.WriteAsync(new PRGPreviewsResopnse { PrgFileName = r.PrgFileName, ImageType = r.ImageType });
            });
        }

        /// <summary>
        /// Joins the chunks of each file and hands it on when its last chunk arrives.
        /// </summary>
        static async Task ReadFiles<T>(IAsyncStreamReader<T> stream, Func<T, ByteString> data, Func<T, bool> eof, Func<T, byte[], Task> onFile)
            where T : class
        {
            var file = new MemoryStream();
            while (await stream.MoveNext())
            {
                data(stream.Current).WriteTo(file);
                if (eof(stream.Current))
                {
                    await onFile(stream.Current, file.ToArray());
                    file.SetLength(0);
                }
            }
        }

        void Store(string key, byte[] data)
        {
            lock (_lock)
            {
                _files[key] = data;
            }
        }

        /// <summary>
        /// A macro file is found by its name, with or without its extension.
        /// </summary>
        public override async Task DownloadMacroFile(DownloadMacroRequest request, IServerStreamWriter<DownloadMacroResponse> responseStream, ServerCallContext context)
        {
            byte[] data;
            lock (_lock)
            {
                data = _files.Where(f => f.Key == UploadFileTypes.CncMacro + "/" + request.FileName
                        || Path.GetFileNameWithoutExtension(f.Key) == request.FileName && f.Key.StartsWith(UploadFileTypes.CncMacro + "/"))
                    .Select(f => f.Value).FirstOrDefault();
            }
            if (data == null)
            {
                await responseStream.WriteAsync(new DownloadMacroResponse { ErrInfo = "No macro file " + request.FileName, FileEOF = true });
                return;
            }
            for (int start = 0; ; start += ChunkSize)
            {
                var eof = start + ChunkSize >= data.Length;
                await responseStream.WriteAsync(new DownloadMacroResponse
                {
                    IsSuccess = true,
                    FileData = ByteString.CopyFrom(data, start, Math.Min(ChunkSize, data.Length - start)),
                    FileEOF = eof,
                });
                if (eof)
                {
                    return;
                }
            }
        }

        public override Task<SetMainProgramResponse> SetMainProgram(SetMainProgramRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                _programName = "O" + request.ProgramNumber;
            }
            Changed?.Invoke();
            return Task.FromResult(new SetMainProgramResponse { IsSuccess = true });
        }

        public override Task<GetPositionResponse> ReadPosition(Empty request, ServerCallContext context)
        {
            var reply = new GetPositionResponse();
            lock (_lock)
            {
                reply.Axis.Add(_axes.Select(a => new MachineAxisItem { AxisName = a.Name, AxisValue = a.Position }));
            }
            return Task.FromResult(reply);
        }

        public override Task<ReadCurrentPositionResponse> ReadCurrentPosition(Empty request, ServerCallContext context)
        {
            var reply = new ReadCurrentPositionResponse { IsSuccess = true };
            lock (_lock)
            {
                reply.Positions.Add(_axes.Select(a => new AxisPosition { AxisID = a.Number.ToString(), AxisName = a.Name, Position = a.Position }));
            }
            return Task.FromResult(reply);
        }

        public override Task<InteractiveResponse> StartSamplingPosition(StartSamplingPositionRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                var unknown = request.SamplAxis.Where(n => _axes.All(a => a.Number != n)).ToList();
                if (unknown.Any())
                {
                    return Task.FromResult(new InteractiveResponse { ErrInfo = "Unknown axis number " + string.Join(",", unknown) });
                }
                _sampledAxes = _axes.Where(a => request.SamplAxis.Contains((byte)a.Number)).ToList();
                _pendingSamples = request.MaxSamplingPoints;
                _sampleStep = 0;
            }
            return Task.FromResult(new InteractiveResponse { IsSuccess = true });
        }

        /// <summary>
        /// Up to 100 pending samples; each has six slots, one per axis number, holding the sampled
        /// axes' positions in thousandths.
        /// </summary>
        public override Task<ReadSamplingPositionResponse> ReadSamplingPosition(Empty request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (_sampledAxes == null)
                {
                    return Task.FromResult(new ReadSamplingPositionResponse { ErrInfo = "Sampling is not started" });
                }
                var reply = new ReadSamplingPositionResponse { IsSuccess = true };
                for (; _pendingSamples > 0 && reply.SamplData.Count < 100; _pendingSamples--)
                {
                    var sample = new SamplingPositionData { DelayTime = _sampleStep++ };
                    for (int number = 1; number <= 6; number++)
                    {
                        var axis = _sampledAxes.FirstOrDefault(a => a.Number == number);
                        sample.PosData.Add(axis == null ? 0 : (int)Math.Round(axis.Position * 1000));
                        sample.DataFlag |= axis == null ? 0 : 1u << (number - 1);
                    }
                    reply.SamplData.Add(sample);
                }
                reply.DataNum = reply.SamplData.Count;
                return Task.FromResult(reply);
            }
        }

        public override Task<InteractiveResponse> EndSamplingPosition(Empty request, ServerCallContext context)
        {
            lock (_lock)
            {
                _sampledAxes = null;
                _pendingSamples = 0;
            }
            return Task.FromResult(new InteractiveResponse { IsSuccess = true });
        }

        public override Task<GetActiveWorkOffsetResponse> GetActiveWorkOffset(Empty request, ServerCallContext context)
        {
            var reply = new GetActiveWorkOffsetResponse { IsSuccess = true, GCode = _activeWorkOffset };
            lock (_lock)
            {
                reply.Axis.Add(_workOffsets[_activeWorkOffset].Select(v => new MachineAxisItem { AxisName = v.Key, AxisValue = v.Value }));
            }
            return Task.FromResult(reply);
        }

        /// <summary>
        /// Values as text per axis; "#" for the axes this machine has not.
        /// </summary>
        public override Task<GetWorkOffsetResponse> GetWorkOffset(GetWorkOffsetRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_workOffsets.TryGetValue(request.WorkOffsetCode, out var offset))
                {
                    return Task.FromResult(new GetWorkOffsetResponse { ErrInfo = "Unknown work offset code " + request.WorkOffsetCode });
                }
                var value = new WorkoffsetValue();
                foreach (var field in WorkoffsetValue.Descriptor.Fields.InFieldNumberOrder())
                {
                    field.Accessor.SetValue(value, offset.TryGetValue(field.Name, out var v) ? v.ToString(CultureInfo.InvariantCulture) : "#");
                }
                return Task.FromResult(new GetWorkOffsetResponse { IsSuccess = true, Value = value });
            }
        }

        /// <summary>
        /// Stores every number, leaves each "#"; any other text changes nothing and fails.
        /// </summary>
        public override Task<UpdateWorkOffsetResponse> UpdateWorkOffset(UpdateWorkOffsetRequest request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (!_workOffsets.TryGetValue(request.WorkOffsetCode, out var offset))
                {
                    return Task.FromResult(new UpdateWorkOffsetResponse { ErrInfo = "Unknown work offset code " + request.WorkOffsetCode });
                }
                var values = new Dictionary<string, double>();
                foreach (var field in WorkoffsetValue.Descriptor.Fields.InFieldNumberOrder())
                {
                    var text = (string)field.Accessor.GetValue(request.Value ?? new WorkoffsetValue());
                    if (text == "#")
                    {
                        continue;
                    }
                    if (!offset.ContainsKey(field.Name) || !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                    {
                        return Task.FromResult(new UpdateWorkOffsetResponse { ErrInfo = $"{field.Name}={text} is no value of an axis of {request.WorkOffsetCode}" });
                    }
                    values[field.Name] = number;
                }
                foreach (var value in values)
                {
                    offset[value.Key] = value.Value;
                }
            }
            return Task.FromResult(new UpdateWorkOffsetResponse { IsSuccess = true });
        }

        public override Task<GetCalibrationResultResponse> GetCalibrationResult(Empty request, ServerCallContext context)
        {
            var reply = new GetCalibrationResultResponse { IsSuccess = true };
            reply.CalibratedRotaryAxes.Add(_axes.Where(a => a.Center != null).Select(a => new CalibratedAxis
            {
                AxisName = a.Name,
                KinematicsType = a.Kinematics,
                X = a.Center[0],
                Y = a.Center[1],
                Z = a.Center[2],
                I = a.Vector[0],
                J = a.Vector[1],
                K = a.Vector[2],
            }));
            reply.FileContent = string.Join(Environment.NewLine, reply.CalibratedRotaryAxes);
            return Task.FromResult(reply);
        }

        public override Task<GetRotaryCenterResponse> GetRotaryCenter(GetRotaryCenterRequest request, ServerCallContext context)
        {
            var axis = _axes.FirstOrDefault(a => a.Name == request.AxisName && a.Center != null);
            if (axis == null)
            {
                return Task.FromResult(new GetRotaryCenterResponse { ErrInfo = "Unknown rotary axis " + request.AxisName });
            }
            return Task.FromResult(new GetRotaryCenterResponse
            {
                IsSuccess = true,
                AxisName = axis.Name,
                CenterX = axis.Center[0],
                CenterY = axis.Center[1],
                CenterZ = axis.Center[2],
            });
        }

        /// <summary>
        /// Runs the commands in order, a short pause each: InProcess, then Success, or Error for an
        /// unknown axis or once cancelled. Absolute sets an axis, Relative adds to it.
        /// </summary>
        public override async Task Move(MoveRequest request, IServerStreamWriter<MoveResponse> responseStream, ServerCallContext context)
        {
            var cancel = new CancellationTokenSource();
            lock (_lock)
            {
                if (_runningMove != null)
                {
                    throw new RpcException(new Status(StatusCode.FailedPrecondition, "A move is running"));
                }
                _runningMove = cancel;
                _machineStatus = MachineStatus.MachineRunning;
                _programStatus = ProgramStatus.ProgExecuting;
            }
            Changed?.Invoke();
            var failed = false;
            try
            {
                foreach (var command in request.Commands)
                {
                    if (!cancel.IsCancellationRequested)
                    {
                        await responseStream.WriteAsync(new MoveResponse { IsSuccess = true, Tag = command.Tag, Status = CommandStatus.InProcess });
                        await Task.Delay(MovePause, cancel.Token).ContinueWith(t => { });
                    }
                    var reply = cancel.IsCancellationRequested
                        ? new MoveResponse { Tag = command.Tag, Status = CommandStatus.Error, ErrInfo = "Cancelled" }
                        : Apply(command);
                    failed |= !reply.IsSuccess;
                    await responseStream.WriteAsync(reply);
                }
            }
            finally
            {
                lock (_lock)
                {
                    _runningMove = null;
                    _machineStatus = MachineStatus.MachineIdle;
                    _programStatus = failed ? ProgramStatus.ProgExecError : ProgramStatus.ProgExecSuccess;
                }
                Changed?.Invoke();
            }
        }

        MoveResponse Apply(MoveCommand command)
        {
            lock (_lock)
            {
                var unknown = command.TargetPosition.FirstOrDefault(p => _axes.All(a => a.Name != p.AxisName));
                if (unknown != null)
                {
                    return new MoveResponse { Tag = command.Tag, Status = CommandStatus.Error, ErrInfo = "Unknown axis " + unknown.AxisName };
                }
                foreach (var target in command.TargetPosition)
                {
                    var axis = _axes.First(a => a.Name == target.AxisName);
                    axis.Position = command.MoveType == MoveType.Relative ? axis.Position + target.AxisValue : target.AxisValue;
                }
                return new MoveResponse { IsSuccess = true, Tag = command.Tag, Status = CommandStatus.Success };
            }
        }

        public override Task<CancelMoveReponse> CancelMove(Empty request, ServerCallContext context)
        {
            lock (_lock)
            {
                if (_runningMove == null)
                {
                    return Task.FromResult(new CancelMoveReponse { ErrInfo = "No move is running" });
                }
                _runningMove.Cancel();
            }
            return Task.FromResult(new CancelMoveReponse { IsSuccess = true });
        }

        public override Task<SendMsgResponse> SendMsg(SendMsgRequest request, ServerCallContext context)
        {
            if (!FirstButton.TryGetValue(request.Style, out var button))
            {
                return Task.FromResult(new SendMsgResponse { ErrInfo = "Unknown message style " + request.Style });
            }
            ulong id;
            lock (_lock)
            {
                id = ++_lastMsgId;
                _msgResults.Enqueue(new GetMsgResultResponse { MsgId = id, ClickedButton = button, InputValue = request.Type == MsgType.Input ? "0" : string.Empty });
            }
            Changed?.Invoke();
            return Task.FromResult(new SendMsgResponse { IsSuccess = true, MsgId = id });
        }
    }
}
