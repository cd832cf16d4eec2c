/*
 * Covers layouts, room configurations and scenarios. Each test reads a list, makes a change and
 * checks the feedback outputs and the logged requests. Changes made on the server are read back
 * with the matching GET command.
 */
using Xunit;

namespace Tests
{
    public class LayoutTests : ModuleTest
    {
        [Fact]
        public void LayoutsAreListedChangedAndReported()
        {
            StartAndLogIn();
            Run("GET_LAYOUTS");
            Assert.Equal("Side by side", Output("LAYOUT_NAMES$[1]"));
            Assert.Equal("Full screen", Output("LAYOUT_NAMES$[3]"));
            // The server's list holds three layouts, so the count is 3 and names fill slots 1 to
            // 3.
            Assert.Equal((ushort)3, Output("NUMOFLAYOUTS"));

            // The layout feedback shows only the last choice: after slot 2 is pushed, slot 1 reads
            // 0. Slot 2 maps to layout id "B".
            Run("CHANGE_LAYOUT[1]", "CHANGE_LAYOUT[2]");
            Assert.Equal((ushort)1, Output("CHANGE_LAYOUT_FB[2]"));
            Assert.Equal((ushort)0, Output("CHANGE_LAYOUT_FB[1]"));
            Assert.True(Requested("/api/ChangeLayout {\"id\":\"B\"}"));

            ServerCall("ChangeLayout", "{\"id\":\"C\"}");
            Run("GET_CURRENT_LAYOUT");
            // The server moved to layout C, and the current-layout query moves the feedback to
            // slot 3 and clears slot 2.
            Assert.Equal((ushort)1, Output("CHANGE_LAYOUT_FB[3]"));
            Assert.Equal((ushort)0, Output("CHANGE_LAYOUT_FB[2]"));
        }

        [Fact]
        public void AShorterSecondListClearsTheOldNamesAndCount()
        {
            StartAndLogIn();
            Run("GET_LAYOUTS");
            // Removing the first layout from the server's state shortens its next reply to two
            // entries.
            State.Layouts.RemoveAt(0);
            Run("GET_LAYOUTS");
            Assert.Equal("Picture in picture", Output("LAYOUT_NAMES$[1]"));
            Assert.Equal("Full screen", Output("LAYOUT_NAMES$[2]"));
            // Slot 3 is blanked rather than keeping "Full screen" from the longer first list.
            Assert.Equal("", Output("LAYOUT_NAMES$[3]"));
            Assert.Equal((ushort)2, Output("NUMOFLAYOUTS"));
        }

        [Fact]
        public void RoomConfigurationsAreListedChangedAndReported()
        {
            StartAndLogIn();
            Run("GET_ROOM_CONFIGS");
            Assert.Equal((ushort)2, Output("NUMOFCONFIGS"));
            Assert.Equal("Panel", Output("ROOM_CONFIG_NAME$"));

            Run("CHANGE_ROOM_CONFIG=2");
            Assert.Equal((ushort)2, Output("CHANGE_ROOM_CONFIG_FB"));
            // A forced change also sets CHANGE_ROOM_CONFIG_FB. Its request carries the id as a
            // number.
            Run("FORCE_CHANGE_ROOM_CONFIG=1");
            Assert.Equal((ushort)1, Output("CHANGE_ROOM_CONFIG_FB"));
            Assert.True(Requested("/api/ForceChangeRoomConfig {\"id\":1}"));

            // A configuration change made on the server is picked up by GET_CURRENT_ROOM_CONFIG.
            ServerCall("ChangeRoomConfiguration", "{\"id\":2}");
            Run("GET_CURRENT_ROOM_CONFIG");
            Assert.Equal((ushort)2, Output("CHANGE_ROOM_CONFIG_FB"));
        }

        [Fact]
        public void UnknownRoomConfigurationReachesTheErrorOutputs()
        {
            StartAndLogIn();
            // There are only two configurations, so 9 gives error 1 and the feedback stays at 0.
            Run("CHANGE_ROOM_CONFIG=9");
            AssertError(1, "Unknown room configuration 9");
            Assert.Equal((ushort)0, Output("CHANGE_ROOM_CONFIG_FB"));
        }

        [Fact]
        public void ScenariosAreListedAndRecalled()
        {
            StartAndLogIn();
            Run("GET_SCENARIOS");
            Assert.Equal("Opening", Output("SCENARIO_NAMES$[1]"));
            Assert.Equal("Closing", Output("SCENARIO_NAMES$[3]"));
            Assert.Equal((ushort)3, Output("NUMOFSCENARIOS"));

            // The recalled scenario goes to CURRENT_SCENARIO and is sent as the numeric id 2.
            Run("RECALL_SCENARIO=2");
            Assert.Equal((ushort)2, Output("CURRENT_SCENARIO"));
            Assert.True(Requested("/api/GoToScenario {\"id\":2}"));
        }
    }
}
