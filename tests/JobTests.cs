/*
 * Each test takes a view model from Run and checks one job's visible results: view-model
 * properties, Infos lines, or the string a DemoClient upload returns through ClientOf, where empty
 * means success. Jobs that reach the controller end later, so results are polled with WaitFor. An
 * Assert that follows Execute directly needs the command to have finished before returning.
 * Expected numbers come from the simulated machine in MtmServer. For example, offset n holds n.1
 * to n.7 in the order of its offset types.
 */
namespace DemoWpfClient.Tests
{
    using System.IO;
    using System.Linq;
    using Garrolor.MTM.V1;
    using Xunit;
    using static ViewModelRunner;

    /// <summary>
    /// One test a job, through MainViewModel, DemoClient and the stand-in controller.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The file is written under a fixed name in the temp directory, replacing any earlier one,
        /// and its full path is returned.
        /// </summary>
        static string TempFile(string name, byte[] data)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void ConnectBringsTheControllersIdentityAxesAndStatuses()
        {
            Run(vm =>
            {
                // The simulated server reports its own assembly version for all three versions, so
                // the expected value is read from that assembly.
                var version = typeof(MtmServer.Program).Assembly.GetName().Version.ToString();
                Assert.Equal(new[] { version, version, version }, new[] { vm.MTMVersion, vm.CNCApiVersion, vm.NCGageVersion });
                Assert.Equal("MtmServer stand-in", vm.CNCType);
                Assert.Equal("Simulated 5-axis machine", vm.CNCModel);
                // Each axis entry is name, number and kind, with a trailing space.
                Assert.Equal(new[] { "X 1 Linear ", "Y 2 Linear ", "Z 3 Linear ", "B 4 RotaryTable ", "C 5 RotaryTable " }, vm.AxisItems);
                Assert.Equal("MachineIdle", vm.MachineStatus);
                Assert.Equal("ProgNone", vm.ProgramStatus);
                Assert.Equal("ToDo", vm.ExecuteStatus);

                // Connecting again stops the first connection's position polling.
                var polling = vm._cancellationTokenSource;
                // The first connection's token source is captured above, before reconnecting.
                // Cancellation must be requested by the time Execute returns, and AxisItems must
                // fill again afterwards.
                vm.ConnectCommand.Execute(null);
                Assert.True(polling.IsCancellationRequested);
                WaitFor(() => vm.AxisItems.Any());
            });
        }

        [Fact]
        public void DisconnectClosesTheClient()
        {
            Run(vm =>
            {
                // After Disconnect, even a valid read is refused before it returns.
                vm.DisconnectCommand.Execute(null);
                vm.MacroAddress = "100";
                vm.ReadMacroCommand.Execute(null);
                Assert.Equal("Connect First", vm.Infos.Single());
            });
        }

        [Fact]
        public void ReadMacroShowsTheControllersValue()
        {
            Run(vm =>
            {
                vm.MacroAddress = "101";
                // The preset of 7 means the wait can end only when the read has put in the
                // controller's 0 for address 101.
                vm.MacroValue = "7";
                vm.ReadMacroCommand.Execute(null);
                WaitFor(() => vm.MacroValue == "0");
            });
        }

        [Fact]
        public void WrittenMacroReadsBack()
        {
            Run(vm =>
            {
                vm.MacroAddress = "100";
                vm.MacroValue = "12.5";
                vm.WriteMacroCommand.Execute(null);
                // With the field reset to 0, only a read that returns the written value can end
                // the wait.
                vm.MacroValue = "0";
                // The write tells nothing when it is done: read until it shows.
                WaitFor(() =>
                {
                    vm.ReadMacroCommand.Execute(null);
                    return vm.MacroValue == "12.5";
                });
            });
        }

        [Fact]
        public void UploadMacroFile()
        {
            Run(vm =>
            {
                var path = TempFile("O1234.txt", new byte[] { 79, 49 });
                // An empty string returned by UploadFileAsync means the upload succeeded.
                Assert.Equal(string.Empty, Await(ClientOf(vm).UploadFileAsync(path, vm.TargetPath, true, UploadFileTypes.CncMacro)));
            });
        }

