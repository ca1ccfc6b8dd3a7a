// Stand-in for the MTM server on the machine tool controller: ToolOffsetService on a simulated
// lathe tool table held in memory, with only the rpcs that the demo client calls.
namespace MtmServer
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Garrolor.MTM.V1;
    using Google.Protobuf.WellKnownTypes;
    using Grpc.Core;

    public class ToolTableService : ToolOffsetService.ToolOffsetServiceBase
    {
        static readonly string[] OffsetTypes =
        {
            "OSPLatheToolSetX", "OSPLatheToolSetZ", "OSPLatheToolSetYI", "OSPLatheWearAmountX",
            "OSPLatheWearAmountZ", "OSPLatheNoseRX", "OSPLatheNoseRZ",
        };

        class Tool
        {
            public uint RegNo;
            public uint Edges;
            public int Turret;
            public string Comment;
            public uint OffsetNo1;
            public uint OffsetNo2;
        }

        /// <summary>
        /// The tool list by position, from 1; an empty position has RegNo 0.
        /// </summary>
        readonly List<Tool> _list = new List<Tool>
        {
            new Tool { RegNo = 1, Edges = 1, Turret = 1, Comment = "OD rough", OffsetNo1 = 1, OffsetNo2 = 2 },
            new Tool { RegNo = 2, Edges = 2, Turret = 1, Comment = "OD finish", OffsetNo1 = 3, OffsetNo2 = 4 },
            new Tool { RegNo = 0 },
            new Tool { RegNo = 7, Edges = 1, Turret = 2, Comment = "Drill 10", OffsetNo1 = 5, OffsetNo2 = 6 },
        };

        /// <summary>
        /// Offsets by offset number; offset n starts with n.1 to n.7 in the order of OffsetTypes.
        /// </summary>
        readonly Dictionary<string, Dictionary<string, double>> _offsets = Enumerable.Range(1, 6).ToDictionary(
            n => n.ToString(), n => OffsetTypes.Select((type, i) => new { type, i }).ToDictionary(t => t.type, t => n + (t.i + 1) / 10.0));

        public override Task<GetToolCountResponse> GetToolCount(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new GetToolCountResponse { ToolCount = _list.Count(t => t.RegNo > 0) });
        }

        public override Task<GetToolSummaryResponse> GetToolSummary(Empty request, ServerCallContext context)
        {
            var reply = new GetToolSummaryResponse();
            lock (_offsets)
            {
                reply.Summary.Add(_offsets.Select(o => o.Key + ": " + string.Join(" ", o.Value.Select(v => v.Key + "=" + v.Value))));
            }
            return Task.FromResult(reply);
        }

        public override Task<GetToolOffsetResponse> GetToolOffset(GetToolOffsetRequest request, ServerCallContext context)
        {
            lock (_offsets)
            {
                if (!_offsets.TryGetValue(request.ToolOffsetNumber, out var offset))
                {
                    return Task.FromResult(new GetToolOffsetResponse { ErrInfo = "Unknown tool offset number " + request.ToolOffsetNumber });
                }
                var reply = new GetToolOffsetResponse { IsSuccess = true };
                reply.ToolOffsets.Add(offset.Select(v => new ToolOffsetItem { ToolOffsetType = v.Key, ToolOffsetValue = v.Value }));
                return Task.FromResult(reply);
            }
        }

        public override Task<SetToolOffsetResponse> SetToolOffset(SetToolOffsetRequest request, ServerCallContext context)
        {
            lock (_offsets)
            {
                if (!_offsets.TryGetValue(request.ToolOffsetNumber, out var offset))
                {
                    return Task.FromResult(new SetToolOffsetResponse { ErrInfo = "Unknown tool offset number " + request.ToolOffsetNumber });
                }
                if (!offset.ContainsKey(request.ToolOffsetType))
                {
                    return Task.FromResult(new SetToolOffsetResponse { ErrInfo = "Unknown tool offset type " + request.ToolOffsetType });
                }
                offset[request.ToolOffsetType] = request.ToolOffsetValue;
            }
            return Task.FromResult(new SetToolOffsetResponse { IsSuccess = true });
        }

        public override Task<GetNumberResponse> OkumaLatheGetToolListNumber(Empty request, ServerCallContext context)
        {
            return Task.FromResult(new GetNumberResponse { Number = (uint)_list.Count });
        }

        public override Task<GetNumberResponse> OkumaLatheGetCuttingEdgeNumber(ToolListNumberRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetNumberResponse { Number = AtPosition(request.ToolListNumber).Edges });
        }

        public override Task<GetRegNoResponse> OkumaLatheGetRegNo(ToolListNumberRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetRegNoResponse { RegNo = AtPosition(request.ToolListNumber).RegNo });
        }

        public override Task<GetMountedTurretKindResponse> OkumaLatheGetMountedTurretNo(RegNoRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetMountedTurretKindResponse { TurretKind = Registered(request.RegNo).Turret });
        }

        public override Task<GetOffsetNoResponse> OkumaLatheGetOffsetNo1(RegNoRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetOffsetNoResponse { OffsetNo = Registered(request.RegNo).OffsetNo1 });
        }

        public override Task<GetOffsetNoResponse> OkumaLatheGetOffsetNo2(RegNoRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetOffsetNoResponse { OffsetNo = Registered(request.RegNo).OffsetNo2 });
        }

        public override Task<GetToolCommentResponse> OkumaLatheGetToolComment(RegNoRequest request, ServerCallContext context)
        {
            return Task.FromResult(new GetToolCommentResponse { Comment = Registered(request.RegNo).Comment });
        }

        /// <summary>
        /// These replies have no ErrInfo: a wrong number fails the call with NotFound.
        /// </summary>
        Tool AtPosition(uint position)
        {
            return position >= 1 && position <= _list.Count ? _list[(int)position - 1]
                : throw new RpcException(new Status(StatusCode.NotFound, "No tool list position " + position));
        }

        Tool Registered(uint regNo)
        {
            return _list.FirstOrDefault(t => t.RegNo == regNo && regNo > 0)
                ?? throw new RpcException(new Status(StatusCode.NotFound, "No tool registered as " + regNo));
        }
    }
}
