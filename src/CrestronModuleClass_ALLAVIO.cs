/*
 * Connects a SIMPL+ control program to an AutomateVx4Series client object. Digital, analog and
 * serial inputs from the program become method calls or property writes on that client, and
 * callbacks raised by the client become digital, analog and serial feedback outputs.
 * LogosSplusInitialize builds every signal under its join number and attaches one handler per
 * input event, LogosSimplSharpInitialize creates the client, and FunctionMain registers this
 * module's callback methods on the client and pushes any connection settings already present on
 * the inputs. State shared between handlers and callbacks is small: the client in AUTOMATE, copies
 * of the three plugin names in PLUGINS for matching callback bodies, and ACTIVELAYOUT for the
 * one-of-many layout feedback. Among the input handlers, only the four recording commands write
 * outputs, clearing both recording feedbacks until the client reports a new recording status.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Automate_VX_4Series;

namespace CrestronModule_ALLAVIO
{
    public class CrestronModuleClass_ALLAVIO : SplusObject
    {
        /// <summary>
        /// Digital input join numbers, counted from zero. Each constant is both the id passed to
        /// the DigitalInput constructor and the key under which the input is stored in
        /// m_DigitalInputList, so two constants must never share a value.
        /// </summary>
        private const uint DEBUG__DigitalInput__ = 0u;
        private const uint LOGIN__DigitalInput__ = 1u;
        private const uint TOGGLE_AUTOSWITCH__DigitalInput__ = 2u;
        private const uint START_AUTOSWITCH__DigitalInput__ = 3u;
        private const uint STOP_AUTOSWITCH__DigitalInput__ = 4u;
        private const uint TOGGLE_RECORDING__DigitalInput__ = 5u;
        private const uint START_RECORDING__DigitalInput__ = 6u;
        private const uint STOP_RECORDING__DigitalInput__ = 7u;
        private const uint PAUSE_RECORDING__DigitalInput__ = 8u;
        private const uint TOGGLE_ISO_RECORDING__DigitalInput__ = 9u;
        private const uint START_ISO_RECORDING__DigitalInput__ = 10u;
        private const uint STOP_ISO_RECORDING__DigitalInput__ = 11u;
        private const uint TOGGLE_STREAM__DigitalInput__ = 12u;
        private const uint START_STREAM__DigitalInput__ = 13u;
        private const uint STOP_STREAM__DigitalInput__ = 14u;
        private const uint TOGGLE_OUTPUT__DigitalInput__ = 15u;
        private const uint START_OUTPUT__DigitalInput__ = 16u;
        private const uint STOP_OUTPUT__DigitalInput__ = 17u;
        private const uint GET_AUTOSWITCH_STATUS__DigitalInput__ = 18u;
        private const uint GET_ISO_RECORD_STATUS__DigitalInput__ = 19u;
        private const uint GET_RECORD_STATUS__DigitalInput__ = 20u;
        private const uint GET_STREAM_STATUS__DigitalInput__ = 21u;
        private const uint GET_OUTPUT_STATUS__DigitalInput__ = 22u;
        private const uint GET_CURRENT_LAYOUT__DigitalInput__ = 23u;
        private const uint GET_LAYOUTS__DigitalInput__ = 24u;
        private const uint GET_CURRENT_ROOM_CONFIG__DigitalInput__ = 25u;
        private const uint GET_ROOM_CONFIGS__DigitalInput__ = 26u;
        private const uint GET_CAMERA_STATUS__DigitalInput__ = 27u;
        private const uint GET_SCENARIOS__DigitalInput__ = 28u;
        private const uint GET_RECORDING_SPACE__DigitalInput__ = 29u;
        private const uint GET_COPY_STATUS__DigitalInput__ = 30u;
        private const uint COPY_FILES__DigitalInput__ = 31u;
        private const uint SLEEP__DigitalInput__ = 32u;
        private const uint WAKE__DigitalInput__ = 33u;
        private const uint GO_HOME__DigitalInput__ = 34u;
        private const uint CAMERA_UP__DigitalInput__ = 35u;
        private const uint CAMERA_UPRIGHT__DigitalInput__ = 36u;
        private const uint CAMERA_RIGHT__DigitalInput__ = 37u;
        private const uint CAMERA_DOWNRIGHT__DigitalInput__ = 38u;
        private const uint CAMERA_DOWN__DigitalInput__ = 39u;
        private const uint CAMERA_DOWNLEFT__DigitalInput__ = 40u;
        private const uint CAMERA_LEFT__DigitalInput__ = 41u;
        private const uint CAMERA_UPLEFT__DigitalInput__ = 42u;
        private const uint CAMERA_ZOOM_IN__DigitalInput__ = 43u;
        private const uint CAMERA_ZOOM_OUT__DigitalInput__ = 44u;
        /// <summary>
        /// CALL_PLUGIN is an array of three inputs starting here, so it occupies joins 45, 46 and
        /// 47. That is why the next fixed join, CHANGE_LAYOUT, starts at 48 rather than 46.
        /// </summary>
        private const uint CALL_PLUGIN__DigitalInput__ = 45u;
        /// <summary>
        /// Start of the 25-input CHANGE_LAYOUT array, occupying joins 48 through 72. The first slot
        /// is join 48 and the 25th is 48 + 24 = 72.
        /// </summary>
        private const uint CHANGE_LAYOUT__DigitalInput__ = 48u;
        /// <summary>
        /// Analog and serial inputs share one join numbering. Joins 0 to 3 are analog, 4 to 11 are
        /// strings, 12 to 16 are analog again, and 17 starts the three PLUGIN_NAME strings at joins
        /// 17, 18 and 19.
        /// </summary>
        private const uint MANUAL_SWITCH_CAMERA__AnalogSerialInput__ = 0u;
        private const uint RECALL_SCENARIO__AnalogSerialInput__ = 1u;
        private const uint CHANGE_ROOM_CONFIG__AnalogSerialInput__ = 2u;
        private const uint FORCE_CHANGE_ROOM_CONFIG__AnalogSerialInput__ = 3u;
        private const uint IP_ADDRESS__DOLLAR____AnalogSerialInput__ = 4u;
        private const uint USERNAME__DOLLAR____AnalogSerialInput__ = 5u;
        private const uint PASSWORD__DOLLAR____AnalogSerialInput__ = 6u;
        private const uint COPY_FILES_DESTINATION__AnalogSerialInput__ = 7u;
        private const uint COPY_LOG_DESTINATION__AnalogSerialInput__ = 8u;
        private const uint PLUGIN_ARG1__AnalogSerialInput__ = 9u;
        private const uint PLUGIN_ARG2__AnalogSerialInput__ = 10u;
        private const uint PLUGIN_ARG3__AnalogSerialInput__ = 11u;
        private const uint PORT__AnalogSerialInput__ = 12u;
        private const uint DELETE_SOURCE_FILE__AnalogSerialInput__ = 13u;
        private const uint CALL_LIVE_CAMERA_PRESET__AnalogSerialInput__ = 14u;
        private const uint SELECT_CAMERA__AnalogSerialInput__ = 15u;
        private const uint CALL_SELECTED_CAMERA_PRESET__AnalogSerialInput__ = 16u;
        private const uint PLUGIN_NAME__AnalogSerialInput__ = 17u;
        /// <summary>
        /// Digital output join numbers, counted from zero in their own space, separate from the
        /// digital input numbers above.
        /// </summary>
        private const uint LOGIN_FB__DigitalOutput__ = 0u;
        private const uint AUTOSWITCH_ENABLED_FB__DigitalOutput__ = 1u;
        private const uint AUTOSWITCH_DISABLED_FB__DigitalOutput__ = 2u;
        private const uint RECORDING_STARTED_FB__DigitalOutput__ = 3u;
        private const uint RECORDING_STOPPED_FB__DigitalOutput__ = 4u;
        private const uint ISO_RECORDING_STARTED_FB__DigitalOutput__ = 5u;
        private const uint ISO_RECORDING_STOPPED_FB__DigitalOutput__ = 6u;
        private const uint STREAM_STARTED_FB__DigitalOutput__ = 7u;
        private const uint STREAM_STOPPED_FB__DigitalOutput__ = 8u;
        private const uint OUTPUT_STARTED_FB__DigitalOutput__ = 9u;
        private const uint OUTPUT_STOPPED_FB__DigitalOutput__ = 10u;
        private const uint PAUSE_ENABLED__DigitalOutput__ = 11u;
        private const uint COPY_FILE_SUCCESS__DigitalOutput__ = 12u;
        private const uint COPY_FILES_IN_PROGRESS__DigitalOutput__ = 13u;
        private const uint SLEEP_FB__DigitalOutput__ = 14u;
        private const uint WAKE_FB__DigitalOutput__ = 15u;
        private const uint GO_HOME_SUCCESS_FB__DigitalOutput__ = 16u;
        /// <summary>
        /// CALL_PLUGIN_COMPLETE spans three joins, 17 to 19, matching the three CALL_PLUGIN inputs
        /// slot for slot. CHANGE_LAYOUT_FB therefore starts at 20.
        /// </summary>
        private const uint CALL_PLUGIN_COMPLETE__DigitalOutput__ = 17u;
        /// <summary>
        /// Start of the 25 layout feedback outputs, joins 20 through 44. Slot n of this array sits
        /// at join 19 + n and mirrors CHANGE_LAYOUT slot n.
        /// </summary>
        private const uint CHANGE_LAYOUT_FB__DigitalOutput__ = 20u;
        /// <summary>
        /// Analog and serial outputs also share one numbering. RECORDING_STATUS$, ERROR_MESSAGE$
        /// and ROOM_CONFIG_NAME$ are strings placed between the analog joins.
        /// </summary>
        private const uint CAMERA_COUNT__AnalogSerialOutput__ = 0u;
        private const uint MANUAL_SWITCH_CAMERA_FB__AnalogSerialOutput__ = 1u;
        private const uint SELECTED_CAMERA_PRESET_FB__AnalogSerialOutput__ = 2u;
        private const uint CURRENT_SCENARIO__AnalogSerialOutput__ = 3u;
        private const uint CHANGE_ROOM_CONFIG_FB__AnalogSerialOutput__ = 4u;
        private const uint RECORDING_STATUS__DOLLAR____AnalogSerialOutput__ = 5u;
        private const uint ERROR_MESSAGE__DOLLAR____AnalogSerialOutput__ = 6u;
        private const uint RECORD_STATE__AnalogSerialOutput__ = 7u;
        private const uint NUMOFLAYOUTS__AnalogSerialOutput__ = 8u;
        private const uint NUMOFCONFIGS__AnalogSerialOutput__ = 9u;
        private const uint NUMOFSCENARIOS__AnalogSerialOutput__ = 10u;
        private const uint ERROR_STATUS__AnalogSerialOutput__ = 11u;
        private const uint SPACE_AVAIL_GB__AnalogSerialOutput__ = 12u;
        private const uint SPACE_TOTAL_GB__AnalogSerialOutput__ = 13u;
        private const uint ROOM_CONFIG_NAME__DOLLAR____AnalogSerialOutput__ = 14u;
        /// <summary>
        /// LAYOUT_NAMES$ is a 25-slot string array covering joins 15 through 39. That is why the
        /// scenario names block begins at 40.
        /// </summary>
        private const uint LAYOUT_NAMES__DOLLAR____AnalogSerialOutput__ = 15u;
        /// <summary>
        /// SCENARIO_NAMES$ holds 10 slots, joins 40 through 49.
        /// </summary>
        private const uint SCENARIO_NAMES__DOLLAR____AnalogSerialOutput__ = 40u;
        /// <summary>
        /// Parameter ids have their own list. This one feeds AUTOMATE.IsHttps in FunctionMain.
        /// </summary>
        private const uint REQUEST_TYPE__Parameter__ = 10u;

        /// <summary>
        /// Momentary digital inputs. Most of them fire only a push handler. DEBUG and the ten
        /// camera motion inputs also have release handlers, which undo or stop what the push
        /// started.
        /// </summary>
        private DigitalInput DEBUG;
        private DigitalInput LOGIN;
        private DigitalInput TOGGLE_AUTOSWITCH;
        private DigitalInput START_AUTOSWITCH;
        private DigitalInput STOP_AUTOSWITCH;
        private DigitalInput TOGGLE_RECORDING;
        private DigitalInput START_RECORDING;
        private DigitalInput STOP_RECORDING;
        private DigitalInput PAUSE_RECORDING;
        private DigitalInput TOGGLE_ISO_RECORDING;
        private DigitalInput START_ISO_RECORDING;
        private DigitalInput STOP_ISO_RECORDING;
        private DigitalInput TOGGLE_STREAM;
        private DigitalInput START_STREAM;
        private DigitalInput STOP_STREAM;
        private DigitalInput TOGGLE_OUTPUT;
        private DigitalInput START_OUTPUT;
        private DigitalInput STOP_OUTPUT;
        private DigitalInput GET_AUTOSWITCH_STATUS;
        private DigitalInput GET_ISO_RECORD_STATUS;
        private DigitalInput GET_RECORD_STATUS;
        private DigitalInput GET_STREAM_STATUS;
        private DigitalInput GET_OUTPUT_STATUS;
        private DigitalInput GET_CURRENT_LAYOUT;
        private DigitalInput GET_LAYOUTS;
        private DigitalInput GET_CURRENT_ROOM_CONFIG;
        private DigitalInput GET_ROOM_CONFIGS;
        private DigitalInput GET_CAMERA_STATUS;
        private DigitalInput GET_SCENARIOS;
        private DigitalInput GET_RECORDING_SPACE;
        private DigitalInput GET_COPY_STATUS;
        private DigitalInput COPY_FILES;
        private DigitalInput SLEEP;
        private DigitalInput WAKE;
        private DigitalInput GO_HOME;
        private DigitalInput CAMERA_UP;
        private DigitalInput CAMERA_UPRIGHT;
        private DigitalInput CAMERA_RIGHT;
        private DigitalInput CAMERA_DOWNRIGHT;
        private DigitalInput CAMERA_DOWN;
        private DigitalInput CAMERA_DOWNLEFT;
        private DigitalInput CAMERA_LEFT;
        private DigitalInput CAMERA_UPLEFT;
        private DigitalInput CAMERA_ZOOM_IN;
        private DigitalInput CAMERA_ZOOM_OUT;
        /// <summary>
        /// Three plugin trigger inputs, indexed 1 to 3. Slot n pairs with PLUGIN_NAME[n],
        /// PLUGINS[n] and CALL_PLUGIN_COMPLETE[n].
        /// </summary>
        private InOutArray<DigitalInput> CALL_PLUGIN;
        /// <summary>
        /// Twenty-five layout selectors, indexed 1 to 25. All of them share one push handler, which
        /// passes the pushed slot number to ChangeLayout.
        /// </summary>
        private InOutArray<DigitalInput> CHANGE_LAYOUT;
        /// <summary>
        /// Analog command inputs. Each value is forwarded to the client when the input changes, not
        /// on a separate trigger.
        /// </summary>
        private AnalogInput MANUAL_SWITCH_CAMERA;
        private AnalogInput RECALL_SCENARIO;
        private AnalogInput CHANGE_ROOM_CONFIG;
        private AnalogInput FORCE_CHANGE_ROOM_CONFIG;
        /// <summary>
        /// String inputs, each with a fixed capacity set in LogosSplusInitialize: 100 characters
        /// for the IP address, 25 for the username and password, and 75 for the destinations and
        /// plugin arguments.
        /// </summary>
        private StringInput IP_ADDRESS__DOLLAR__;
        private StringInput USERNAME__DOLLAR__;
        private StringInput PASSWORD__DOLLAR__;
        private StringInput COPY_FILES_DESTINATION;
        private StringInput COPY_LOG_DESTINATION;
        private StringInput PLUGIN_ARG1;
        private StringInput PLUGIN_ARG2;
        private StringInput PLUGIN_ARG3;
        /// <summary>
        /// Port number. It is forwarded on change, and in FunctionMain only when it is nonzero.
        /// </summary>
        private AnalogInput PORT;
        private AnalogInput DELETE_SOURCE_FILE;
        private AnalogInput CALL_LIVE_CAMERA_PRESET;
        /// <summary>
        /// Camera number used as the target by every move, zoom, stop and selected-preset handler.
        /// CAMERAPRESETCALLBACK also reads it to filter preset reports by camera.
        /// </summary>
        private AnalogInput SELECT_CAMERA;
        private AnalogInput CALL_SELECTED_CAMERA_PRESET;
        /// <summary>
        /// Three plugin name strings of up to 25 characters, indexed 1 to 3. A change is copied
        /// both to the client and into PLUGINS at the same slot.
        /// </summary>
        private InOutArray<StringInput> PLUGIN_NAME;
        /// <summary>
        /// Digital feedback outputs. Paired outputs such as started and stopped are always written
        /// together by their callbacks, so at most one of a pair is high after a report of 0 or 1.
        /// </summary>
        private DigitalOutput LOGIN_FB;
        private DigitalOutput AUTOSWITCH_ENABLED_FB;
        private DigitalOutput AUTOSWITCH_DISABLED_FB;
        private DigitalOutput RECORDING_STARTED_FB;
        private DigitalOutput RECORDING_STOPPED_FB;
        private DigitalOutput ISO_RECORDING_STARTED_FB;
        private DigitalOutput ISO_RECORDING_STOPPED_FB;
        private DigitalOutput STREAM_STARTED_FB;
        private DigitalOutput STREAM_STOPPED_FB;
        private DigitalOutput OUTPUT_STARTED_FB;
        private DigitalOutput OUTPUT_STOPPED_FB;
        private DigitalOutput PAUSE_ENABLED;
        private DigitalOutput COPY_FILE_SUCCESS;
        private DigitalOutput COPY_FILES_IN_PROGRESS;
        private DigitalOutput SLEEP_FB;
        private DigitalOutput WAKE_FB;
        private DigitalOutput GO_HOME_SUCCESS_FB;
        /// <summary>
        /// Completion pulses for the three plugin slots. They are driven by PLUGINSTATUSCALLBACK
        /// and AUTOMATEVXERRORCALLBACK when a callback body names the plugin stored at that slot.
        /// </summary>
        private InOutArray<DigitalOutput> CALL_PLUGIN_COMPLETE;
        /// <summary>
        /// Layout feedback outputs. LAYOUTSTATUSCALLBACK keeps exactly the reported layout's slot
        /// high, after clearing all 25 slots whenever the layout number changes.
        /// </summary>
        private InOutArray<DigitalOutput> CHANGE_LAYOUT_FB;
        /// <summary>
        /// Analog feedback outputs. Each is written only from a client callback.
        /// </summary>
        private AnalogOutput CAMERA_COUNT;
        private AnalogOutput MANUAL_SWITCH_CAMERA_FB;
        private AnalogOutput SELECTED_CAMERA_PRESET_FB;
        private AnalogOutput CURRENT_SCENARIO;
        private AnalogOutput CHANGE_ROOM_CONFIG_FB;
        /// <summary>
        /// Free-text status and error outputs, replaced whole on each report.
        /// </summary>
        private StringOutput RECORDING_STATUS__DOLLAR__;
        private StringOutput ERROR_MESSAGE__DOLLAR__;
        private AnalogOutput RECORD_STATE;
        private AnalogOutput NUMOFLAYOUTS;
        private AnalogOutput NUMOFCONFIGS;
        private AnalogOutput NUMOFSCENARIOS;
        private AnalogOutput ERROR_STATUS;
        private AnalogOutput SPACE_AVAIL_GB;
        private AnalogOutput SPACE_TOTAL_GB;
        private StringOutput ROOM_CONFIG_NAME__DOLLAR__;
        /// <summary>
        /// Layout name outputs, indexed 1 to 25 by the INDEX argument of LAYOUTNAMESCALLBACK.
        /// </summary>
        private InOutArray<StringOutput> LAYOUT_NAMES__DOLLAR__;
        /// <summary>
        /// Scenario name outputs, indexed 1 to 10 by the INDEX argument of SCENARIONAMESCALLBACK.
        /// </summary>
        private InOutArray<StringOutput> SCENARIO_NAMES__DOLLAR__;
        /// <summary>
        /// Module parameter read once in FunctionMain and copied to AUTOMATE.IsHttps.
        /// </summary>
        private UShortParameter REQUEST_TYPE;
        private ushort ACTIVE_PRESET;
        /// <summary>
        /// Last layout number reported by LAYOUTSTATUSCALLBACK. It starts at 0. When a report
        /// differs from it, all layout feedback is cleared before the new slot is set.
        /// </summary>
        private ushort ACTIVELAYOUT;
        /// <summary>
        /// Last room configuration accepted by ROOMCONFIGSTATUSCALLBACK. Only values up to 99 are
        /// stored.
        /// </summary>
        private ushort ACTIVECONFIG;
        /// <summary>
        /// Copies of the plugin names, with four elements of which slots 1 to 3 are used, matching
        /// the 1-based PLUGIN_NAME slots. FunctionMain fills every element with the marker "!*!",
        /// so a slot that was never named matches only a body containing that marker.
        /// </summary>
        private CrestronString[] PLUGINS;
        /// <summary>
        /// The device client that every handler calls and whose callback properties FunctionMain
        /// fills. It is created in LogosSimplSharpInitialize, and every handler and FunctionMain
        /// dereference it.
        /// </summary>
        private AutomateVx4Series AUTOMATE;
        /// <summary>
        /// Holder for nonvolatile values. It is created in LogosSplusInitialize and handed to the
        /// base class's NVRAM property at the end of that method.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// Every input handler follows the same shape: cast the event info, open an execution
        /// context for this event thread, do the work, route any exception to ObjectCatchHandler,
        /// and run ObjectFinallyHandler on every path. No exception leaves the handler. This one
        /// turns client debugging on while DEBUG is held.
        /// </summary>
        private object DEBUG_OnPush_0(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 120;
                AUTOMATE.Debug(1);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release half of the DEBUG pair. Together with the push handler, debugging stays on only
        /// as long as the input is high.
        /// </summary>
        private object DEBUG_OnRelease_1(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 125;
                AUTOMATE.Debug(0);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Passes no credentials itself. The client uses whatever IP address, port, username and
        /// password were last stored on it by the change handlers or by FunctionMain, so those
        /// inputs must be set first. LOGIN_FB is written only by LOGINSTATECALLBACK.
        /// </summary>
        private object LOGIN_OnPush_2(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 130;
                AUTOMATE.Login();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Sends the toggle and writes no feedback. AUTOSWITCH_ENABLED_FB and
        /// AUTOSWITCH_DISABLED_FB change only when AUTOSWITCHSTATUSCALLBACK reports.
        /// </summary>
        private object TOGGLE_AUTOSWITCH_OnPush_3(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 135;
                AUTOMATE.ToggleAutoSwitch();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit start, for programs that track the state themselves rather than toggling.
        /// Feedback still comes only from AUTOSWITCHSTATUSCALLBACK.
        /// </summary>
        private object START_AUTOSWITCH_OnPush_4(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 140;
                AUTOMATE.StartAutoSwitch();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit stop. Like the start handler, it leaves the feedback outputs unchanged.
        /// </summary>
        private object STOP_AUTOSWITCH_OnPush_5(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 145;
                AUTOMATE.StopAutoSwitch();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Both recording feedbacks are dropped before the command is sent. Until RECSTATUSCALLBACK
        /// reports status 0 or 1, neither started nor stopped reads high, which tells the program a
        /// change is pending. A report with any other status leaves both low.
        /// </summary>
        private object TOGGLE_RECORDING_OnPush_6(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 150;
                RECORDING_STARTED_FB.Value = 0;
                context.SourceCodeLine = 151;
                RECORDING_STOPPED_FB.Value = 0;
                context.SourceCodeLine = 152;
                AUTOMATE.ToggleRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Same clearing as the toggle: both recording feedbacks read low until RECSTATUSCALLBACK
        /// sets one of them.
        /// </summary>
        private object START_RECORDING_OnPush_7(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 157;
                RECORDING_STARTED_FB.Value = 0;
                context.SourceCodeLine = 158;
                RECORDING_STOPPED_FB.Value = 0;
                context.SourceCodeLine = 159;
                AUTOMATE.StartRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Clears both recording feedbacks before stopping, so a stop that is never confirmed
        /// leaves both outputs low rather than showing a stale started state.
        /// </summary>
        private object STOP_RECORDING_OnPush_8(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 164;
                RECORDING_STARTED_FB.Value = 0;
                context.SourceCodeLine = 165;
                RECORDING_STOPPED_FB.Value = 0;
                context.SourceCodeLine = 166;
                AUTOMATE.StopRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Pause also clears the started and stopped feedbacks. The pause state itself is shown
        /// only on PAUSE_ENABLED, which PAUSEENABLEDCALLBACK writes.
        /// </summary>
        private object PAUSE_RECORDING_OnPush_9(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 171;
                RECORDING_STARTED_FB.Value = 0;
                context.SourceCodeLine = 172;
                RECORDING_STOPPED_FB.Value = 0;
                context.SourceCodeLine = 173;
                AUTOMATE.PauseRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Unlike the recording commands, the ISO commands leave ISO_RECORDING_STARTED_FB and
        /// ISO_RECORDING_STOPPED_FB unchanged. They keep their previous values until
        /// ISORECSTATUSCALLBACK reports.
        /// </summary>
        private object TOGGLE_ISO_RECORDING_OnPush_10(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 179;
                AUTOMATE.ToggleIsoRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit ISO start. Its feedback comes only from ISORECSTATUSCALLBACK.
        /// </summary>
        private object START_ISO_RECORDING_OnPush_11(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 184;
                AUTOMATE.StartIsoRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit ISO stop, with no local feedback change.
        /// </summary>
        private object STOP_ISO_RECORDING_OnPush_12(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 189;
                AUTOMATE.StopIsoRecord();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Stream toggle. STREAM_STARTED_FB and STREAM_STOPPED_FB are written only by
        /// STREAMSTATUSCALLBACK.
        /// </summary>
        private object TOGGLE_STREAM_OnPush_13(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 194;
                AUTOMATE.ToggleStream();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit stream start, with no local feedback change.
        /// </summary>
        private object START_STREAM_OnPush_14(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 199;
                AUTOMATE.StartStream();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit stream stop, with no local feedback change.
        /// </summary>
        private object STOP_STREAM_OnPush_15(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 204;
                AUTOMATE.StopStream();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit output start. OUTPUT_STARTED_FB and OUTPUT_STOPPED_FB change only in
        /// OUTPUTSTATUSCALLBACK.
        /// </summary>
        private object START_OUTPUT_OnPush_16(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 209;
                AUTOMATE.StartOutput();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Output toggle, relying on OUTPUTSTATUSCALLBACK for feedback in the same way as the start
        /// and stop handlers.
        /// </summary>
        private object TOGGLE_OUTPUT_OnPush_17(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 214;
                AUTOMATE.ToggleOutput();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Explicit output stop, with no local feedback change.
        /// </summary>
        private object STOP_OUTPUT_OnPush_18(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 219;
                AUTOMATE.StopOutput();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Only issues the request. The layout feedback outputs and ACTIVELAYOUT are written solely
        /// by LAYOUTSTATUSCALLBACK.
        /// </summary>
        private object GET_CURRENT_LAYOUT_OnPush_19(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 224;
                AUTOMATE.GetCurrentLayout();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Issues the request only. LAYOUT_NAMES$ and NUMOFLAYOUTS are filled by the clear, name
        /// and count callbacks, not here.
        /// </summary>
        private object GET_LAYOUTS_OnPush_20(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 229;
                AUTOMATE.GetLayouts();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Issues the request only. CHANGE_ROOM_CONFIG_FB is set solely by
        /// ROOMCONFIGSTATUSCALLBACK.
        /// </summary>
        private object GET_CURRENT_ROOM_CONFIG_OnPush_21(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 233;
                AUTOMATE.GetCurrentRoomConfig();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Issues the request only. ROOM_CONFIG_NAME$ and NUMOFCONFIGS come from the room config
        /// name, count and clear callbacks.
        /// </summary>
        private object GET_ROOM_CONFIGS_OnPush_22(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 238;
                AUTOMATE.GetRoomConfigs();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Issues the request only. SCENARIO_NAMES$ and NUMOFSCENARIOS are written by the scenario
        /// clear, name and count callbacks.
        /// </summary>
        private object GET_SCENARIOS_OnPush_23(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 243;
                AUTOMATE.GetScenarios();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// All 25 CHANGE_LAYOUT inputs share this handler. GetLastModifiedArrayIndex returns the
        /// 1-based slot that fired, so pushing the third input (join 50) calls ChangeLayout(3).
        /// </summary>
        private object CHANGE_LAYOUT_OnPush_24(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 250;
                AUTOMATE.ChangeLayout(Functions.GetLastModifiedArrayIndex(eventArgs));
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Forwards the new analog value unchanged, including 0. No range check happens here. The
        /// accepted value comes back through ROOMCONFIGSTATUSCALLBACK, which ignores values above
        /// 99.
        /// </summary>
        private object CHANGE_ROOM_CONFIG_OnChange_25(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 257;
                AUTOMATE.ChangeRoomConfig(CHANGE_ROOM_CONFIG.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Same as CHANGE_ROOM_CONFIG, but calls the client's forced variant with the raw analog
        /// value.
        /// </summary>
        private object FORCE_CHANGE_ROOM_CONFIG_OnChange_26(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 264;
                AUTOMATE.ForceChangeRoomConfig(FORCE_CHANGE_ROOM_CONFIG.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request. The answer can only reach the outputs through AUTOSWITCHSTATUSCALLBACK.
        /// </summary>
        private object GET_AUTOSWITCH_STATUS_OnPush_27(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 269;
                AUTOMATE.GetAutoSwitchStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request. RECORDING_STARTED_FB, RECORDING_STOPPED_FB and RECORD_STATE are written
        /// only by RECSTATUSCALLBACK. Unlike the recording commands, this handler leaves the
        /// current feedback in place.
        /// </summary>
        private object GET_RECORD_STATUS_OnPush_28(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 274;
                AUTOMATE.GetRecordStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request answered only through ISORECSTATUSCALLBACK.
        /// </summary>
        private object GET_ISO_RECORD_STATUS_OnPush_29(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 279;
                AUTOMATE.GetIsoRecordStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request answered only through STREAMSTATUSCALLBACK.
        /// </summary>
        private object GET_STREAM_STATUS_OnPush_30(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 284;
                AUTOMATE.GetStreamStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request answered only through OUTPUTSTATUSCALLBACK.
        /// </summary>
        private object GET_OUTPUT_STATUS_OnPush_31(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 289;
                AUTOMATE.GetOutputStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Status request. The camera outputs CAMERA_COUNT, MANUAL_SWITCH_CAMERA_FB and
        /// SELECTED_CAMERA_PRESET_FB are each written by their own callbacks.
        /// </summary>
        private object GET_CAMERA_STATUS_OnPush_32(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 294;
                AUTOMATE.GetCameraStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Starts the copy with the settings already stored on the client: FileDestination,
        /// LogDestination and DeleteSource from their change handlers. COPY_FILE_SUCCESS pulses
        /// only when COPYFILESSTATUSCALLBACK reports 1, and COPY_FILES_IN_PROGRESS follows
        /// COPYSTATUSCALLBACK.
        /// </summary>
        private object COPY_FILES_OnPush_33(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 299;
                AUTOMATE.CopyFiles();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Request only. COPY_FILES_IN_PROGRESS changes solely in COPYSTATUSCALLBACK.
        /// </summary>
        private object GET_COPY_STATUS_OnPush_34(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 304;
                AUTOMATE.GetCopyStatus();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Request only. SPACE_AVAIL_GB and SPACE_TOTAL_GB are written by RECSPACEINFOCALLBACK.
        /// </summary>
        private object GET_RECORDING_SPACE_OnPush_35(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 309;
                AUTOMATE.GetRecordingSpace();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Sets the client's plugin name from the pushed slot, then calls the plugin. The
        /// completion pulse appears on CALL_PLUGIN_COMPLETE at the same slot only if a later status
        /// or error callback body contains the name held in PLUGINS at that slot.
        /// </summary>
        private object CALL_PLUGIN_OnPush_36(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 314;
                // All three CALL_PLUGIN inputs share this handler; the pushed slot picks the name
                // set at the same slot of PLUGIN_NAME, with the last stored arguments.
                AUTOMATE.PluginName = PLUGIN_NAME[Functions.GetLastModifiedArrayIndex(eventArgs)].ToString();
                context.SourceCodeLine = 315;
                AUTOMATE.CallPlugin();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Request only. SLEEP_FB and WAKE_FB are set together by SLEEPSTATUSCALLBACK.
        /// </summary>
        private object SLEEP_OnPush_37(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 319;
                AUTOMATE.Sleep();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Request only. Wake feedback comes from SLEEPSTATUSCALLBACK reporting a value other than
        /// 1.
        /// </summary>
        private object WAKE_OnPush_38(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 324;
                AUTOMATE.Wake();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Request only. GO_HOME_SUCCESS_FB pulses only when GOHOMESTATUSCALLBACK reports 1.
        /// </summary>
        private object GO_HOME_OnPush_39(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 329;
                AUTOMATE.GoHome();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction codes run clockwise from up: 0 up, 1 up-right, 2 right, 3 down-right, 4 down,
        /// 5 down-left, 6 left, 7 up-left. The target is the camera number on SELECT_CAMERA at the
        /// moment of the push.
        /// </summary>
        private object CAMERA_UP_OnPush_40(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 334;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 0);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Every direction's release calls StopCamera, reading SELECT_CAMERA again. The stop
        /// therefore goes to whichever camera is selected at release time.
        /// </summary>
        private object CAMERA_UP_OnRelease_41(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 339;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 1, diagonal up and right, sent to the camera currently on SELECT_CAMERA.
        /// </summary>
        private object CAMERA_UPRIGHT_OnPush_42(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 344;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 1);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of up-right. It stops the camera selected at release time.
        /// </summary>
        private object CAMERA_UPRIGHT_OnRelease_43(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 349;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 2, right.
        /// </summary>
        private object CAMERA_RIGHT_OnPush_44(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 354;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 2);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of right. It sends StopCamera for the currently selected camera.
        /// </summary>
        private object CAMERA_RIGHT_OnRelease_45(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 359;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 3, down and right.
        /// </summary>
        private object CAMERA_DOWNRIGHT_OnPush_46(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 364;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 3);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of down-right. It stops the selected camera.
        /// </summary>
        private object CAMERA_DOWNRIGHT_OnRelease_47(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 369;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 4, down.
        /// </summary>
        private object CAMERA_DOWN_OnPush_48(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 374;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 4);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of down. It stops the selected camera.
        /// </summary>
        private object CAMERA_DOWN_OnRelease_49(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 379;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 5, down and left.
        /// </summary>
        private object CAMERA_DOWNLEFT_OnPush_50(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 384;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 5);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of down-left. It stops the selected camera.
        /// </summary>
        private object CAMERA_DOWNLEFT_OnRelease_51(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 389;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 6, left.
        /// </summary>
        private object CAMERA_LEFT_OnPush_52(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 394;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 6);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of left. It stops the selected camera.
        /// </summary>
        private object CAMERA_LEFT_OnRelease_53(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 399;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Direction code 7, up and left, the last of the eight directions.
        /// </summary>
        private object CAMERA_UPLEFT_OnPush_54(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 404;
                AUTOMATE.MoveCamera(SELECT_CAMERA.UshortValue, 7);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of up-left. It stops the selected camera.
        /// </summary>
        private object CAMERA_UPLEFT_OnRelease_55(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 409;
                AUTOMATE.StopCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Zoom uses its own code space: 0 zooms in and 1 zooms out. It is stopped with StopZoom
        /// rather than StopCamera.
        /// </summary>
        private object CAMERA_ZOOM_IN_OnPush_56(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 414;
                AUTOMATE.ZoomCamera(SELECT_CAMERA.UshortValue, 0);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of zoom in. It calls StopZoom for the camera selected at release time.
        /// </summary>
        private object CAMERA_ZOOM_IN_OnRelease_57(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 419;
                AUTOMATE.StopZoom(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Zoom code 1, zoom out, on the currently selected camera.
        /// </summary>
        private object CAMERA_ZOOM_OUT_OnPush_58(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 424;
                AUTOMATE.ZoomCamera(SELECT_CAMERA.UshortValue, 1);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Release of zoom out. It calls StopZoom for the selected camera.
        /// </summary>
        private object CAMERA_ZOOM_OUT_OnRelease_59(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 429;
                AUTOMATE.StopZoom(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Forwards the selection to the client. The same analog value also picks the target of
        /// later move, zoom and preset handlers, and it filters which camera's reports
        /// CAMERAPRESETCALLBACK shows.
        /// </summary>
        private object SELECT_CAMERA_OnChange_60(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 434;
                AUTOMATE.SelectCamera(SELECT_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Recalls a preset on the selected camera. For example, with SELECT_CAMERA at 2 and this
        /// input changed to 5, the call is SetCameraPreset(2, 5). Changing SELECT_CAMERA alone
        /// recalls nothing.
        /// </summary>
        private object CALL_SELECTED_CAMERA_PRESET_OnChange_61(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 441;
                AUTOMATE.SetCameraPreset(SELECT_CAMERA.UshortValue, CALL_SELECTED_CAMERA_PRESET.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Takes only a preset number, with no camera argument, so SELECT_CAMERA plays no part
        /// here.
        /// </summary>
        private object CALL_LIVE_CAMERA_PRESET_OnChange_62(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 446;
                AUTOMATE.SetLiveCameraPreset(CALL_LIVE_CAMERA_PRESET.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Stores the analog value as the client's DeleteSource property. It is a property write,
        /// not a command, and the copy itself starts from COPY_FILES.
        /// </summary>
        private object DELETE_SOURCE_FILE_OnChange_63(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 451;
                AUTOMATE.DeleteSource = DELETE_SOURCE_FILE.UshortValue;
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Stores the destination on the client. A value longer than the input's 75-character
        /// capacity cannot arrive through this input.
        /// </summary>
        private object COPY_FILES_DESTINATION_OnChange_64(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 456;
                AUTOMATE.FileDestination = COPY_FILES_DESTINATION.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Stores the log destination on the client, with the same 75-character input capacity.
        /// </summary>
        private object COPY_LOG_DESTINATION_OnChange_65(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 461;
                AUTOMATE.LogDestination = COPY_LOG_DESTINATION.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Handles all three plugin name inputs. It keeps the client's name and the local PLUGINS
        /// copy in step, so status and error callbacks can recognise the plugin by name.
        /// </summary>
        private object PLUGIN_NAME_OnChange_66(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                ushort index = 0;
                context.SourceCodeLine = 467;
                // The changed slot, from 1 to 3, used both to read PLUGIN_NAME and to write
                // PLUGINS at the same position.
                index = Functions.GetLastModifiedArrayIndex(eventArgs);
                context.SourceCodeLine = 468;
                // PluginName takes the changed name at once; CALL_PLUGIN sets it again from the
                // pushed slot before each call.
                AUTOMATE.PluginName = PLUGIN_NAME[index].ToString();
                context.SourceCodeLine = 469;
                // Both PLUGIN_NAME inputs and PLUGINS entries hold up to 25 characters. The copy
                // is the only thing the status and error callbacks search for, so slot n stays
                // tied to CALL_PLUGIN_COMPLETE[n].
                PLUGINS[index].UpdateValue(PLUGIN_NAME[index]);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// One argument set is shared by all three plugin slots. Whatever was last written here
        /// goes with whichever CALL_PLUGIN slot fires next.
        /// </summary>
        private object PLUGIN_ARG1_OnChange_67(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 474;
                AUTOMATE.PluginArg1 = PLUGIN_ARG1.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Second shared plugin argument, stored on the client until the next CallPlugin.
        /// </summary>
        private object PLUGIN_ARG2_OnChange_68(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 479;
                AUTOMATE.PluginArg2 = PLUGIN_ARG2.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Third shared plugin argument, stored on the client until the next CallPlugin.
        /// </summary>
        private object PLUGIN_ARG3_OnChange_69(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 484;
                AUTOMATE.PluginArg3 = PLUGIN_ARG3.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Updates the stored username. The change takes effect on the next LOGIN push, since no
        /// login is started here.
        /// </summary>
        private object USERNAME__DOLLAR___OnChange_70(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 489;
                AUTOMATE.Username = USERNAME__DOLLAR__.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Updates the stored password. The value passes through as text without any change.
        /// </summary>
        private object PASSWORD__DOLLAR___OnChange_71(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 494;
                AUTOMATE.Password = PASSWORD__DOLLAR__.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Updates the stored address. FunctionMain also copies it at startup when the input is not
        /// empty.
        /// </summary>
        private object IP_ADDRESS__DOLLAR___OnChange_72(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 499;
                AUTOMATE.IpAddress = IP_ADDRESS__DOLLAR__.ToString();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Writes the port whenever the analog input changes, including to 0. FunctionMain, by
        /// contrast, skips the write when the port is 0.
        /// </summary>
        private object PORT_OnChange_73(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 504;
                AUTOMATE.Port = PORT.UshortValue;
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Sends the camera number as the manual switch request. MANUAL_SWITCH_CAMERA_FB follows
        /// only CAMERASELECTCALLBACK.
        /// </summary>
        private object MANUAL_SWITCH_CAMERA_OnChange_74(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 509;
                AUTOMATE.ManualSwitchCamera(MANUAL_SWITCH_CAMERA.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Recalls the scenario with the given number. CURRENT_SCENARIO is written only by
        /// SCENARIOSTATUSCALLBACK.
        /// </summary>
        private object RECALL_SCENARIO_OnChange_75(object __EventInfo__)
        {
            SignalEventArgs eventArgs = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext context = SplusThreadStartCode(eventArgs);
                context.SourceCodeLine = 514;
                AUTOMATE.GoToScenario(RECALL_SCENARIO.UshortValue);
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(eventArgs); }
            return this;
        }

        /// <summary>
        /// Client callbacks have no catch block, unlike the input handlers. An exception thrown
        /// inside one propagates back to the client after ObjectFinallyHandler runs. A login state
        /// of 1 raises LOGIN_FB and clears any error code, 0 drops LOGIN_FB, and any other value
        /// changes nothing.
        /// </summary>
        public void LOGINSTATECALLBACK(ushort LOGINSTATE)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 519;
                if (Functions.TestForTrue(Functions.BoolToInt(LOGINSTATE == 1)))
                {
                    context.SourceCodeLine = 521;
                    LOGIN_FB.Value = 1;
                    context.SourceCodeLine = 522;
                    // A successful login is treated as resolving the last error, so a stale
                    // nonzero ERROR_STATUS is reset to 0. ERROR_MESSAGE$ keeps its text.
                    if (Functions.TestForTrue(Functions.BoolToInt(ERROR_STATUS.Value > 0)))
                    {
                        context.SourceCodeLine = 524;
                        ERROR_STATUS.Value = 0;
                    }
                }
                else
                {
                    context.SourceCodeLine = 527;
                    if (Functions.TestForTrue(Functions.BoolToInt(LOGINSTATE == 0)))
                    {
                        context.SourceCodeLine = 529;
                        LOGIN_FB.Value = 0;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Publishes the error code and text, then checks whether the body names one of the three
        /// stored plugins. It searches slots 1, 2 and 3 in order, and the first match pulses that
        /// slot's completion output, so a plugin call that ends in error still signals completion.
        /// </summary>
        public void AUTOMATEVXERRORCALLBACK(ushort CODE, SimplSharpString ERROR, SimplSharpString BODY)
        {
            ushort index = 0;
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 536;
                ERROR_STATUS.Value = CODE;
                context.SourceCodeLine = 537;
                ERROR_MESSAGE__DOLLAR__.UpdateValue(ERROR.ToString());
                context.SourceCodeLine = 538;
                for (index = 1; index <= 3; index++)
                {
                    context.SourceCodeLine = 540;
                    // FindNoCase returns the 1-based, case-insensitive position of the plugin name
                    // inside BODY, or 0 when the name is absent. For example, name "cue" in body
                    // "Cue done" gives 1, a match. A slot still holding the marker "!*!" matches
                    // only if the body contains that text.
                    if (Functions.TestForTrue(Functions.BoolToInt(Functions.FindNoCase(PLUGINS[index], BODY.ToString()) != 0)))
                    {
                        context.SourceCodeLine = 542;
                        // Pulse holds the output high for 50 hundredths of a second, that is half
                        // a second, then drops it.
                        Functions.Pulse(50, CALL_PLUGIN_COMPLETE[index]);
                        context.SourceCodeLine = 543;
                        // Returning here stops the scan after the first matching slot, so two
                        // slots holding the same name only ever pulse the lower-numbered one. The
                        // finally block still runs.
                        return;
                    }
                    context.SourceCodeLine = 538;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Copies the status text verbatim to RECORDING_STATUS$. No parsing happens here.
        /// </summary>
        public void SYSTEMSTATUSCALLBACK(SimplSharpString STATUS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 550;
                RECORDING_STATUS__DOLLAR__.UpdateValue(STATUS.ToString());
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// A status of 0 means stopped and 1 means started. Any other value leaves both feedbacks
        /// as they are, which after a recording command means both stay low. RECORD_STATE is copied
        /// in every case.
        /// </summary>
        public void RECSTATUSCALLBACK(ushort STATUS, ushort STATE)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 555;
                if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 0)))
                {
                    context.SourceCodeLine = 557;
                    RECORDING_STOPPED_FB.Value = 1;
                    context.SourceCodeLine = 558;
                    RECORDING_STARTED_FB.Value = 0;
                }
                else
                {
                    context.SourceCodeLine = 560;
                    if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 1)))
                    {
                        context.SourceCodeLine = 562;
                        RECORDING_STOPPED_FB.Value = 0;
                        context.SourceCodeLine = 563;
                        RECORDING_STARTED_FB.Value = 1;
                    }
                }
                context.SourceCodeLine = 566;
                // The detailed state goes out as a raw number, independent of the started and
                // stopped outputs above.
                RECORD_STATE.Value = STATE;
                context.SourceCodeLine = 568;
                // Any recording status report clears a nonzero error code, the same way a
                // successful login does. ERROR_MESSAGE$ is left unchanged.
                if (Functions.TestForTrue(Functions.BoolToInt(ERROR_STATUS.Value > 0)))
                {
                    context.SourceCodeLine = 570;
                    ERROR_STATUS.Value = 0;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// A status of 0 sets disabled and 1 sets enabled, always as a complementary pair. Other
        /// values leave both outputs unchanged.
        /// </summary>
        public void AUTOSWITCHSTATUSCALLBACK(ushort STATUS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 576;
                if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 0)))
                {
                    context.SourceCodeLine = 578;
                    AUTOSWITCH_ENABLED_FB.Value = 0;
                    context.SourceCodeLine = 579;
                    AUTOSWITCH_DISABLED_FB.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 581;
                    if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 1)))
                    {
                        context.SourceCodeLine = 583;
                        AUTOSWITCH_ENABLED_FB.Value = 1;
                        context.SourceCodeLine = 584;
                        AUTOSWITCH_DISABLED_FB.Value = 0;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Maps ISO status 0 to stopped and 1 to started, writing both outputs each time. Other
        /// values are ignored.
        /// </summary>
        public void ISORECSTATUSCALLBACK(ushort STATUS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 590;
                if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 0)))
                {
                    context.SourceCodeLine = 592;
                    ISO_RECORDING_STARTED_FB.Value = 0;
                    context.SourceCodeLine = 593;
                    ISO_RECORDING_STOPPED_FB.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 595;
                    if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 1)))
                    {
                        context.SourceCodeLine = 597;
                        ISO_RECORDING_STARTED_FB.Value = 1;
                        context.SourceCodeLine = 598;
                        ISO_RECORDING_STOPPED_FB.Value = 0;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Maps stream status 0 to stopped and 1 to started. Any other value writes nothing.
        /// </summary>
        public void STREAMSTATUSCALLBACK(ushort STATUS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 604;
                if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 0)))
                {
                    context.SourceCodeLine = 606;
                    STREAM_STARTED_FB.Value = 0;
                    context.SourceCodeLine = 607;
                    STREAM_STOPPED_FB.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 609;
                    if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 1)))
                    {
                        context.SourceCodeLine = 611;
                        STREAM_STARTED_FB.Value = 1;
                        context.SourceCodeLine = 612;
                        STREAM_STOPPED_FB.Value = 0;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Maps output status 0 to stopped and 1 to started. Any other value writes nothing.
        /// </summary>
        public void OUTPUTSTATUSCALLBACK(ushort STATUS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 618;
                if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 0)))
                {
                    context.SourceCodeLine = 620;
                    OUTPUT_STARTED_FB.Value = 0;
                    context.SourceCodeLine = 621;
                    OUTPUT_STOPPED_FB.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 623;
                    if (Functions.TestForTrue(Functions.BoolToInt(STATUS == 1)))
                    {
                        context.SourceCodeLine = 625;
                        OUTPUT_STARTED_FB.Value = 1;
                        context.SourceCodeLine = 626;
                        OUTPUT_STOPPED_FB.Value = 0;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Keeps exactly one CHANGE_LAYOUT_FB slot high: the one numbered by the reported layout,
        /// used directly as a 1-based index into the 25 slots.
        /// </summary>
        public void LAYOUTSTATUSCALLBACK(ushort LAYOUT)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 632;
                // All 25 slots are cleared only when the layout really changes. A repeat report of
                // the same layout just rewrites its slot high, leaving the others as they are.
                if (Functions.TestForTrue(Functions.BoolToInt(ACTIVELAYOUT != LAYOUT)))
                {
                    context.SourceCodeLine = 634;
                    Functions.SetArray(CHANGE_LAYOUT_FB, 0);
                }
                context.SourceCodeLine = 636;
                ACTIVELAYOUT = LAYOUT;
                context.SourceCodeLine = 637;
                // For example, with ACTIVELAYOUT at 2 and a report of 4: all slots go low,
                // ACTIVELAYOUT becomes 4, and slot 4 (join 23) goes high.
                CHANGE_LAYOUT_FB[LAYOUT].Value = 1;
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// INDEX is used directly as the 1-based slot into the 25 layout name outputs, so name n
        /// lands on join 14 + n.
        /// </summary>
        public void LAYOUTNAMESCALLBACK(ushort INDEX, SimplSharpString LAYOUTNAME)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 642;
                LAYOUT_NAMES__DOLLAR__[INDEX].UpdateValue(LAYOUTNAME.ToString());
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Writes the count only when it differs, so repeated reports of the same count cause no
        /// output change.
        /// </summary>
        public void LAYOUTCOUNTCALLBACK(ushort NUMBEROFLAYOUTS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 647;
                if (Functions.TestForTrue(Functions.BoolToInt(NUMOFLAYOUTS.Value != NUMBEROFLAYOUTS)))
                {
                    context.SourceCodeLine = 649;
                    NUMOFLAYOUTS.Value = NUMBEROFLAYOUTS;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Blanks all 25 layout names at once. Slots not refilled by later name callbacks stay
        /// empty.
        /// </summary>
        public void LAYOUTCLEARCALLBACK()
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 655;
                Functions.SetArray(LAYOUT_NAMES__DOLLAR__, "");
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Configs above 99 are ignored entirely, leaving both ACTIVECONFIG and the feedback output
        /// unchanged. A report of 100 changes nothing, while 99 is accepted.
        /// </summary>
        public void ROOMCONFIGSTATUSCALLBACK(ushort CONFIG)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 660;
                if (Functions.TestForTrue(Functions.BoolToInt(CONFIG <= 99)))
                {
                    context.SourceCodeLine = 666;
                    ACTIVECONFIG = CONFIG;
                    context.SourceCodeLine = 667;
                    CHANGE_ROOM_CONFIG_FB.Value = CONFIG;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Indexes up to 99 are accepted. There is a single name output, so each accepted name
        /// overwrites the previous one and only the last name reported stays visible.
        /// </summary>
        public void ROOMCONFIGNAMESCALLBACK(ushort INDEX, SimplSharpString CONFIGNAME)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 673;
                if (Functions.TestForTrue(Functions.BoolToInt(INDEX <= 99)))
                {
                    context.SourceCodeLine = 675;
                    ROOM_CONFIG_NAME__DOLLAR__.UpdateValue(CONFIGNAME.ToString());
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Writes the count only when it differs from the value already shown.
        /// </summary>
        public void ROOMCONFIGCOUNTCALLBACK(ushort NUMBEROFCONFIGS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 681;
                if (Functions.TestForTrue(Functions.BoolToInt(NUMOFCONFIGS.Value != NUMBEROFCONFIGS)))
                {
                    context.SourceCodeLine = 683;
                    NUMOFCONFIGS.Value = NUMBEROFCONFIGS;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Blanks the single room config name output.
        /// </summary>
        public void ROOMCONFIGCLEARCALLBACK()
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 689;
                ROOM_CONFIG_NAME__DOLLAR__.UpdateValue("");
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// INDEX is used directly as the 1-based slot into the 10 scenario name outputs, joins 40
        /// to 49.
        /// </summary>
        public void SCENARIONAMESCALLBACK(ushort INDEX, SimplSharpString SCENARIONAME)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 694;
                SCENARIO_NAMES__DOLLAR__[INDEX].UpdateValue(SCENARIONAME.ToString());
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Writes the count only when it changes.
        /// </summary>
        public void SCENARIOCOUNTCALLBACK(ushort NUMBEROFSCENARIOS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 699;
                if (Functions.TestForTrue(Functions.BoolToInt(NUMOFSCENARIOS.Value != NUMBEROFSCENARIOS)))
                {
                    context.SourceCodeLine = 701;
                    NUMOFSCENARIOS.Value = NUMBEROFSCENARIOS;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Blanks all 10 scenario names.
        /// </summary>
        public void SCENARIOCLEARCALLBACK()
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 707;
                Functions.SetArray(SCENARIO_NAMES__DOLLAR__, "");
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Reports the active camera as a raw number, regardless of SELECT_CAMERA.
        /// </summary>
        public void CAMERASELECTCALLBACK(ushort CAMERA)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 717;
                MANUAL_SWITCH_CAMERA_FB.Value = CAMERA;
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Preset reports for any camera other than the one currently on SELECT_CAMERA are dropped.
        /// For example, with camera 2 selected, a report for camera 3 leaves
        /// SELECTED_CAMERA_PRESET_FB unchanged.
        /// </summary>
        public void CAMERAPRESETCALLBACK(ushort CAMERA, ushort PRESET)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 722;
                if (Functions.TestForTrue(Functions.BoolToInt(SELECT_CAMERA.UshortValue == CAMERA)))
                {
                    context.SourceCodeLine = 724;
                    SELECTED_CAMERA_PRESET_FB.Value = PRESET;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Only a report of 1 produces a half-second pulse. Other values leave COPY_FILE_SUCCESS
        /// low, with no separate failure output.
        /// </summary>
        public void COPYFILESSTATUSCALLBACK(ushort SUCCESS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 730;
                if (Functions.TestForTrue(Functions.BoolToInt(SUCCESS == 1)))
                {
                    context.SourceCodeLine = 732;
                    Functions.Pulse(50, COPY_FILE_SUCCESS);
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Both values are copied as reported, as whole-number analog values with no scaling.
        /// </summary>
        public void RECSPACEINFOCALLBACK(ushort AVAILABLE, ushort TOTAL)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 738;
                SPACE_AVAIL_GB.Value = AVAILABLE;
                context.SourceCodeLine = 739;
                SPACE_TOTAL_GB.Value = TOTAL;
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Only a code of 0 is treated as completion. The first of slots 1 to 3 whose stored name
        /// appears in BODY, compared case-insensitively, gets a half-second pulse, and the scan
        /// stops there. Nonzero codes produce no pulse here; errors reach the slots through
        /// AUTOMATEVXERRORCALLBACK.
        /// </summary>
        public void PLUGINSTATUSCALLBACK(SimplSharpString MSG, ushort CODE, SimplSharpString BODY)
        {
            ushort index = 0;
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 745;
                if (Functions.TestForTrue(Functions.BoolToInt(CODE == 0)))
                {
                    context.SourceCodeLine = 747;
                    for (index = 1; index <= 3; index++)
                    {
                        context.SourceCodeLine = 749;
                        // The same test as in the error callback, written as greater than 0.
                        // FindNoCase never returns a negative position, so the two forms agree.
                        if (Functions.TestForTrue(Functions.BoolToInt(Functions.FindNoCase(PLUGINS[index], BODY.ToString()) > 0)))
                        {
                            context.SourceCodeLine = 751;
                            Functions.Pulse(50, CALL_PLUGIN_COMPLETE[index]);
                            context.SourceCodeLine = 752;
                            return;
                        }
                        context.SourceCodeLine = 747;
                    }
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// 1 raises PAUSE_ENABLED; any other value lowers it. A missing or odd value therefore
        /// reads as not paused.
        /// </summary>
        public void PAUSEENABLEDCALLBACK(ushort ENABLED)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 760;
                if (Functions.TestForTrue(Functions.BoolToInt(ENABLED == 1)))
                {
                    context.SourceCodeLine = 762;
                    PAUSE_ENABLED.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 766;
                    PAUSE_ENABLED.Value = 0;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// 1 raises COPY_FILES_IN_PROGRESS; every other value lowers it.
        /// </summary>
        public void COPYSTATUSCALLBACK(ushort INPROGRESS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 772;
                if (Functions.TestForTrue(Functions.BoolToInt(INPROGRESS == 1)))
                {
                    context.SourceCodeLine = 774;
                    COPY_FILES_IN_PROGRESS.Value = 1;
                }
                else
                {
                    context.SourceCodeLine = 778;
                    COPY_FILES_IN_PROGRESS.Value = 0;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// 1 means asleep. Every other value, not only 0, sets the wake feedback, so the two
        /// outputs are always complementary after a report.
        /// </summary>
        public void SLEEPSTATUSCALLBACK(ushort SLEEP)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 784;
                if (Functions.TestForTrue(Functions.BoolToInt(SLEEP == 1)))
                {
                    context.SourceCodeLine = 786;
                    SLEEP_FB.Value = 1;
                    context.SourceCodeLine = 787;
                    WAKE_FB.Value = 0;
                }
                else
                {
                    context.SourceCodeLine = 791;
                    SLEEP_FB.Value = 0;
                    context.SourceCodeLine = 792;
                    WAKE_FB.Value = 1;
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Only 1 pulses GO_HOME_SUCCESS_FB for half a second. Other values are silently ignored.
        /// </summary>
        public void GOHOMESTATUSCALLBACK(ushort SUCCESS)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 798;
                if (Functions.TestForTrue(Functions.BoolToInt(SUCCESS == 1)))
                {
                    context.SourceCodeLine = 800;
                    Functions.Pulse(50, GO_HOME_SUCCESS_FB);
                }
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Copies the camera count verbatim.
        /// </summary>
        public void CAMERACOUNTCALLBACK(ushort COUNT)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 806;
                CAMERA_COUNT.Value = COUNT;
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Copies the current scenario number verbatim to CURRENT_SCENARIO.
        /// </summary>
        public void SCENARIOSTATUSCALLBACK(ushort CURRENTSCENARIO)
        {
            try
            {
                SplusExecutionContext context = SplusSimplSharpDelegateThreadStartCode();
                context.SourceCodeLine = 811;
                CURRENT_SCENARIO.Value = CURRENTSCENARIO;
            }
            finally { ObjectFinallyHandler(); }
        }

        /// <summary>
        /// Startup routine. It relies on AUTOMATE already existing, configures it, attaches every
        /// callback, seeds the plugin name copies, pushes any connection settings already present,
        /// and finally waits for the framework to finish initialization.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            try
            {
                SplusExecutionContext context = SplusFunctionMainStartCode();
                context.SourceCodeLine = 823;
                // The parameter value is assigned unchanged. It is set before any connection
                // settings so that a later login sees it.
                AUTOMATE.IsHttps = REQUEST_TYPE.Value;
                context.SourceCodeLine = 825;
                // Each assignment binds one client event to the matching callback method of this
                // module. A callback can only reach the outputs once its assignment here has run.
                AUTOMATE.LoginStateCallbackEvent = new LoginStateCallbackHandler(LOGINSTATECALLBACK);
                context.SourceCodeLine = 826;
                AUTOMATE.SystemStatusCallbackEvent = new SystemStatusCallbackHandler(SYSTEMSTATUSCALLBACK);
                context.SourceCodeLine = 827;
                AUTOMATE.RecStatusCallbackEvent = new RecStatusCallbackHandler(RECSTATUSCALLBACK);
                context.SourceCodeLine = 828;
                AUTOMATE.StreamStatusCallbackEvent = new StreamStatusCallbackHandler(STREAMSTATUSCALLBACK);
                context.SourceCodeLine = 829;
                AUTOMATE.OutputStatusCallbackEvent = new OutputStatusCallbackHandler(OUTPUTSTATUSCALLBACK);
                context.SourceCodeLine = 830;
                AUTOMATE.AutoSwitchStatusCallbackEvent = new AutoSwitchStatusCallbackHandler(AUTOSWITCHSTATUSCALLBACK);
                context.SourceCodeLine = 831;
                AUTOMATE.IsoRecStatusCallbackEvent = new IsoRecStatusCallbackHandler(ISORECSTATUSCALLBACK);
                context.SourceCodeLine = 832;
                AUTOMATE.LayoutStatusCallbackEvent = new LayoutStatusCallbackHandler(LAYOUTSTATUSCALLBACK);
                context.SourceCodeLine = 833;
                AUTOMATE.LayoutNamesCallbackEvent = new LayoutNamesCallbackHandler(LAYOUTNAMESCALLBACK);
                context.SourceCodeLine = 834;
                AUTOMATE.LayoutCountCallbackEvent = new LayoutCountCallbackHandler(LAYOUTCOUNTCALLBACK);
                context.SourceCodeLine = 835;
                AUTOMATE.LayoutClearCallbackEvent = new LayoutClearCallbackHandler(LAYOUTCLEARCALLBACK);
                context.SourceCodeLine = 836;
                AUTOMATE.RoomConfigStatusCallbackEvent = new RoomConfigStatusCallbackHandler(ROOMCONFIGSTATUSCALLBACK);
                context.SourceCodeLine = 837;
                AUTOMATE.RoomConfigNamesCallbackEvent = new RoomConfigNamesCallbackHandler(ROOMCONFIGNAMESCALLBACK);
                context.SourceCodeLine = 838;
                AUTOMATE.RoomConfigCountCallbackEvent = new RoomConfigCountCallbackHandler(ROOMCONFIGCOUNTCALLBACK);
                context.SourceCodeLine = 839;
                AUTOMATE.RoomConfigClearCallbackEvent = new RoomConfigClearCallbackHandler(ROOMCONFIGCLEARCALLBACK);
                context.SourceCodeLine = 840;
                AUTOMATE.CameraSelectCallbackEvent = new CameraSelectCallbackHandler(CAMERASELECTCALLBACK);
                context.SourceCodeLine = 841;
                AUTOMATE.CameraPresetCallbackEvent = new CameraPresetCallbackHandler(CAMERAPRESETCALLBACK);
                context.SourceCodeLine = 842;
                AUTOMATE.CameraPresetCallbackEvent = new CameraPresetCallbackHandler(CAMERAPRESETCALLBACK);
                context.SourceCodeLine = 843;
                AUTOMATE.CopyFilesStatusCallbackEvent = new CopyFilesStatusCallbackHandler(COPYFILESSTATUSCALLBACK);
                context.SourceCodeLine = 844;
                AUTOMATE.RecSpaceInfoCallbackEvent = new RecSpaceInfoCallbackHandler(RECSPACEINFOCALLBACK);
                context.SourceCodeLine = 845;
                AUTOMATE.AutomateVxErrorCallbackEvent = new AutomateVxErrorCallbackHandler(AUTOMATEVXERRORCALLBACK);
                context.SourceCodeLine = 846;
                AUTOMATE.PluginStatusCallbackEvent = new PluginStatusCallbackHandler(PLUGINSTATUSCALLBACK);
                context.SourceCodeLine = 847;
                AUTOMATE.PauseEnabledCallbackEvent = new PauseEnabledCallbackHandler(PAUSEENABLEDCALLBACK);
                context.SourceCodeLine = 848;
                AUTOMATE.CopyStatusCallbackEvent = new CopyStatusCallbackHandler(COPYSTATUSCALLBACK);
                context.SourceCodeLine = 849;
                AUTOMATE.SleepStatusCallbackEvent = new SleepStatusCallbackHandler(SLEEPSTATUSCALLBACK);
                context.SourceCodeLine = 850;
                AUTOMATE.GoHomeStatusCallbackEvent = new GoHomeStatusCallbackHandler(GOHOMESTATUSCALLBACK);
                context.SourceCodeLine = 851;
                AUTOMATE.CameraCountCallbackEvent = new CameraCountCallbackHandler(CAMERACOUNTCALLBACK);
                context.SourceCodeLine = 852;
                AUTOMATE.ScenarioStatusCallbackEvent = new ScenarioStatusCallbackHandler(SCENARIOSTATUSCALLBACK);
                context.SourceCodeLine = 853;
                AUTOMATE.ScenarioNamesCallbackEvent = new ScenarioNamesCallbackHandler(SCENARIONAMESCALLBACK);
                context.SourceCodeLine = 854;
                AUTOMATE.ScenarioCountCallbackEvent = new ScenarioCountCallbackHandler(SCENARIOCOUNTCALLBACK);
                context.SourceCodeLine = 855;
                AUTOMATE.ScenarioClearCallbackEvent = new ScenarioClearCallbackHandler(SCENARIOCLEARCALLBACK);
                context.SourceCodeLine = 857;
                // Fills all four PLUGINS elements, including the unused slot 0, with the marker
                // "!*!". A plugin slot that was never named then matches only a body containing
                // that marker, rather than an empty name that could match any body.
                Functions.SetArray(PLUGINS, "!*!");
                context.SourceCodeLine = 859;
                // A port of 0 is skipped, leaving whatever port the client already holds. Later
                // changes still arrive through PORT_OnChange_73.
                if (Functions.TestForTrue(Functions.BoolToInt(PORT.UshortValue > 0)))
                {
                    context.SourceCodeLine = 860;
                    AUTOMATE.Port = PORT.UshortValue;
                }
                context.SourceCodeLine = 862;
                // Empty strings are skipped so the client keeps its own values until the input is
                // actually set. The same rule applies to username and password.
                if (Functions.TestForTrue(Functions.BoolToInt(Functions.Length(IP_ADDRESS__DOLLAR__) > 0)))
                {
                    context.SourceCodeLine = 863;
                    AUTOMATE.IpAddress = IP_ADDRESS__DOLLAR__.ToString();
                }
                context.SourceCodeLine = 865;
                if (Functions.TestForTrue(Functions.BoolToInt(Functions.Length(USERNAME__DOLLAR__) > 0)))
                {
                    context.SourceCodeLine = 866;
                    AUTOMATE.Username = USERNAME__DOLLAR__.ToString();
                }
                context.SourceCodeLine = 868;
                if (Functions.TestForTrue(Functions.BoolToInt(Functions.Length(PASSWORD__DOLLAR__) > 0)))
                {
                    context.SourceCodeLine = 869;
                    AUTOMATE.Password = PASSWORD__DOLLAR__.ToString();
                }
                context.SourceCodeLine = 871;
                // Blocks until the framework reports initialization complete, after all settings
                // above have been handed to the client.
                base.WaitForInitializationComplete();
            }
            catch (Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
        }

        /// <summary>
        /// Builds every signal with its join number, registers each one in its typed list under
        /// that number, attaches the event handlers, and installs the NVRAM holder. Handlers
        /// attached here call into AUTOMATE, which this method does not create.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // Host name resolution for this module is routed through a SocketInfo bound to this
            // instance.
            SocketInfo socketInfo = new SocketInfo(1, this);
            InitialParametersClass.ResolveHostName = new InitialParametersClass.ResolveHostNameFunctionDelegate(socketInfo.ResolveHostName);
            _SplusNVRAM = new SplusNVRAM(this);

            // Four elements are created so that 1-based slots 1 to 3 can be used directly. Each is
            // an ASCII string of up to 25 characters, matching the PLUGIN_NAME inputs.
            PLUGINS = new CrestronString[4];
            for (uint i = 0; i < 4; i++)
            {
                PLUGINS[i] = new CrestronString(CrestronStringEncoding.eEncodingASCII, 25, this);
            }

            DEBUG = new DigitalInput(DEBUG__DigitalInput__, this);
            m_DigitalInputList.Add(DEBUG__DigitalInput__, DEBUG);

            LOGIN = new DigitalInput(LOGIN__DigitalInput__, this);
            m_DigitalInputList.Add(LOGIN__DigitalInput__, LOGIN);

            TOGGLE_AUTOSWITCH = new DigitalInput(TOGGLE_AUTOSWITCH__DigitalInput__, this);
            m_DigitalInputList.Add(TOGGLE_AUTOSWITCH__DigitalInput__, TOGGLE_AUTOSWITCH);

            START_AUTOSWITCH = new DigitalInput(START_AUTOSWITCH__DigitalInput__, this);
            m_DigitalInputList.Add(START_AUTOSWITCH__DigitalInput__, START_AUTOSWITCH);

            STOP_AUTOSWITCH = new DigitalInput(STOP_AUTOSWITCH__DigitalInput__, this);
            m_DigitalInputList.Add(STOP_AUTOSWITCH__DigitalInput__, STOP_AUTOSWITCH);

            TOGGLE_RECORDING = new DigitalInput(TOGGLE_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(TOGGLE_RECORDING__DigitalInput__, TOGGLE_RECORDING);

            START_RECORDING = new DigitalInput(START_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(START_RECORDING__DigitalInput__, START_RECORDING);

            STOP_RECORDING = new DigitalInput(STOP_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(STOP_RECORDING__DigitalInput__, STOP_RECORDING);

            PAUSE_RECORDING = new DigitalInput(PAUSE_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(PAUSE_RECORDING__DigitalInput__, PAUSE_RECORDING);

            TOGGLE_ISO_RECORDING = new DigitalInput(TOGGLE_ISO_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(TOGGLE_ISO_RECORDING__DigitalInput__, TOGGLE_ISO_RECORDING);

            START_ISO_RECORDING = new DigitalInput(START_ISO_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(START_ISO_RECORDING__DigitalInput__, START_ISO_RECORDING);

            STOP_ISO_RECORDING = new DigitalInput(STOP_ISO_RECORDING__DigitalInput__, this);
            m_DigitalInputList.Add(STOP_ISO_RECORDING__DigitalInput__, STOP_ISO_RECORDING);

            TOGGLE_STREAM = new DigitalInput(TOGGLE_STREAM__DigitalInput__, this);
            m_DigitalInputList.Add(TOGGLE_STREAM__DigitalInput__, TOGGLE_STREAM);

            START_STREAM = new DigitalInput(START_STREAM__DigitalInput__, this);
            m_DigitalInputList.Add(START_STREAM__DigitalInput__, START_STREAM);

            STOP_STREAM = new DigitalInput(STOP_STREAM__DigitalInput__, this);
            m_DigitalInputList.Add(STOP_STREAM__DigitalInput__, STOP_STREAM);

            TOGGLE_OUTPUT = new DigitalInput(TOGGLE_OUTPUT__DigitalInput__, this);
            m_DigitalInputList.Add(TOGGLE_OUTPUT__DigitalInput__, TOGGLE_OUTPUT);

            START_OUTPUT = new DigitalInput(START_OUTPUT__DigitalInput__, this);
            m_DigitalInputList.Add(START_OUTPUT__DigitalInput__, START_OUTPUT);

            STOP_OUTPUT = new DigitalInput(STOP_OUTPUT__DigitalInput__, this);
            m_DigitalInputList.Add(STOP_OUTPUT__DigitalInput__, STOP_OUTPUT);

            GET_AUTOSWITCH_STATUS = new DigitalInput(GET_AUTOSWITCH_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_AUTOSWITCH_STATUS__DigitalInput__, GET_AUTOSWITCH_STATUS);

            GET_ISO_RECORD_STATUS = new DigitalInput(GET_ISO_RECORD_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_ISO_RECORD_STATUS__DigitalInput__, GET_ISO_RECORD_STATUS);

            GET_RECORD_STATUS = new DigitalInput(GET_RECORD_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_RECORD_STATUS__DigitalInput__, GET_RECORD_STATUS);

            GET_STREAM_STATUS = new DigitalInput(GET_STREAM_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_STREAM_STATUS__DigitalInput__, GET_STREAM_STATUS);

            GET_OUTPUT_STATUS = new DigitalInput(GET_OUTPUT_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_OUTPUT_STATUS__DigitalInput__, GET_OUTPUT_STATUS);

            GET_CURRENT_LAYOUT = new DigitalInput(GET_CURRENT_LAYOUT__DigitalInput__, this);
            m_DigitalInputList.Add(GET_CURRENT_LAYOUT__DigitalInput__, GET_CURRENT_LAYOUT);

            GET_LAYOUTS = new DigitalInput(GET_LAYOUTS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_LAYOUTS__DigitalInput__, GET_LAYOUTS);

            GET_CURRENT_ROOM_CONFIG = new DigitalInput(GET_CURRENT_ROOM_CONFIG__DigitalInput__, this);
            m_DigitalInputList.Add(GET_CURRENT_ROOM_CONFIG__DigitalInput__, GET_CURRENT_ROOM_CONFIG);

            GET_ROOM_CONFIGS = new DigitalInput(GET_ROOM_CONFIGS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_ROOM_CONFIGS__DigitalInput__, GET_ROOM_CONFIGS);

            GET_CAMERA_STATUS = new DigitalInput(GET_CAMERA_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_CAMERA_STATUS__DigitalInput__, GET_CAMERA_STATUS);

            GET_SCENARIOS = new DigitalInput(GET_SCENARIOS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_SCENARIOS__DigitalInput__, GET_SCENARIOS);

            GET_RECORDING_SPACE = new DigitalInput(GET_RECORDING_SPACE__DigitalInput__, this);
            m_DigitalInputList.Add(GET_RECORDING_SPACE__DigitalInput__, GET_RECORDING_SPACE);

            GET_COPY_STATUS = new DigitalInput(GET_COPY_STATUS__DigitalInput__, this);
            m_DigitalInputList.Add(GET_COPY_STATUS__DigitalInput__, GET_COPY_STATUS);

            COPY_FILES = new DigitalInput(COPY_FILES__DigitalInput__, this);
            m_DigitalInputList.Add(COPY_FILES__DigitalInput__, COPY_FILES);

            SLEEP = new DigitalInput(SLEEP__DigitalInput__, this);
            m_DigitalInputList.Add(SLEEP__DigitalInput__, SLEEP);

            WAKE = new DigitalInput(WAKE__DigitalInput__, this);
            m_DigitalInputList.Add(WAKE__DigitalInput__, WAKE);

            GO_HOME = new DigitalInput(GO_HOME__DigitalInput__, this);
            m_DigitalInputList.Add(GO_HOME__DigitalInput__, GO_HOME);

            CAMERA_UP = new DigitalInput(CAMERA_UP__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_UP__DigitalInput__, CAMERA_UP);

            CAMERA_UPRIGHT = new DigitalInput(CAMERA_UPRIGHT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_UPRIGHT__DigitalInput__, CAMERA_UPRIGHT);

            CAMERA_RIGHT = new DigitalInput(CAMERA_RIGHT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_RIGHT__DigitalInput__, CAMERA_RIGHT);

            CAMERA_DOWNRIGHT = new DigitalInput(CAMERA_DOWNRIGHT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_DOWNRIGHT__DigitalInput__, CAMERA_DOWNRIGHT);

            CAMERA_DOWN = new DigitalInput(CAMERA_DOWN__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_DOWN__DigitalInput__, CAMERA_DOWN);

            CAMERA_DOWNLEFT = new DigitalInput(CAMERA_DOWNLEFT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_DOWNLEFT__DigitalInput__, CAMERA_DOWNLEFT);

            CAMERA_LEFT = new DigitalInput(CAMERA_LEFT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_LEFT__DigitalInput__, CAMERA_LEFT);

            CAMERA_UPLEFT = new DigitalInput(CAMERA_UPLEFT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_UPLEFT__DigitalInput__, CAMERA_UPLEFT);

            CAMERA_ZOOM_IN = new DigitalInput(CAMERA_ZOOM_IN__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_ZOOM_IN__DigitalInput__, CAMERA_ZOOM_IN);

            CAMERA_ZOOM_OUT = new DigitalInput(CAMERA_ZOOM_OUT__DigitalInput__, this);
            m_DigitalInputList.Add(CAMERA_ZOOM_OUT__DigitalInput__, CAMERA_ZOOM_OUT);

            // Array inputs use the extra constructor argument for the array's base join, and each
            // element is added to the list under its own join, here 45 + i. The array itself is
            // indexed from 1, hence i + 1.
            CALL_PLUGIN = new InOutArray<DigitalInput>(3, this);
            for (uint i = 0; i < 3; i++)
            {
                CALL_PLUGIN[i + 1] = new DigitalInput(CALL_PLUGIN__DigitalInput__ + i, CALL_PLUGIN__DigitalInput__, this);
                m_DigitalInputList.Add(CALL_PLUGIN__DigitalInput__ + i, CALL_PLUGIN[i + 1]);
            }

            // Twenty-five layout inputs at joins 48 + i for i from 0 to 24, stored at array slots
            // 1 to 25.
            CHANGE_LAYOUT = new InOutArray<DigitalInput>(25, this);
            for (uint i = 0; i < 25; i++)
            {
                CHANGE_LAYOUT[i + 1] = new DigitalInput(CHANGE_LAYOUT__DigitalInput__ + i, CHANGE_LAYOUT__DigitalInput__, this);
                m_DigitalInputList.Add(CHANGE_LAYOUT__DigitalInput__ + i, CHANGE_LAYOUT[i + 1]);
            }

            LOGIN_FB = new DigitalOutput(LOGIN_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(LOGIN_FB__DigitalOutput__, LOGIN_FB);

            AUTOSWITCH_ENABLED_FB = new DigitalOutput(AUTOSWITCH_ENABLED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(AUTOSWITCH_ENABLED_FB__DigitalOutput__, AUTOSWITCH_ENABLED_FB);

            AUTOSWITCH_DISABLED_FB = new DigitalOutput(AUTOSWITCH_DISABLED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(AUTOSWITCH_DISABLED_FB__DigitalOutput__, AUTOSWITCH_DISABLED_FB);

            RECORDING_STARTED_FB = new DigitalOutput(RECORDING_STARTED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(RECORDING_STARTED_FB__DigitalOutput__, RECORDING_STARTED_FB);

            RECORDING_STOPPED_FB = new DigitalOutput(RECORDING_STOPPED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(RECORDING_STOPPED_FB__DigitalOutput__, RECORDING_STOPPED_FB);

            ISO_RECORDING_STARTED_FB = new DigitalOutput(ISO_RECORDING_STARTED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(ISO_RECORDING_STARTED_FB__DigitalOutput__, ISO_RECORDING_STARTED_FB);

            ISO_RECORDING_STOPPED_FB = new DigitalOutput(ISO_RECORDING_STOPPED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(ISO_RECORDING_STOPPED_FB__DigitalOutput__, ISO_RECORDING_STOPPED_FB);

            STREAM_STARTED_FB = new DigitalOutput(STREAM_STARTED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(STREAM_STARTED_FB__DigitalOutput__, STREAM_STARTED_FB);

            STREAM_STOPPED_FB = new DigitalOutput(STREAM_STOPPED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(STREAM_STOPPED_FB__DigitalOutput__, STREAM_STOPPED_FB);

            OUTPUT_STARTED_FB = new DigitalOutput(OUTPUT_STARTED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(OUTPUT_STARTED_FB__DigitalOutput__, OUTPUT_STARTED_FB);

            OUTPUT_STOPPED_FB = new DigitalOutput(OUTPUT_STOPPED_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(OUTPUT_STOPPED_FB__DigitalOutput__, OUTPUT_STOPPED_FB);

            PAUSE_ENABLED = new DigitalOutput(PAUSE_ENABLED__DigitalOutput__, this);
            m_DigitalOutputList.Add(PAUSE_ENABLED__DigitalOutput__, PAUSE_ENABLED);

            COPY_FILE_SUCCESS = new DigitalOutput(COPY_FILE_SUCCESS__DigitalOutput__, this);
            m_DigitalOutputList.Add(COPY_FILE_SUCCESS__DigitalOutput__, COPY_FILE_SUCCESS);

            COPY_FILES_IN_PROGRESS = new DigitalOutput(COPY_FILES_IN_PROGRESS__DigitalOutput__, this);
            m_DigitalOutputList.Add(COPY_FILES_IN_PROGRESS__DigitalOutput__, COPY_FILES_IN_PROGRESS);

            SLEEP_FB = new DigitalOutput(SLEEP_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(SLEEP_FB__DigitalOutput__, SLEEP_FB);

            WAKE_FB = new DigitalOutput(WAKE_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(WAKE_FB__DigitalOutput__, WAKE_FB);

            GO_HOME_SUCCESS_FB = new DigitalOutput(GO_HOME_SUCCESS_FB__DigitalOutput__, this);
            m_DigitalOutputList.Add(GO_HOME_SUCCESS_FB__DigitalOutput__, GO_HOME_SUCCESS_FB);

            // Completion outputs at joins 17, 18 and 19, stored at slots 1 to 3 to line up with
            // CALL_PLUGIN and PLUGINS.
            CALL_PLUGIN_COMPLETE = new InOutArray<DigitalOutput>(3, this);
            for (uint i = 0; i < 3; i++)
            {
                CALL_PLUGIN_COMPLETE[i + 1] = new DigitalOutput(CALL_PLUGIN_COMPLETE__DigitalOutput__ + i, this);
                m_DigitalOutputList.Add(CALL_PLUGIN_COMPLETE__DigitalOutput__ + i, CALL_PLUGIN_COMPLETE[i + 1]);
            }

            // Layout feedback outputs at joins 20 to 44. LAYOUTSTATUSCALLBACK indexes this array
            // directly by layout number.
            CHANGE_LAYOUT_FB = new InOutArray<DigitalOutput>(25, this);
            for (uint i = 0; i < 25; i++)
            {
                CHANGE_LAYOUT_FB[i + 1] = new DigitalOutput(CHANGE_LAYOUT_FB__DigitalOutput__ + i, this);
                m_DigitalOutputList.Add(CHANGE_LAYOUT_FB__DigitalOutput__ + i, CHANGE_LAYOUT_FB[i + 1]);
            }

            MANUAL_SWITCH_CAMERA = new AnalogInput(MANUAL_SWITCH_CAMERA__AnalogSerialInput__, this);
            m_AnalogInputList.Add(MANUAL_SWITCH_CAMERA__AnalogSerialInput__, MANUAL_SWITCH_CAMERA);

            RECALL_SCENARIO = new AnalogInput(RECALL_SCENARIO__AnalogSerialInput__, this);
            m_AnalogInputList.Add(RECALL_SCENARIO__AnalogSerialInput__, RECALL_SCENARIO);

            CHANGE_ROOM_CONFIG = new AnalogInput(CHANGE_ROOM_CONFIG__AnalogSerialInput__, this);
            m_AnalogInputList.Add(CHANGE_ROOM_CONFIG__AnalogSerialInput__, CHANGE_ROOM_CONFIG);

            FORCE_CHANGE_ROOM_CONFIG = new AnalogInput(FORCE_CHANGE_ROOM_CONFIG__AnalogSerialInput__, this);
            m_AnalogInputList.Add(FORCE_CHANGE_ROOM_CONFIG__AnalogSerialInput__, FORCE_CHANGE_ROOM_CONFIG);

            PORT = new AnalogInput(PORT__AnalogSerialInput__, this);
            m_AnalogInputList.Add(PORT__AnalogSerialInput__, PORT);

            DELETE_SOURCE_FILE = new AnalogInput(DELETE_SOURCE_FILE__AnalogSerialInput__, this);
            m_AnalogInputList.Add(DELETE_SOURCE_FILE__AnalogSerialInput__, DELETE_SOURCE_FILE);

            CALL_LIVE_CAMERA_PRESET = new AnalogInput(CALL_LIVE_CAMERA_PRESET__AnalogSerialInput__, this);
            m_AnalogInputList.Add(CALL_LIVE_CAMERA_PRESET__AnalogSerialInput__, CALL_LIVE_CAMERA_PRESET);

            SELECT_CAMERA = new AnalogInput(SELECT_CAMERA__AnalogSerialInput__, this);
            m_AnalogInputList.Add(SELECT_CAMERA__AnalogSerialInput__, SELECT_CAMERA);

            CALL_SELECTED_CAMERA_PRESET = new AnalogInput(CALL_SELECTED_CAMERA_PRESET__AnalogSerialInput__, this);
            m_AnalogInputList.Add(CALL_SELECTED_CAMERA_PRESET__AnalogSerialInput__, CALL_SELECTED_CAMERA_PRESET);

            CAMERA_COUNT = new AnalogOutput(CAMERA_COUNT__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(CAMERA_COUNT__AnalogSerialOutput__, CAMERA_COUNT);

            MANUAL_SWITCH_CAMERA_FB = new AnalogOutput(MANUAL_SWITCH_CAMERA_FB__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(MANUAL_SWITCH_CAMERA_FB__AnalogSerialOutput__, MANUAL_SWITCH_CAMERA_FB);

            SELECTED_CAMERA_PRESET_FB = new AnalogOutput(SELECTED_CAMERA_PRESET_FB__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(SELECTED_CAMERA_PRESET_FB__AnalogSerialOutput__, SELECTED_CAMERA_PRESET_FB);

            CURRENT_SCENARIO = new AnalogOutput(CURRENT_SCENARIO__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(CURRENT_SCENARIO__AnalogSerialOutput__, CURRENT_SCENARIO);

            CHANGE_ROOM_CONFIG_FB = new AnalogOutput(CHANGE_ROOM_CONFIG_FB__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(CHANGE_ROOM_CONFIG_FB__AnalogSerialOutput__, CHANGE_ROOM_CONFIG_FB);

            RECORD_STATE = new AnalogOutput(RECORD_STATE__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(RECORD_STATE__AnalogSerialOutput__, RECORD_STATE);

            NUMOFLAYOUTS = new AnalogOutput(NUMOFLAYOUTS__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(NUMOFLAYOUTS__AnalogSerialOutput__, NUMOFLAYOUTS);

            NUMOFCONFIGS = new AnalogOutput(NUMOFCONFIGS__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(NUMOFCONFIGS__AnalogSerialOutput__, NUMOFCONFIGS);

            NUMOFSCENARIOS = new AnalogOutput(NUMOFSCENARIOS__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(NUMOFSCENARIOS__AnalogSerialOutput__, NUMOFSCENARIOS);

            ERROR_STATUS = new AnalogOutput(ERROR_STATUS__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(ERROR_STATUS__AnalogSerialOutput__, ERROR_STATUS);

            SPACE_AVAIL_GB = new AnalogOutput(SPACE_AVAIL_GB__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(SPACE_AVAIL_GB__AnalogSerialOutput__, SPACE_AVAIL_GB);

            SPACE_TOTAL_GB = new AnalogOutput(SPACE_TOTAL_GB__AnalogSerialOutput__, this);
            m_AnalogOutputList.Add(SPACE_TOTAL_GB__AnalogSerialOutput__, SPACE_TOTAL_GB);

            // The number after the join is the input's maximum length in characters: 100 for the
            // address, 25 for the credentials, and 75 for the paths and plugin arguments.
            IP_ADDRESS__DOLLAR__ = new StringInput(IP_ADDRESS__DOLLAR____AnalogSerialInput__, 100, this);
            m_StringInputList.Add(IP_ADDRESS__DOLLAR____AnalogSerialInput__, IP_ADDRESS__DOLLAR__);

            USERNAME__DOLLAR__ = new StringInput(USERNAME__DOLLAR____AnalogSerialInput__, 25, this);
            m_StringInputList.Add(USERNAME__DOLLAR____AnalogSerialInput__, USERNAME__DOLLAR__);

            PASSWORD__DOLLAR__ = new StringInput(PASSWORD__DOLLAR____AnalogSerialInput__, 25, this);
            m_StringInputList.Add(PASSWORD__DOLLAR____AnalogSerialInput__, PASSWORD__DOLLAR__);

            COPY_FILES_DESTINATION = new StringInput(COPY_FILES_DESTINATION__AnalogSerialInput__, 75, this);
            m_StringInputList.Add(COPY_FILES_DESTINATION__AnalogSerialInput__, COPY_FILES_DESTINATION);

            COPY_LOG_DESTINATION = new StringInput(COPY_LOG_DESTINATION__AnalogSerialInput__, 75, this);
            m_StringInputList.Add(COPY_LOG_DESTINATION__AnalogSerialInput__, COPY_LOG_DESTINATION);

            PLUGIN_ARG1 = new StringInput(PLUGIN_ARG1__AnalogSerialInput__, 75, this);
            m_StringInputList.Add(PLUGIN_ARG1__AnalogSerialInput__, PLUGIN_ARG1);

            PLUGIN_ARG2 = new StringInput(PLUGIN_ARG2__AnalogSerialInput__, 75, this);
            m_StringInputList.Add(PLUGIN_ARG2__AnalogSerialInput__, PLUGIN_ARG2);

            PLUGIN_ARG3 = new StringInput(PLUGIN_ARG3__AnalogSerialInput__, 75, this);
            m_StringInputList.Add(PLUGIN_ARG3__AnalogSerialInput__, PLUGIN_ARG3);

            // Plugin name inputs share the analog and serial numbering at joins 17 to 19, each up
            // to 25 characters, so they fit the PLUGINS copies exactly.
            PLUGIN_NAME = new InOutArray<StringInput>(3, this);
            for (uint i = 0; i < 3; i++)
            {
                PLUGIN_NAME[i + 1] = new StringInput(PLUGIN_NAME__AnalogSerialInput__ + i, PLUGIN_NAME__AnalogSerialInput__, 25, this);
                m_StringInputList.Add(PLUGIN_NAME__AnalogSerialInput__ + i, PLUGIN_NAME[i + 1]);
            }

            RECORDING_STATUS__DOLLAR__ = new StringOutput(RECORDING_STATUS__DOLLAR____AnalogSerialOutput__, this);
            m_StringOutputList.Add(RECORDING_STATUS__DOLLAR____AnalogSerialOutput__, RECORDING_STATUS__DOLLAR__);

            ERROR_MESSAGE__DOLLAR__ = new StringOutput(ERROR_MESSAGE__DOLLAR____AnalogSerialOutput__, this);
            m_StringOutputList.Add(ERROR_MESSAGE__DOLLAR____AnalogSerialOutput__, ERROR_MESSAGE__DOLLAR__);

            ROOM_CONFIG_NAME__DOLLAR__ = new StringOutput(ROOM_CONFIG_NAME__DOLLAR____AnalogSerialOutput__, this);
            m_StringOutputList.Add(ROOM_CONFIG_NAME__DOLLAR____AnalogSerialOutput__, ROOM_CONFIG_NAME__DOLLAR__);

            // Layout name outputs at joins 15 to 39. The slot number equals the INDEX argument of
            // LAYOUTNAMESCALLBACK.
            LAYOUT_NAMES__DOLLAR__ = new InOutArray<StringOutput>(25, this);
            for (uint i = 0; i < 25; i++)
            {
                LAYOUT_NAMES__DOLLAR__[i + 1] = new StringOutput(LAYOUT_NAMES__DOLLAR____AnalogSerialOutput__ + i, this);
                m_StringOutputList.Add(LAYOUT_NAMES__DOLLAR____AnalogSerialOutput__ + i, LAYOUT_NAMES__DOLLAR__[i + 1]);
            }

            // Ten scenario name outputs at joins 40 to 49.
            SCENARIO_NAMES__DOLLAR__ = new InOutArray<StringOutput>(10, this);
            for (uint i = 0; i < 10; i++)
            {
                SCENARIO_NAMES__DOLLAR__[i + 1] = new StringOutput(SCENARIO_NAMES__DOLLAR____AnalogSerialOutput__ + i, this);
                m_StringOutputList.Add(SCENARIO_NAMES__DOLLAR____AnalogSerialOutput__ + i, SCENARIO_NAMES__DOLLAR__[i + 1]);
            }

            REQUEST_TYPE = new UShortParameter(REQUEST_TYPE__Parameter__, this);
            m_ParameterList.Add(REQUEST_TYPE__Parameter__, REQUEST_TYPE);

            // Handler attachment. Every handler is wrapped with the same false flag, and only
            // DEBUG and the camera inputs get a release handler in addition to a push.
            DEBUG.OnDigitalPush.Add(new InputChangeHandlerWrapper(DEBUG_OnPush_0, false));
            DEBUG.OnDigitalRelease.Add(new InputChangeHandlerWrapper(DEBUG_OnRelease_1, false));
            LOGIN.OnDigitalPush.Add(new InputChangeHandlerWrapper(LOGIN_OnPush_2, false));
            TOGGLE_AUTOSWITCH.OnDigitalPush.Add(new InputChangeHandlerWrapper(TOGGLE_AUTOSWITCH_OnPush_3, false));
            START_AUTOSWITCH.OnDigitalPush.Add(new InputChangeHandlerWrapper(START_AUTOSWITCH_OnPush_4, false));
            STOP_AUTOSWITCH.OnDigitalPush.Add(new InputChangeHandlerWrapper(STOP_AUTOSWITCH_OnPush_5, false));
            TOGGLE_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(TOGGLE_RECORDING_OnPush_6, false));
            START_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(START_RECORDING_OnPush_7, false));
            STOP_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(STOP_RECORDING_OnPush_8, false));
            PAUSE_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(PAUSE_RECORDING_OnPush_9, false));
            TOGGLE_ISO_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(TOGGLE_ISO_RECORDING_OnPush_10, false));
            START_ISO_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(START_ISO_RECORDING_OnPush_11, false));
            STOP_ISO_RECORDING.OnDigitalPush.Add(new InputChangeHandlerWrapper(STOP_ISO_RECORDING_OnPush_12, false));
            TOGGLE_STREAM.OnDigitalPush.Add(new InputChangeHandlerWrapper(TOGGLE_STREAM_OnPush_13, false));
            START_STREAM.OnDigitalPush.Add(new InputChangeHandlerWrapper(START_STREAM_OnPush_14, false));
            STOP_STREAM.OnDigitalPush.Add(new InputChangeHandlerWrapper(STOP_STREAM_OnPush_15, false));
            START_OUTPUT.OnDigitalPush.Add(new InputChangeHandlerWrapper(START_OUTPUT_OnPush_16, false));
            TOGGLE_OUTPUT.OnDigitalPush.Add(new InputChangeHandlerWrapper(TOGGLE_OUTPUT_OnPush_17, false));
            STOP_OUTPUT.OnDigitalPush.Add(new InputChangeHandlerWrapper(STOP_OUTPUT_OnPush_18, false));
            GET_CURRENT_LAYOUT.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_CURRENT_LAYOUT_OnPush_19, false));
            GET_LAYOUTS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_LAYOUTS_OnPush_20, false));
            GET_CURRENT_ROOM_CONFIG.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_CURRENT_ROOM_CONFIG_OnPush_21, false));
            GET_ROOM_CONFIGS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_ROOM_CONFIGS_OnPush_22, false));
            GET_SCENARIOS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_SCENARIOS_OnPush_23, false));

            // Each of the 25 layout inputs gets the same handler, which tells them apart by the
            // last modified array index.
            for (uint i = 0; i < 25; i++)
            {
                CHANGE_LAYOUT[i + 1].OnDigitalPush.Add(new InputChangeHandlerWrapper(CHANGE_LAYOUT_OnPush_24, false));
            }

            CHANGE_ROOM_CONFIG.OnAnalogChange.Add(new InputChangeHandlerWrapper(CHANGE_ROOM_CONFIG_OnChange_25, false));
            FORCE_CHANGE_ROOM_CONFIG.OnAnalogChange.Add(new InputChangeHandlerWrapper(FORCE_CHANGE_ROOM_CONFIG_OnChange_26, false));
            GET_AUTOSWITCH_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_AUTOSWITCH_STATUS_OnPush_27, false));
            GET_RECORD_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_RECORD_STATUS_OnPush_28, false));
            GET_ISO_RECORD_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_ISO_RECORD_STATUS_OnPush_29, false));
            GET_STREAM_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_STREAM_STATUS_OnPush_30, false));
            GET_OUTPUT_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_OUTPUT_STATUS_OnPush_31, false));
            GET_CAMERA_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_CAMERA_STATUS_OnPush_32, false));
            COPY_FILES.OnDigitalPush.Add(new InputChangeHandlerWrapper(COPY_FILES_OnPush_33, false));
            GET_COPY_STATUS.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_COPY_STATUS_OnPush_34, false));
            GET_RECORDING_SPACE.OnDigitalPush.Add(new InputChangeHandlerWrapper(GET_RECORDING_SPACE_OnPush_35, false));

            // All three plugin triggers share CALL_PLUGIN_OnPush_36, which tells them apart by
            // slot.
            for (uint i = 0; i < 3; i++)
            {
                CALL_PLUGIN[i + 1].OnDigitalPush.Add(new InputChangeHandlerWrapper(CALL_PLUGIN_OnPush_36, false));
            }

            SLEEP.OnDigitalPush.Add(new InputChangeHandlerWrapper(SLEEP_OnPush_37, false));
            WAKE.OnDigitalPush.Add(new InputChangeHandlerWrapper(WAKE_OnPush_38, false));
            GO_HOME.OnDigitalPush.Add(new InputChangeHandlerWrapper(GO_HOME_OnPush_39, false));
            CAMERA_UP.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_UP_OnPush_40, false));
            CAMERA_UP.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_UP_OnRelease_41, false));
            CAMERA_UPRIGHT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_UPRIGHT_OnPush_42, false));
            CAMERA_UPRIGHT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_UPRIGHT_OnRelease_43, false));
            CAMERA_RIGHT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_RIGHT_OnPush_44, false));
            CAMERA_RIGHT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_RIGHT_OnRelease_45, false));
            CAMERA_DOWNRIGHT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_DOWNRIGHT_OnPush_46, false));
            CAMERA_DOWNRIGHT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_DOWNRIGHT_OnRelease_47, false));
            CAMERA_DOWN.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_DOWN_OnPush_48, false));
            CAMERA_DOWN.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_DOWN_OnRelease_49, false));
            CAMERA_DOWNLEFT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_DOWNLEFT_OnPush_50, false));
            CAMERA_DOWNLEFT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_DOWNLEFT_OnRelease_51, false));
            CAMERA_LEFT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_LEFT_OnPush_52, false));
            CAMERA_LEFT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_LEFT_OnRelease_53, false));
            CAMERA_UPLEFT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_UPLEFT_OnPush_54, false));
            CAMERA_UPLEFT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_UPLEFT_OnRelease_55, false));
            CAMERA_ZOOM_IN.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_ZOOM_IN_OnPush_56, false));
            CAMERA_ZOOM_IN.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_ZOOM_IN_OnRelease_57, false));
            CAMERA_ZOOM_OUT.OnDigitalPush.Add(new InputChangeHandlerWrapper(CAMERA_ZOOM_OUT_OnPush_58, false));
            CAMERA_ZOOM_OUT.OnDigitalRelease.Add(new InputChangeHandlerWrapper(CAMERA_ZOOM_OUT_OnRelease_59, false));
            SELECT_CAMERA.OnAnalogChange.Add(new InputChangeHandlerWrapper(SELECT_CAMERA_OnChange_60, false));
            CALL_SELECTED_CAMERA_PRESET.OnAnalogChange.Add(new InputChangeHandlerWrapper(CALL_SELECTED_CAMERA_PRESET_OnChange_61, false));
            CALL_LIVE_CAMERA_PRESET.OnAnalogChange.Add(new InputChangeHandlerWrapper(CALL_LIVE_CAMERA_PRESET_OnChange_62, false));
            DELETE_SOURCE_FILE.OnAnalogChange.Add(new InputChangeHandlerWrapper(DELETE_SOURCE_FILE_OnChange_63, false));
            COPY_FILES_DESTINATION.OnSerialChange.Add(new InputChangeHandlerWrapper(COPY_FILES_DESTINATION_OnChange_64, false));
            COPY_LOG_DESTINATION.OnSerialChange.Add(new InputChangeHandlerWrapper(COPY_LOG_DESTINATION_OnChange_65, false));

            // All three plugin name inputs share PLUGIN_NAME_OnChange_66, so a change in any slot
            // updates the client and PLUGINS at that slot.
            for (uint i = 0; i < 3; i++)
            {
                PLUGIN_NAME[i + 1].OnSerialChange.Add(new InputChangeHandlerWrapper(PLUGIN_NAME_OnChange_66, false));
            }

            PLUGIN_ARG1.OnSerialChange.Add(new InputChangeHandlerWrapper(PLUGIN_ARG1_OnChange_67, false));
            PLUGIN_ARG2.OnSerialChange.Add(new InputChangeHandlerWrapper(PLUGIN_ARG2_OnChange_68, false));
            PLUGIN_ARG3.OnSerialChange.Add(new InputChangeHandlerWrapper(PLUGIN_ARG3_OnChange_69, false));
            USERNAME__DOLLAR__.OnSerialChange.Add(new InputChangeHandlerWrapper(USERNAME__DOLLAR___OnChange_70, false));
            PASSWORD__DOLLAR__.OnSerialChange.Add(new InputChangeHandlerWrapper(PASSWORD__DOLLAR___OnChange_71, false));
            IP_ADDRESS__DOLLAR__.OnSerialChange.Add(new InputChangeHandlerWrapper(IP_ADDRESS__DOLLAR___OnChange_72, false));
            PORT.OnAnalogChange.Add(new InputChangeHandlerWrapper(PORT_OnChange_73, false));
            MANUAL_SWITCH_CAMERA.OnAnalogChange.Add(new InputChangeHandlerWrapper(MANUAL_SWITCH_CAMERA_OnChange_74, false));
            RECALL_SCENARIO.OnAnalogChange.Add(new InputChangeHandlerWrapper(RECALL_SCENARIO_OnChange_75, false));

            // Builds the holder's attribute list before it is exposed through NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList(true);

            NVRAM = _SplusNVRAM;
        }

        /// <summary>
        /// Creates the client used by all handlers, callbacks and FunctionMain. Its callback
        /// properties stay unset until FunctionMain assigns them.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            AUTOMATE = new AutomateVx4Series();
        }

        /// <summary>
        /// Passes instance name, reference id and string encoding straight to the base class. All
        /// signal setup happens in LogosSplusInitialize, not here.
        /// </summary>
        public CrestronModuleClass_ALLAVIO(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
            : base(InstanceName, ReferenceID, nEncodingType)
        {
        }

        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, an integer truth value in the style used
        /// by SIMPL+ code.
        /// </summary>
        public int IsNull(object obj)
        {
            return (obj == null) ? 1 : 0;
        }

        /// <summary>
        /// Static, so a single lock object is shared by every instance of this module class in the
        /// process.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Nonvolatile storage structure with no members of its own. It only forwards the owning
        /// module to the base structure.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) { }
        }

        /// <summary>
        /// Event wrapper that turns the boolean results of Reset, Set and Wait into 1 or 0. Wait
        /// takes its timeout in milliseconds.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() { }
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait(int timeOutInMs) { return base.Wait(timeOutInMs) ? 1 : 0; }
        }

        /// <summary>
        /// Mutex wrapper that reports WaitForMutex as 1 on success and 0 otherwise, and passes
        /// Close and ReleaseMutex straight through.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() { }
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