        [Fact]
        public void DownloadMacroFileByProgramName()
        {
            Run(vm =>
            {
                // There are 150000 bytes, and the byte cast wraps each index. For example, i = 256
                // gives 0, so the data repeats 0 to 255. The file is uploaded as O2000.MIN and
                // then downloaded by the name O2000. The success line carries the saved path after
                // the colon, and that file must match the data byte for byte.
                var data = Enumerable.Range(0, 150000).Select(i => (byte)i).ToArray();
                Await(ClientOf(vm).UploadFileAsync(TempFile("O2000.MIN", data), string.Empty, true, UploadFileTypes.CncMacro));
                vm.ProgramNo = "O2000";
                vm.DownloadMacroFileCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.StartsWith("Download Macro Success:", vm.Infos.Single());
                Assert.Equal(data, File.ReadAllBytes(vm.Infos.Single().Substring("Download Macro Success:".Length)));
            });
        }

        [Fact]
        public void SetMainProgramNamesTheProgram()
        {
            Run(vm =>
            {
                // The number 1234 comes back as the program name O1234.
                vm.MainProgram = "1234";
                vm.SetMainProgramCommand.Execute(null);
                WaitFor(() => vm.ProgramName == "O1234");
            });
        }

        [Fact]
        public void PositionSamplingStartsReadsAndStops()
        {
            Run(vm =>
            {
                // StartSampling logs before it returns. Infos then holds the start line plus 150
                // lines from the two reads: 1 + 150 = 151. The last line uses a full-width colon
                // after DataFlag, which must be kept as is.
                vm.SamplingAxis = "1,3";
                vm.SamplingPoints = 150;
                vm.StartSamplingCommand.Execute(null);
                Assert.Equal("Start Sampling Position Successfully!", vm.Infos.Single());
                vm.ReadSamplingCommand.Execute(null);
                vm.ReadSamplingCommand.Execute(null);
                Assert.Equal(151, vm.Infos.Count);
                Assert.Equal("DataFlag：5  DelayTime: 149  Position:0 0 0 0 0 0", vm.Infos.Last());
                // Stop stays disabled after two reads and is enabled after a third. After a
                // restart, the circle read enables it in the background, hence the wait.
                Assert.False(vm.StopSamplingCommand.CanExecute(null));
                vm.ReadSamplingCommand.Execute(null);
                Assert.True(vm.StopSamplingCommand.CanExecute(null));
                vm.StopSamplingCommand.Execute(null);
                Assert.Equal("Stop Sampling Position Successfully!", vm.Infos.Last());
                vm.StartSamplingCommand.Execute(null);
                vm.ReadSamplingCircleCommand.Execute(null);
                WaitFor(() => vm.StopSamplingCommand.CanExecute(null));
            });
        }

        [Fact]
        public void ReadPositionListsEachAxis()
        {
            Run(vm =>
            {
                vm.ReadPositionCommand.Execute(null);
                // AxisItems switch to the "number=name:position" form, so waiting on the first
                // entry shows that the list was replaced.
                WaitFor(() => vm.AxisItems.First() == "1=X:0");
                Assert.Equal(new[] { "1=X:0", "2=Y:0", "3=Z:0", "4=B:0", "5=C:0" }, vm.AxisItems);
            });
        }

