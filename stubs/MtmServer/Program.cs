// Stand-in for the MTM server on the machine tool controller: serves MTMService and
// ToolOffsetService of a simulated machine on 127.0.0.1 until Ctrl+C.
namespace MtmServer
{
    using System;
    using System.Linq;
    using System.Threading;
    using Garrolor.MTM.V1;
    using Grpc.Core;

    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = Start(args.Length > 0 ? int.Parse(args[0]) : 8510);
            Console.WriteLine($"MtmServer stand-in listening on 127.0.0.1:{server.Ports.First().BoundPort}, Ctrl+C stops it");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            server.KillAsync().Wait();
        }

        /// <summary>
        /// Starts both services on a new machine; port 0 takes a free port, which Ports tells.
        /// </summary>
        public static Server Start(int port)
        {
            var server = new Server
            {
                Services = { MTMService.BindService(new MachineService()), ToolOffsetService.BindService(new ToolTableService()) },
                Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) },
            };
            server.Start();
            return server;
        }
    }
}
