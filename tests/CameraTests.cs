using Xunit;

namespace Tests
{
    public class CameraTests : ModuleTest
    {
        [Fact]
        public void ManualSwitchAndCameraStatus()
        {
            StartAndLogIn();
            Run("MANUAL_SWITCH_CAMERA=2");
            Assert.Equal((ushort)2, Output("MANUAL_SWITCH_CAMERA_FB"));
            // The expected body quotes the camera address as the JSON string "2", not as a number.
            Assert.True(Requested("/api/ManualSwitchCamera {\"address\":\"2\"}"));

            // Camera 3 is set on the server as another client would set it. GET_CAMERA_STATUS then
            // brings that 3 into MANUAL_SWITCH_CAMERA_FB.
            ServerCall("ManualSwitchCamera", "{\"address\":\"3\"}");
            Run("GET_CAMERA_STATUS");
            Assert.Equal((ushort)3, Output("MANUAL_SWITCH_CAMERA_FB"));
        }

        [Fact]
        public void PanTiltAndZoomStartAndStopTheSelectedCamera()
        {
            StartAndLogIn();
            // A trailing + presses an input and - releases it. A press sends a start request and a
            // release sends a stop, each for the camera chosen by SELECT_CAMERA. The last two
            // presses are never released.
            Run("SELECT_CAMERA=2", "CAMERA_LEFT+", "CAMERA_LEFT-", "CAMERA_ZOOM_IN+", "CAMERA_ZOOM_IN-", "CAMERA_UPRIGHT+", "CAMERA_ZOOM_OUT+");
            // In the expected bodies, left is ptDir 6 and up-right is ptDir 1; zoom in is zDir 0
            // and zoom out is zDir 1.
            Assert.True(Requested("/api/StartPT {\"cam\":2,\"ptDir\":6}"));
            Assert.True(Requested("/api/StopPT {\"cam\":2}"));
            Assert.True(Requested("/api/StartZ {\"cam\":2,\"zDir\":0}"));
            Assert.True(Requested("/api/StopZ {\"cam\":2}"));
            Assert.True(Requested("/api/StartPT {\"cam\":2,\"ptDir\":1}"));
            Assert.True(Requested("/api/StartZ {\"cam\":2,\"zDir\":1}"));
            Assert.Equal((ushort)0, Output("ERROR_STATUS"));
        }

        [Fact]
        public void PresetFeedbackFollowsTheSelectedCamera()
        {
            StartAndLogIn();
            Run("SELECT_CAMERA=2", "CALL_SELECTED_CAMERA_PRESET=5");
            Assert.Equal((ushort)5, Output("SELECTED_CAMERA_PRESET_FB"));
            Assert.True(Requested("/api/CallCameraPreset {\"cam\":\"2\",\"pre\":\"5\"}"));
            // Camera 1 has had no preset called, so its feedback reads 0. Going back to camera 2
            // brings back its 5, so the feedback is kept per camera.
            Run("SELECT_CAMERA=1");
            Assert.Equal((ushort)0, Output("SELECTED_CAMERA_PRESET_FB"));
            Run("SELECT_CAMERA=2");
            Assert.Equal((ushort)5, Output("SELECTED_CAMERA_PRESET_FB"));
        }

        [Fact]
        public void LivePresetGoesToTheLiveCamera()
        {
            StartAndLogIn();
            ServerCall("ManualSwitchCamera", "{\"address\":\"3\"}");
            // The live camera was set to 3 on the server, and the request below goes to cam 3.
            // Camera 3 is also selected here, so SELECTED_CAMERA_PRESET_FB shows the 4.
            Run("SELECT_CAMERA=3", "CALL_LIVE_CAMERA_PRESET=4");
            Assert.True(Requested("/api/CallCameraPreset {\"cam\":\"3\",\"pre\":\"4\"}"));
            Assert.Equal((ushort)3, Output("MANUAL_SWITCH_CAMERA_FB"));
            Assert.Equal((ushort)4, Output("SELECTED_CAMERA_PRESET_FB"));
        }

        [Fact]
        public void UnknownCameraReachesTheErrorOutputs()
        {
            StartAndLogIn();
            // At login the server reports three cameras, so 7 gives error 1 and the feedback stays
            // 0.
            Run("MANUAL_SWITCH_CAMERA=7");
            AssertError(1, "Unknown camera 7");
            Assert.Equal((ushort)0, Output("MANUAL_SWITCH_CAMERA_FB"));
        }
    }
}
