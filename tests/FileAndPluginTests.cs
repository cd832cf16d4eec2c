using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    public class FileAndPluginTests : ModuleTest
    {
        [Fact]
        public void CopyFilesSucceedsAndIsUnderWayForAWhile()
        {
            StartAndLogIn();
            // DELETE_SOURCE_FILE=1 shows up as deleteSource true in the logged JSON body.
            Run("COPY_FILES_DESTINATION=/mnt/archive", "COPY_LOG_DESTINATION=/mnt/logs", "DELETE_SOURCE_FILE=1", "COPY_FILES");
            Assert.True(Saw("COPY_FILE_SUCCESS", (ushort)1));
            Assert.True(Requested("/api/CopyFiles {\"destination\":\"/mnt/archive\",\"logDestination\":\"/mnt/logs\",\"deleteSource\":true}"));
            Run("GET_COPY_STATUS");
            Assert.Equal((ushort)1, Output("COPY_FILES_IN_PROGRESS"));
            // The second status check expects the server's copy to have finished within this 1200
            // ms.
            Thread.Sleep(1200);
            Run("GET_COPY_STATUS");
            Assert.Equal((ushort)0, Output("COPY_FILES_IN_PROGRESS"));
        }

        [Fact]
        public void CopyWithNoDestinationIsRefused()
        {
            StartAndLogIn();
            // Neither destination is set, so the command gives error 1 and no success pulse is
            // seen.
            Run("COPY_FILES");
            AssertError(1, "No destination");
            Assert.False(Saw("COPY_FILE_SUCCESS", (ushort)1));
        }

        [Fact]
        public void RecordingSpaceShowsTheServerDisk()
        {
            StartAndLogIn();
            Run("GET_RECORDING_SPACE");
            // This picks the mounted drive whose root is the longest prefix of the working
            // directory. With mounts / and /home and a working directory of /home/x, both match
            // and /home wins.
            DriveInfo disk = DriveInfo.GetDrives().Where(d => (Environment.CurrentDirectory + Path.DirectorySeparatorChar).StartsWith(d.Name.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar)).OrderByDescending(d => d.Name.Length).First();
            // Shifting right by 30 truncates bytes to whole GiB, so 500,107,862,016 bytes gives
            // 465.
            Assert.Equal((ushort)(disk.TotalSize >> 30), Output("SPACE_TOTAL_GB"));
            // Free space can change between the server's read and this one, so a margin of 1 GiB
            // either way is allowed.
            Assert.InRange((ushort)Output("SPACE_AVAIL_GB"), (disk.AvailableFreeSpace >> 30) - 1, (disk.AvailableFreeSpace >> 30) + 1);
        }

        [Fact]
        public void CallPluginCallsTheNameAtThePushedSlot()
        {
            StartAndLogIn();
            // Pushing CALL_PLUGIN[2] sends the name from slot 2 with the three shared arguments.
            // Only slot 2 pulses its completion.
            Run("PLUGIN_NAME[1]=Lights", "PLUGIN_NAME[2]=Notify", "PLUGIN_NAME[3]=Archive", "PLUGIN_ARG1=a", "PLUGIN_ARG2=b", "PLUGIN_ARG3=c", "CALL_PLUGIN[2]");
            Assert.True(Requested("/api/CallPlugin {\"name\":\"Notify\",\"arg1\":\"a\",\"arg2\":\"b\",\"arg3\":\"c\"}"));
            Assert.True(Saw("CALL_PLUGIN_COMPLETE[2]", (ushort)1));
            Assert.False(Saw("CALL_PLUGIN_COMPLETE[3]", (ushort)1));
            Assert.Equal((ushort)0, Output("ERROR_STATUS"));
            // A cleared name matches no reply.
            Run("PLUGIN_NAME[1]=", "CALL_PLUGIN[2]");
            // Saw looks at the whole history, so this also shows that slot 1 never completed
            // earlier in the test.
            Assert.False(Saw("CALL_PLUGIN_COMPLETE[1]", (ushort)1));
        }

        [Fact]
        public void RefusedPluginStillCompletesItsOwnSlot()
        {
            StartAndLogIn();
            // Archive sits at slot 2 and the server refuses it. The error still pulses completion
            // for slot 2 and not for any other slot.
            Run("PLUGIN_NAME[1]=Lights", "PLUGIN_NAME[2]=Archive", "PLUGIN_NAME[3]=Notify", "CALL_PLUGIN[2]");
            AssertError(1, "Unknown plugin Archive");
            Assert.True(Saw("CALL_PLUGIN_COMPLETE[2]", (ushort)1));
            Assert.False(Saw("CALL_PLUGIN_COMPLETE[3]", (ushort)1));
        }
    }
}