        [Fact]
        public void ActiveWorkOffsetFillsItsCodeAndAxes()
        {
            Run(vm =>
            {
                vm.GetActiveWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.WorkoffsetNo == "G54");
                // A, U, V and W show "#". These are the axes that the connect listing (X, Y, Z, B,
                // C) does not include.
                Assert.Equal(new[] { "0", "0", "0", "#", "0", "0", "#", "#", "#" }, new[] { vm.WorkoffsetX, vm.WorkoffsetY, vm.WorkoffsetZ, vm.WorkoffsetA, vm.WorkoffsetB, vm.WorkoffsetC, vm.WorkoffsetU, vm.WorkoffsetV, vm.WorkoffsetW });
            });
        }

        [Fact]
        public void ReadWorkOffsetByCode()
        {
            Run(vm =>
            {
                vm.WorkoffsetNo = "G56";
                // X and A are preset to 5, so the wait ends only once the read has overwritten X,
                // and A must then read "#".
                vm.WorkoffsetX = "5";
                vm.WorkoffsetA = "5";
                vm.GetWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.WorkoffsetX == "0");
                Assert.Equal("#", vm.WorkoffsetA);
            });
        }

        [Fact]
        public void UpdatedWorkOffsetReadsBack()
        {
            Run(vm =>
            {
                vm.WorkoffsetNo = "G55";
                vm.WorkoffsetX = "10";
                vm.UpdateWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Successfully", vm.Infos.Single());
                // X is set to "#" so that only the read-back can make it 10 again.
                vm.WorkoffsetX = "#";
                vm.GetWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.WorkoffsetX == "10");
            });
        }

        [Fact]
        public void ToolCountAndSummary()
        {
            Run(vm =>
            {
                vm.GetToolNumberCommand.Execute(null);
                WaitFor(() => vm.Tools.Any());
                // Four list positions minus the one with RegNo 0 gives 3 tools. Tools holds six
                // summaries, one per offset number. Offset 1's first two types are 1 + 1/10 = 1.1
                // and 1 + 2/10 = 1.2.
                Assert.Equal("3", vm.ToolNumber);
                Assert.Equal(6, vm.Tools.Count);
                Assert.StartsWith("1: OSPLatheToolSetX=1.1 OSPLatheToolSetZ=1.2", vm.Tools[0]);
            });
        }

        [Fact]
        public void ReadToolOffset()
        {
            Run(vm =>
            {
                vm.ToolOffsetNumber = "3";
                vm.GetToolOffsetCommand.Execute(null);
                // Offset 3 gives one line per offset type, seven in all, running from 3.1 to 3.7
                // in type order.
                WaitFor(() => vm.Infos.Count == 7);
                Assert.Equal("OSPLatheToolSetX 3.1", vm.Infos[0]);
                Assert.Equal("OSPLatheNoseRZ 3.7", vm.Infos[6]);
            });
        }

        [Fact]
        public void SetToolOffsetReadsBack()
        {
            Run(vm =>
            {
                vm.ToolOffsetNumber = "3";
                vm.ToolOffsetType = "OSPLatheWearAmountX";
                vm.ToolOffsetValue = 0.25;
                vm.SetToolOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Set Tool Offset Success", vm.Infos.Single());
                vm.GetToolOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Count == 7);
                // Only WearAmountX changes, so Contains finds its new value among the seven lines.
                Assert.Contains("OSPLatheWearAmountX 0.25", vm.Infos);
            });
        }

        [Fact]
        public void LatheToolsListAndSelectedToolsOffsets()
        {
            Run(vm =>
            {
                vm.GetToolsCommand.Execute(null);
                // GetTools fills ToolModels before it returns and skips the empty position,
                // leaving three tools. Selecting RegNo 2 loads its offsets 3 and 4; the wait ends
                // when OffsetNo2NoseZA is no longer empty.
                Assert.Equal(new[] { "1 1 1 OD rough", "2 2 1 OD finish", "7 1 2 Drill 10" }, vm.ToolModels.Select(t => $"{t.RegNo} {t.EdgeNo} {t.TurretNo} {t.Comment}"));
                vm.SelectedToolModel = vm.ToolModels[1];
                WaitFor(() => vm.OffsetNo2NoseZA != string.Empty);
                Assert.Equal(new[] { "3", "3.1", "3.2", "3.3", "3.4", "3.5", "3.6", "3.7" }, new[] { vm.OffsetNo1, vm.OffsetNo1OffsetXA, vm.OffsetNo1OffsetZA, vm.OffsetNo1OffsetYIA, vm.OffsetNo1WearXA, vm.OffsetNo1WearZA, vm.OffsetNo1NoseXA, vm.OffsetNo1NoseZA });
                Assert.Equal(new[] { "4", "4.1", "4.2", "4.3", "4.4", "4.5", "4.6", "4.7" }, new[] { vm.OffsetNo2, vm.OffsetNo2OffsetXA, vm.OffsetNo2OffsetZA, vm.OffsetNo2OffsetYIA, vm.OffsetNo2WearXA, vm.OffsetNo2WearZA, vm.OffsetNo2NoseXA, vm.OffsetNo2NoseZA });
            });
        }

        [Fact]
        public void CalibrationResultListsTheRotaryAxes()
        {
            Run(vm =>
            {
                vm.CalibrationCommand.Execute(null);
                WaitFor(() => vm.Infos.Count == 2);
                // One line is expected for each rotary axis, B and C, with numbers as the
                // controller reports them.
                Assert.Equal(new[] { "B RotaryTable 0 0 150 0 1 0", "C RotaryTable 0.5 -0.25 0 0 0 1" }, vm.Infos);
            });
        }

        [Fact]
        public void ReadRotaryCenter()
        {
            Run(vm =>
            {
                vm.ReadRotaryCenterCommand.Execute(null);
                // The read logs before it returns. The center matches the first three numbers on
                // C's calibration line.
                Assert.Equal(new[] { "Read Rotary Center Success", "X=0.5 Y=-0.25 Z=0" }, vm.Infos);
            });
        }

        [Theory]
        [InlineData("report.pdf", UploadFileTypes.PcdReport)]
        [InlineData("part.xmdf", UploadFileTypes.Xmdf)]
        [InlineData("probe.dat", UploadFileTypes.Dat)]
        public void UploadReportXmdfAndDatFiles(string name, UploadFileTypes type)
        {
            // Each upload sends 70000 zero bytes to an empty target path, with false as the third
            // argument, unlike the macro uploads.
            Run(vm => Assert.Equal(string.Empty, Await(ClientOf(vm).UploadFileAsync(TempFile(name, new byte[70000]), string.Empty, false, type))));
        }

        [Fact]
        public void UploadSummaryImage()
        {
            Run(vm => Assert.Equal(string.Empty, Await(ClientOf(vm).UploadImagePreviewsAsync(TempFile("summary.png", new byte[70000]), ImageTypes.Png))));
        }

        [Fact]
        public void UploadProgramAreaImage()
        {
            Run(vm =>
            {
                // UploadPRGPreviews is not awaited. The test waits until the returned task
                // completes and the view model has logged the file name and image type.
                var upload = ClientOf(vm).UploadPRGPreviews(TempFile("area.png", new byte[70000]), ImageTypes.Png);
                WaitFor(() => upload.IsCompleted && vm.Infos.Any());
                Assert.Equal("Program area image area.png (Png)", vm.Infos.Single());
            });
        }

        [Fact]
        public void DefaultMoveCommandsComeFromCommandsXlsx()
        {
            Run(vm =>
            {
                // connect: false shows that the four rows are loaded before any connection.
                Assert.Equal(4, vm.MoveCommands.Count);
                var first = vm.MoveCommands[0];
                Assert.Equal(new object[] { "P1", "Absolute", 1000.0, "X=10;Z=-5", "ToDo" }, new object[] { first.Tag, first.MoveType, first.Feedrate, first.Commands, first.Status });
            }, connect: false);
        }

        [Fact]
        public void ExecuteMovesTheAxes()
        {
            Run(vm =>
            {
                vm.ExecuteCommand.Execute(null);
                // MachineRunning is awaited before the row statuses, so the batch must be seen
                // running. The final positions come from all four rows together. For example, the
                // first row sets X=10;Z=-5, yet X ends at 7.5 and Z at 0.
                WaitFor(() => vm.MachineStatus == "MachineRunning");
                WaitFor(() => vm.MoveCommands.Last().Status == "Success");
                Assert.All(vm.MoveCommands, c => Assert.Equal("Success", c.Status));
                WaitFor(() => vm.ProgramStatus == "ProgExecSuccess" && vm.MachineStatus == "MachineIdle");
                Assert.Equal("Success", vm.ExecuteStatus);
                vm.ReadPositionCommand.Execute(null);
                WaitFor(() => vm.AxisItems.First().StartsWith("1="));
                Assert.Equal(new[] { "1=X:7.5", "2=Y:4", "3=Z:0", "4=B:90", "5=C:45" }, vm.AxisItems);
            });
        }

        [Fact]
        public void CancelStopsTheRunningBatch()
        {
            Run(vm =>
            {
                vm.ExecuteCommand.Execute(null);
                WaitFor(() => vm.MoveCommands[0].Status == "InProcess");
                // Cancel is sent while row 0 is InProcess and logs before it returns. The last row
                // then ends as Error with "Cancelled", and the program as ProgExecError.
                vm.CancelCommand.Execute(null);
                Assert.Equal("Cancel Move Successfully", vm.Infos.Single());
                WaitFor(() => vm.MoveCommands.Last().Status == "Error" && vm.ProgramStatus == "ProgExecError");
                Assert.Equal("Cancelled", vm.MoveCommands.Last().ErrorInfo);
            });
        }

        [Fact]
        public void SentMessagesGetTheOperatorsAnswers()
        {
            Run(vm =>
            {
                vm.MsgText = "Check the part";
                // The first message keeps the default type and style. The second reuses MsgText as
                // an Input with YesNo and the input name Depth. The wait needs both to have a
                // RecvTime. The answers expected are Ok for message 1 and Depth 0 Yes for message
                // 2.
                vm.SendCommand.Execute(null);
                vm.SelectedMsgType = MsgType.Input;
                vm.SelectedMsgStyle = MsgStyle.YesNo;
                vm.MsgInputName = "Depth";
                vm.SendCommand.Execute(null);
                WaitFor(() => vm.Messages.Count == 2 && vm.Messages.All(m => m.RecvTime != null));
                Assert.Equal(new[] { "1 Check the part  Ok", "2 Check the part 0 Yes" }, vm.Messages.Select(m => $"{m.MsgID} {m.InputName} {m.InputValue} {m.ClickedButton}"));
            });
        }
    }
}
