/*
 * Covers logging in over HTTP and HTTPS and the error codes for failures. ERROR_STATUS 2 is used
 * for refused credentials or tokens and 3 when the server cannot be reached. The debug input turns
 * the request and reply trace on and off.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class LoginTests : ModuleTest
    {
        [Fact]
        public void LoginWithStartArgumentsGivesLoginFeedbackAndCameraCount()
        {
            StartAndLogIn();
            // StartAndLogIn already checks LOGIN_FB. The camera count of 3 comes from the
            // GetCameras request made after the token is fetched.
            Assert.Equal((ushort)3, Output("CAMERA_COUNT"));
        }

        [Fact]
        public void LoginWithSettingsChangedAfterStart()
        {
            // The module starts with no arguments, and every setting comes in afterwards through
            // command lines.
            Start();
            Run("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort, "USERNAME$=admin", "PASSWORD$=admin", "LOGIN");
            Assert.Equal((ushort)1, Output("LOGIN_FB"));
        }

        [Fact]
        public void RequestTypeOneLogsInOverHttps()
        {
            // REQUEST_TYPE=1 makes the module log in over HTTPS, so it is pointed at the HTTPS
            // port.
            Start("REQUEST_TYPE=1", "IP_ADDRESS$=127.0.0.1", "PORT=" + HttpsPort, "USERNAME$=admin", "PASSWORD$=admin");
            Run("LOGIN");
            Assert.Equal((ushort)1, Output("LOGIN_FB"));
            Assert.Equal((ushort)3, Output("CAMERA_COUNT"));
        }

        [Fact]
        public void WrongPasswordReportsErrorTwoUntilAGoodLogin()
        {
            Start("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort, "USERNAME$=admin", "PASSWORD$=wrong");
            Run("LOGIN");
            AssertError(2, "Incorrect Username or Password");
            Assert.Equal((ushort)0, Output("LOGIN_FB"));

            Run("PASSWORD$=admin", "LOGIN");
            Assert.Equal((ushort)1, Output("LOGIN_FB"));
            // A later good login clears the error code back to 0.
            Assert.Equal((ushort)0, Output("ERROR_STATUS"));
        }

        [Fact]
        public void NoServerReportsErrorThree()
        {
            // The server is stopped before the module starts, so the login cannot connect and
            // gives error 3.
            StopServer();
            Start("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort, "USERNAME$=admin", "PASSWORD$=admin");
            Run("LOGIN");
            Assert.Equal((ushort)3, Output("ERROR_STATUS"));
            Assert.Equal((ushort)0, Output("LOGIN_FB"));
        }

        [Fact]
        public void LostConnectionDropsLoginFeedback()
        {
            StartAndLogIn();
            StopServer();
            // With the server gone, the next command fails with error 3 and also drops LOGIN_FB.
            Run("START_RECORDING");
            Assert.Equal((ushort)3, Output("ERROR_STATUS"));
            Assert.Equal((ushort)0, Output("LOGIN_FB"));
        }

        [Fact]
        public void CommandBeforeLoginIsRefusedAsUnauthorized()
        {
            Start("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort);
            // No LOGIN was run, so there is no token. The server's refusal gives error 2, the same
            // code as a wrong password.
            Run("START_STREAM");
            AssertError(2, "Invalid or missing token");
            Assert.Equal((ushort)0, Output("STREAM_STARTED_FB"));
        }

        [Fact]
        public void DebugTracesRequestsAndRepliesUntilReleased()
        {
            Start("IP_ADDRESS$=127.0.0.1", "PORT=" + HttpPort, "USERNAME$=admin", "PASSWORD$=admin");
            TextWriter console = Console.Out;
            StringWriter trace = new StringWriter();
            // Console.Out is swapped for a StringWriter to capture the trace. The finally block
            // restores the old writer so later tests write to the real console.
            Console.SetOut(trace);
            try
            {
                Run("DEBUG+", "LOGIN");
                string on = trace.ToString();
                Assert.Contains("AUTOMATE request: http://127.0.0.1:" + HttpPort + "/get-token", on);
                Assert.Contains("AUTOMATE reply: 200 {\"status\":\"OK\",\"token\"", on);
                Assert.Contains("AUTOMATE request: http://127.0.0.1:" + HttpPort + "/api/GetCameras", on);

                Run("DEBUG-", "LOGIN");
                // Substring skips the text captured while debug was on, so only output written
                // after DEBUG- is checked.
                Assert.DoesNotContain("AUTOMATE", trace.ToString().Substring(on.Length));
            }
            finally
            {
                Console.SetOut(console);
            }
        }
    }
}
