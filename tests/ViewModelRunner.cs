// SimpleIoc and DispatcherHelper are shared: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DemoWpfClient.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Threading;
    using GalaSoft.MvvmLight.Ioc;
    using Xunit;

    /// <summary>
    /// Runs a test as the program runs: MainViewModel on a UI thread of its own, registered as
    /// MainWindow registers it, pointed at a stand-in controller started for the test.
    /// </summary>
    static class ViewModelRunner
    {
        public static void Run(Action<MainViewModel> test, bool connect = true)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                // Mono has no DispatcherSynchronizationContext: awaits resume on this thread through this one.
                SynchronizationContext.SetSynchronizationContext(new DispatcherContext(Dispatcher.CurrentDispatcher));
                var server = MtmServer.Program.Start(0);
                try
                {
                    var vm = new MainViewModel();
                    SimpleIoc.Default.Unregister<MainViewModel>();
                    SimpleIoc.Default.Register<MainViewModel>(() => vm);
                    vm.Port = server.Ports.First().BoundPort;
                    if (connect)
                    {
                        vm.ConnectCommand.Execute(null);
                        WaitFor(() => vm.AxisItems.Any() && vm.MachineStatus != string.Empty && vm.ProgramStatus != string.Empty);
                    }
                    test(vm);
                    vm.DisconnectCommand.Execute(null);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    server.KillAsync().Wait();
                }
            });
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Lets the UI thread work until done is true, for at most ten seconds. Everything is queued
        /// at Normal priority: Mono's dispatcher can lose a queued operation of one priority while it
        /// empties the queue of another.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "Timed out");
                var frame = new DispatcherFrame();
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => frame.Continue = false));
                Dispatcher.PushFrame(frame);
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits for a task of the client while the UI thread works, as an await in the view model does.
        /// </summary>
        public static T Await<T>(Task<T> task)
        {
            WaitFor(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// The client that the view model's Connect opened: the file jobs call it after their dialog.
        /// </summary>
        public static DemoClient ClientOf(MainViewModel vm)
        {
            return (DemoClient)typeof(MainViewModel).GetProperty("_client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vm);
        }

        class DispatcherContext : SynchronizationContext
        {
            readonly Dispatcher _dispatcher;

            public DispatcherContext(Dispatcher dispatcher)
            {
                _dispatcher = dispatcher;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                _dispatcher.BeginInvoke(DispatcherPriority.Normal, d, state);
            }
        }
    }
}
