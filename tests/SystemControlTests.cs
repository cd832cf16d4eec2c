/*
 * Tests that drive a module through named inputs and check its feedback outputs against a server
 * it talks to. Each test logs in with StartAndLogIn before running commands. ServerCall changes
 * server state without going through the module, so the tests run a GET_ status command to bring
 * the feedback in line before a toggle acts on it.
 */
using Xunit;

namespace Tests
{
    public class SystemControlTests : ModuleTest
    {
        /// <summary>
        /// Each row gives the job suffix for the START_, STOP_ and TOGGLE_ inputs, the status
        /// suffix for GET_, the on and off feedback outputs, and the server calls that start the
        /// job and report it.
        /// </summary>
        [Theory]
        [InlineData("AUTOSWITCH", "AUTOSWITCH_STATUS", "AUTOSWITCH_ENABLED_FB", "AUTOSWITCH_DISABLED_FB", "StartAutoSwitch", "AutoSwitchStatus")]
        [InlineData("ISO_RECORDING", "ISO_RECORD_STATUS", "ISO_RECORDING_STARTED_FB", "ISO_RECORDING_STOPPED_FB", "StartISORecord", "ISORecordStatus")]
        [InlineData("STREAM", "STREAM_STATUS", "STREAM_STARTED_FB", "STREAM_STOPPED_FB", "StartStream", "StreamStatus")]
        [InlineData("OUTPUT", "OUTPUT_STATUS", "OUTPUT_STARTED_FB", "OUTPUT_STOPPED_FB", "StartOutput", "OutputStatus")]
        public void StartStopToggleAndStatusDriveTheFeedbacks(string job, string status, string on, string off, string serverStart, string serverStatus)
        {
            StartAndLogIn();
            Run("START_" + job);
            Assert.Equal((ushort)1, Output(on));
            Assert.Equal((ushort)0, Output(off));
            Run("STOP_" + job);
            Assert.Equal((ushort)0, Output(on));
            Assert.Equal((ushort)1, Output(off));
            // The two toggles check both directions, off to on and then on back to off.
            Run("TOGGLE_" + job);
            Assert.Equal((ushort)1, Output(on));
            Run("TOGGLE_" + job);
            Assert.Equal((ushort)1, Output(off));

            // Another client starts it: the status read reports it, and the toggle then stops it.
            ServerCall(serverStart);
            Run("GET_" + status);
            Assert.Equal((ushort)1, Output(on));
            Run("TOGGLE_" + job);
            Assert.Equal((ushort)1, Output(off));
            // This checks the server's status result, not just the feedback: after the toggle,
            // "results" is false.
            Assert.False((bool)State.Handle(serverStatus, null)["results"]);
        }

        [Fact]
        public void RecordingStartPauseStopAndToggle()
        {
            StartAndLogIn();
            Run("START_RECORDING");
            Assert.Equal((ushort)1, Output("RECORDING_STARTED_FB"));
            Assert.Equal((ushort)0, Output("RECORDING_STOPPED_FB"));
            // In these tests RECORD_STATE is 0 when stopped, 1 when recording and 2 when paused.
            Assert.Equal((ushort)1, Output("RECORD_STATE"));
            Assert.Equal("Recording started", Output("RECORDING_STATUS$"));
            Run("PAUSE_RECORDING");
            Assert.Equal((ushort)1, Output("RECORDING_STARTED_FB"));
            Assert.Equal((ushort)2, Output("RECORD_STATE"));
            // A toggle while paused stops the recording instead of resuming it, so the state goes
            // from 2 to 0.
            Run("TOGGLE_RECORDING");
            Assert.Equal((ushort)1, Output("RECORDING_STOPPED_FB"));
            Assert.Equal((ushort)0, Output("RECORD_STATE"));
            Assert.Equal("Recording stopped", Output("RECORDING_STATUS$"));
            Run("TOGGLE_RECORDING", "STOP_RECORDING");
            Assert.Equal((ushort)1, Output("RECORDING_STOPPED_FB"));
            Assert.Equal((ushort)0, Output("RECORDING_STARTED_FB"));
        }

        [Fact]
        public void RecordStatusMapsStateAndPauseAndTheToggleFollowsIt()
        {
            StartAndLogIn();
            ServerCall("StartRecord");
            ServerCall("PauseRecord");
            // The pause was made through ServerCall, so only this status read moves the feedback
            // to state 2 with PAUSE_ENABLED set.
            Run("GET_RECORD_STATUS");
            Assert.Equal((ushort)1, Output("RECORDING_STARTED_FB"));
            Assert.Equal((ushort)0, Output("RECORDING_STOPPED_FB"));
            Assert.Equal((ushort)2, Output("RECORD_STATE"));
            Assert.Equal((ushort)1, Output("PAUSE_ENABLED"));

            Run("TOGGLE_RECORDING");
            Assert.Equal((ushort)0, Output("RECORD_STATE"));
            // A toggle from the synced paused state sends a stop request to the server.
            Assert.True(Requested("/api/StopRecord "));
        }

        [Fact]
        public void RefusedPauseReachesTheErrorOutputs()
        {
            StartAndLogIn();
            Run("PAUSE_RECORDING");
            // A pause with nothing recording is refused, and error code 1 with the server's
            // message reaches the error outputs.
            AssertError(1, "Not recording");
            Assert.Equal((ushort)0, Output("RECORD_STATE"));
        }

        [Fact]
        public void SleepAndWake()
        {
            StartAndLogIn();
            Run("SLEEP");
            Assert.Equal((ushort)1, Output("SLEEP_FB"));
            Assert.Equal((ushort)0, Output("WAKE_FB"));
            Run("WAKE");
            Assert.Equal((ushort)0, Output("SLEEP_FB"));
            Assert.Equal((ushort)1, Output("WAKE_FB"));
        }

        [Fact]
        public void GoHomePulsesItsFeedback()
        {
            StartAndLogIn();
            Run("GO_HOME");
            // Saw is used instead of Output because the feedback is a pulse and may already be
            // back at 0.
            Assert.True(Saw("GO_HOME_SUCCESS_FB", (ushort)1));
        }
    }
}
