/*
 * Each test gives a MainViewModel one bad input or an out-of-order job and checks the exact text
 * it adds to Infos. Refusals asserted right after Execute, with no WaitFor, must already be in
 * Infos when Execute returns; the others are polled first. Tests that pass connect: false rely on
 * the view model not having connected yet.
 */
namespace DemoWpfClient.Tests
{
    using System.IO;
    using System.Linq;
    using Garrolor.MTM.V1;
    using Xunit;
    using static ViewModelRunner;

    /// <summary>
    /// The harmless mistakes the jobs check for: each is logged, and nothing crashes.
    /// </summary>
    public class ErrorPathTests
    {
        [Fact]
        public void ConnectingToAPortNobodyListensOnIsLogged()
        {
            Run(vm =>
            {
                // Port 1 is taken as a port no server listens on; each failing call is logged
                // instead of thrown.
                vm.Port = 1;
                vm.ConnectCommand.Execute(null);
                // The test waits for the GetAxisInfo failure and then requires the GetVersion
                // failure to be the first entry, so the order of Connect's calls is part of the
                // check; CNCType must stay the empty string.
                WaitFor(() => vm.Infos.Any(i => i.StartsWith("GetAxisInfo failed: ")));
                Assert.StartsWith("GetVersion failed: ", vm.Infos.First());
                Assert.Equal(string.Empty, vm.CNCType);
            }, connect: false);
        }

        [Fact]
        public void EmptyOrNonNumericInputIsRefused()
        {
            Run(vm =>
            {
                vm.ReadMacroCommand.Execute(null);
                Assert.Equal("Input Macro address First!", vm.Infos.Single());

                // "1O0" holds a letter O, so it is not a number. Single passes only if ReadMacro
                // clears the earlier refusal from Infos. WaitFor(Any) can only see the new message
                // if that clear happens before Execute returns.
                vm.MacroAddress = "1O0";
                vm.ReadMacroCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Invalid Macro address!", vm.Infos.Single());

                vm.MacroAddress = "100";
                // The address 100 is valid, so the refusal comes from the unit text after 12.5.
                vm.MacroValue = "12.5 mm";
                vm.WriteMacroCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Invalid Macro Value!", vm.Infos.Single());

                // Infos is cleared by hand because the sampling refusal below is asserted with
                // Single and StartSampling is not relied on to clear it. The trailing comma leaves
                // an empty axis entry, which makes the list invalid.
                vm.Infos.Clear();
                vm.SamplingAxis = "1,2,";
                vm.StartSamplingCommand.Execute(null);
                Assert.Equal("Invalid Sampling Axis!", vm.Infos.Single());
            });
        }

        [Fact]
        public void JobsBeforeConnectAskToConnectFirst()
        {
            Run(vm =>
            {
                // The five commands each add their own "Connect First" without clearing Infos, so
                // the wait is for exactly five entries.
                vm.MainProgram = "1234";
                vm.SetMainProgramCommand.Execute(null);
                vm.CancelCommand.Execute(null);
                vm.ReadRotaryCenterCommand.Execute(null);
                vm.MsgText = "Check the part";
                vm.SendCommand.Execute(null);
                vm.WorkoffsetNo = "G55";
                vm.UpdateWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Count == 5);
                Assert.All(vm.Infos, i => Assert.Equal("Connect First", i));
            }, connect: false);
        }

        [Fact]
        public void UnknownCodesAndNumbersAreReported()
        {
            Run(vm =>
            {
                vm.WorkoffsetNo = "G99";
                vm.GetWorkOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Unknown work offset code G99", vm.Infos.Single());

                vm.ToolOffsetNumber = "99";
                vm.GetToolOffsetCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("Unknown tool offset number 99", vm.Infos.Single());

                // The rotary read logs before Execute returns, so Infos is cleared by hand rather
                // than waited on.
                vm.Infos.Clear();
                vm.RotaryAxisName = "Q";
                vm.ReadRotaryCenterCommand.Execute(null);
                Assert.Equal("Read Rotary Center Failure: Unknown rotary axis Q", vm.Infos.Single());
            });
        }

        [Fact]
        public void MissingFileToUploadIsLogged()
        {
            Run(vm =>
            {
                var missing = Path.Combine(Path.GetTempPath(), "no-such-file.txt");
                // The error returned by UploadFileAsync must name the file, and the same text is
                // logged after "UploadFile failed: ".
                var error = Await(ClientOf(vm).UploadFileAsync(missing, string.Empty, true, UploadFileTypes.CncMacro));
                Assert.Contains("no-such-file.txt", error);
                WaitFor(() => vm.Infos.Any());
                Assert.Equal("UploadFile failed: " + error, vm.Infos.Single());
            });
        }

        [Fact]
        public void UnknownMacroFileIsNotDownloaded()
        {
            Run(vm =>
            {
                vm.ProgramNo = "O9999";
                vm.DownloadMacroFileCommand.Execute(null);
                WaitFor(() => vm.Infos.Any());
                // There is no space after the colon in this message.
                Assert.Equal("Download Macro Error:No macro file O9999", vm.Infos.Single());
            });
        }

        [Fact]
        public void CancelWithNothingRunningFails()
        {
            Run(vm =>
            {
                vm.CancelCommand.Execute(null);
                Assert.Equal("Cancel Move Error: No move is running", vm.Infos.Single());
            });
        }

        [Fact]
        public void MoveRowWithAnUnknownAxisFails()
        {
            Run(vm =>
            {
                // Only row 1 gets the unknown axis. The wait requires the last row to succeed, so
                // the batch goes on past the failing row and still ends as ProgExecError.
                vm.MoveCommands[1].Commands = "Q=1";
                vm.ExecuteCommand.Execute(null);
                WaitFor(() => vm.MoveCommands.Last().Status == "Success" && vm.ProgramStatus == "ProgExecError");
                Assert.Equal(new[] { "Success", "Error", "Success", "Success" }, vm.MoveCommands.Select(c => c.Status));
                Assert.Equal("Unknown axis Q", vm.MoveCommands[1].ErrorInfo);
            });
        }
    }
}
