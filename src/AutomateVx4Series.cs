/*
 * Drives a remote video-production server over HTTP for a control-system program. Login runs
 * first: it exchanges base64 credentials for a token, and Post then sends that token as the
 * Authorization header on later calls. Most public methods post one JSON call through Post. On an
 * OK reply they update a small cache of on/off states and invoke the matching callback properties,
 * and an unset callback is skipped. Start, Stop and Pause methods report the state they asked for,
 * Get methods report what the reply says, and Toggle methods pick Start or Stop from the cached
 * state. Post turns every failed call into an error callback and a null reply, so callers report
 * nothing further.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Crestron.SimplSharp;

namespace Automate_VX_4Series
{
    public delegate void LoginStateCallbackHandler(ushort state);
    public delegate void SystemStatusCallbackHandler(SimplSharpString status);
    /// <summary>
    /// status is 1 while recording or paused and 0 when stopped; state is 0 for stopped, 1 for
    /// recording and 2 for paused, as the Start, Stop and Pause record methods report them.
    /// </summary>
    public delegate void RecStatusCallbackHandler(ushort status, ushort state);
    public delegate void StreamStatusCallbackHandler(ushort status);
    public delegate void OutputStatusCallbackHandler(ushort status);
    public delegate void AutoSwitchStatusCallbackHandler(ushort status);
    public delegate void IsoRecStatusCallbackHandler(ushort status);
    public delegate void LayoutStatusCallbackHandler(ushort layout);
    public delegate void LayoutNamesCallbackHandler(ushort index, SimplSharpString layoutName);
    public delegate void LayoutCountCallbackHandler(ushort numberOfLayouts);
    public delegate void LayoutClearCallbackHandler();
    public delegate void RoomConfigStatusCallbackHandler(ushort config);
    public delegate void RoomConfigNamesCallbackHandler(ushort index, SimplSharpString configName);
    public delegate void RoomConfigCountCallbackHandler(ushort numberOfConfigs);
    public delegate void RoomConfigClearCallbackHandler();
    public delegate void CameraSelectCallbackHandler(ushort camera);
    public delegate void CameraPresetCallbackHandler(ushort camera, ushort preset);
    public delegate void CopyFilesStatusCallbackHandler(ushort success);
    public delegate void RecSpaceInfoCallbackHandler(ushort available, ushort total);
    /// <summary>
    /// code is 1 for a reply without status OK, 2 for HTTP 401 and 3 for no answer; body is the
    /// JSON request that failed, not the reply.
    /// </summary>
    public delegate void AutomateVxErrorCallbackHandler(ushort code, SimplSharpString error, SimplSharpString body);
    /// <summary>
    /// In this class it is raised only after an OK reply, with the plugin name, code 0 and the
    /// request JSON.
    /// </summary>
    public delegate void PluginStatusCallbackHandler(SimplSharpString msg, ushort code, SimplSharpString body);
    public delegate void PauseEnabledCallbackHandler(ushort enabled);
    public delegate void CopyStatusCallbackHandler(ushort inProgress);
    public delegate void SleepStatusCallbackHandler(ushort sleep);
    public delegate void GoHomeStatusCallbackHandler(ushort success);
    public delegate void CameraCountCallbackHandler(ushort count);
    public delegate void ScenarioStatusCallbackHandler(ushort currentScenario);
    public delegate void ScenarioNamesCallbackHandler(ushort index, SimplSharpString scenarioName);
    public delegate void ScenarioCountCallbackHandler(ushort numberOfScenarios);
    public delegate void ScenarioClearCallbackHandler();

    /// <summary>
    /// Talks HTTP to an AUTOMATE server: each member posts one call (JSON body, token in the
    /// Authorization header) and reports the reply through the callback properties.
    /// </summary>
    public class AutomateVx4Series
    {
        /// <summary>
        /// Static, so every instance shares one client and its connection pool; the handler's
        /// callback accepts whatever certificate the server presents.
        /// </summary>
        private static readonly HttpClient client = new HttpClient(new HttpClientHandler
        {
            // The server's certificate is self-signed.
            ServerCertificateCustomValidationCallback = HttpClientHandler.DangerousAcceptAnyServerCertificateValidator
        });
        private static readonly JsonSerializerOptions compact = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        /// <summary>
        /// Empty until Login succeeds, and then sent as the Authorization header on every call that
        /// passes no override; a later 401 or lost answer raises login state 0 but leaves it set.
        /// </summary>
        private string token = "";
        private bool debug;
        /// <summary>
        /// The last state reported through the private status helpers, read only by the Toggle
        /// methods; a change made on the server by other means shows here only after the matching
        /// Get…Status call.
        /// </summary>
        private ushort autoSwitchState, recordState, isoRecordState, streamState, outputState;
        /// <summary>
        /// The last preset recalled on each camera number, filled only after an OK CallCameraPreset
        /// reply.
        /// </summary>
        private readonly Dictionary<ushort, ushort> lastPresets = new Dictionary<ushort, ushort>();

        public string IpAddress { get; set; } = "";
        /// <summary>
        /// 0 lets Post choose the port: 4443 with HTTPS, 3579 without.
        /// </summary>
        public ushort Port { get; set; }
        /// <summary>
        /// Only 1 selects https; any other value means http.
        /// </summary>
        public ushort IsHttps { get; set; }
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
        public string FileDestination { get; set; } = "";
        public string LogDestination { get; set; } = "";
        /// <summary>
        /// Only 1 sends deleteSource true.
        /// </summary>
        public ushort DeleteSource { get; set; }
        public string PluginName { get; set; } = "";
        public string PluginArg1 { get; set; } = "";
        public string PluginArg2 { get; set; } = "";
        public string PluginArg3 { get; set; } = "";

        public LoginStateCallbackHandler LoginStateCallbackEvent { get; set; }
        public SystemStatusCallbackHandler SystemStatusCallbackEvent { get; set; }
        public RecStatusCallbackHandler RecStatusCallbackEvent { get; set; }
        public StreamStatusCallbackHandler StreamStatusCallbackEvent { get; set; }
        public OutputStatusCallbackHandler OutputStatusCallbackEvent { get; set; }
        public AutoSwitchStatusCallbackHandler AutoSwitchStatusCallbackEvent { get; set; }
        public IsoRecStatusCallbackHandler IsoRecStatusCallbackEvent { get; set; }
        public LayoutStatusCallbackHandler LayoutStatusCallbackEvent { get; set; }
        public LayoutNamesCallbackHandler LayoutNamesCallbackEvent { get; set; }
        public LayoutCountCallbackHandler LayoutCountCallbackEvent { get; set; }
        public LayoutClearCallbackHandler LayoutClearCallbackEvent { get; set; }
        public RoomConfigStatusCallbackHandler RoomConfigStatusCallbackEvent { get; set; }
        public RoomConfigNamesCallbackHandler RoomConfigNamesCallbackEvent { get; set; }
        public RoomConfigCountCallbackHandler RoomConfigCountCallbackEvent { get; set; }
        public RoomConfigClearCallbackHandler RoomConfigClearCallbackEvent { get; set; }
        public CameraSelectCallbackHandler CameraSelectCallbackEvent { get; set; }
        public CameraPresetCallbackHandler CameraPresetCallbackEvent { get; set; }
        public CopyFilesStatusCallbackHandler CopyFilesStatusCallbackEvent { get; set; }
        public RecSpaceInfoCallbackHandler RecSpaceInfoCallbackEvent { get; set; }
        public AutomateVxErrorCallbackHandler AutomateVxErrorCallbackEvent { get; set; }
        public PluginStatusCallbackHandler PluginStatusCallbackEvent { get; set; }
        public PauseEnabledCallbackHandler PauseEnabledCallbackEvent { get; set; }
        public CopyStatusCallbackHandler CopyStatusCallbackEvent { get; set; }
        public SleepStatusCallbackHandler SleepStatusCallbackEvent { get; set; }
        public GoHomeStatusCallbackHandler GoHomeStatusCallbackEvent { get; set; }
        public CameraCountCallbackHandler CameraCountCallbackEvent { get; set; }
        public ScenarioStatusCallbackHandler ScenarioStatusCallbackEvent { get; set; }
        public ScenarioNamesCallbackHandler ScenarioNamesCallbackEvent { get; set; }
        public ScenarioCountCallbackHandler ScenarioCountCallbackEvent { get; set; }
        public ScenarioClearCallbackHandler ScenarioClearCallbackEvent { get; set; }

        /// <summary>1 writes each request and reply to the console; 0 stops it.</summary>
        public void Debug(ushort state)
        {
            // Any value other than 1 turns logging off.
            debug = state == 1;
        }

        public void Login()
        {
            // Sent raw as the Authorization value with no scheme word: Username "admin" and
            // Password "admin" give "YWTjpR44URSnuQ5=".
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password));
            // Passes the credentials as the override, so the current token, empty or old, is not
            // sent to /get-token.
            JsonObject reply = Post("/get-token", null, credentials);
            if (reply == null) return;
            token = (string)reply["token"];
            // Login is reported before the camera list is fetched, so a failed GetCameras leaves
            // login at 1 unless Post itself reports 0.
            LoginStateCallbackEvent?.Invoke(1);
            // The camera list is the only source of the camera count.
            reply = Post("/api/GetCameras");
            // The camera count is the length of the "cameras" array, for example 3 entries give 3.
            if (reply != null) CameraCountCallbackEvent?.Invoke((ushort)reply["cameras"].AsArray().Count);
        }

        /// <summary>
        /// State and callback change only on an OK reply; a failed start leaves the cached state as
        /// it was.
        /// </summary>
        public void StartAutoSwitch() { if (Post("/api/StartAutoSwitch") != null) AutoSwitchStatus(1); }
        public void StopAutoSwitch() { if (Post("/api/StopAutoSwitch") != null) AutoSwitchStatus(0); }
        /// <summary>
        /// Decides from the cached state, not the server: before any status or start call the state
        /// is 0, so the first toggle starts.
        /// </summary>
        public void ToggleAutoSwitch() { if (autoSwitchState == 1) StopAutoSwitch(); else StartAutoSwitch(); }

        public void GetAutoSwitchStatus()
        {
            JsonObject reply = Post("/api/AutoSwitchStatus");
            // Flag turns true into 1, and false or a missing field into 0.
            if (reply != null) AutoSwitchStatus(Flag(reply["results"]));
        }

        public void StartRecord() { if (Post("/api/StartRecord") != null) RecordStatus(1, 1); }
        public void StopRecord() { if (Post("/api/StopRecord") != null) RecordStatus(0, 0); }
        /// <summary>
        /// Reports status 1 with state 2, so the recorder still counts as running while paused.
        /// </summary>
        public void PauseRecord() { if (Post("/api/PauseRecord") != null) RecordStatus(1, 2); }
        /// <summary>
        /// Tests for any state other than 0, so a toggle while paused (state 2) stops the recording
        /// rather than starting it.
        /// </summary>
        public void ToggleRecord() { if (recordState != 0) StopRecord(); else StartRecord(); }

        public void GetRecordStatus()
        {
            JsonObject reply = Post("/api/RecordStatus");
            if (reply == null) return;
            // status comes from the boolean "results" field and state from the numeric
            // "record_state" field.
            RecordStatus(Flag(reply["results"]), (ushort)reply["record_state"]);
            PauseEnabledCallbackEvent?.Invoke(Flag(reply["pause_enabled"]));
        }

        public void StartIsoRecord() { if (Post("/api/StartISORecord") != null) IsoRecordStatus(1); }
        public void StopIsoRecord() { if (Post("/api/StopISORecord") != null) IsoRecordStatus(0); }
        public void ToggleIsoRecord() { if (isoRecordState == 1) StopIsoRecord(); else StartIsoRecord(); }

        public void GetIsoRecordStatus()
        {
            JsonObject reply = Post("/api/ISORecordStatus");
            if (reply != null) IsoRecordStatus(Flag(reply["results"]));
        }

        public void StartStream() { if (Post("/api/StartStream") != null) StreamStatus(1); }
        public void StopStream() { if (Post("/api/StopStream") != null) StreamStatus(0); }
        public void ToggleStream() { if (streamState == 1) StopStream(); else StartStream(); }

        public void GetStreamStatus()
        {
            JsonObject reply = Post("/api/StreamStatus");
            if (reply != null) StreamStatus(Flag(reply["results"]));
        }

        public void StartOutput() { if (Post("/api/StartOutput") != null) OutputStatus(1); }
        public void StopOutput() { if (Post("/api/StopOutput") != null) OutputStatus(0); }
        public void ToggleOutput() { if (outputState == 1) StopOutput(); else StartOutput(); }

        public void GetOutputStatus()
        {
            JsonObject reply = Post("/api/OutputStatus");
            if (reply != null) OutputStatus(Flag(reply["results"]));
        }

        /// <summary>
        /// Sleep and Wake keep no cached state, so there is no toggle for them.
        /// </summary>
        public void Sleep() { if (Post("/api/Sleep") != null) SleepStatusCallbackEvent?.Invoke(1); }
        public void Wake() { if (Post("/api/Wake") != null) SleepStatusCallbackEvent?.Invoke(0); }
        public void GoHome() { if (Post("/api/GoHome") != null) GoHomeStatusCallbackEvent?.Invoke(1); }

        /// <summary>Layout 1 is "A" on the wire, 26 is "Z".</summary>
        public void ChangeLayout(ushort layout)
        {
            // The layout number is turned into a letter: 2 gives 'A' + 1 = 'B'.
            JsonObject body = new JsonObject { ["id"] = ((char)('A' + layout - 1)).ToString() };
            if (Post("/api/ChangeLayout", body) != null) LayoutStatusCallbackEvent?.Invoke(layout);
        }

        public void GetCurrentLayout()
        {
            JsonObject reply = Post("/api/LayoutStatus");
            // This reverses ChangeLayout using only the first character of the id: "C" gives 'C' -
            // 'A' + 1 = 3.
            if (reply != null) LayoutStatusCallbackEvent?.Invoke((ushort)(((string)reply["layout"]["id"])[0] - 'A' + 1));
        }

        public void GetLayouts()
        {
            JsonObject reply = Post("/api/GetLayouts");
            if (reply == null) return;
            // The clear goes out first, then names numbered from 1, then the count, so the
            // receiver can drop old entries before new ones arrive.
            LayoutClearCallbackEvent?.Invoke();
            ReportNames(reply["layouts"].AsArray(), (i, name) => LayoutNamesCallbackEvent?.Invoke(i, name));
            LayoutCountCallbackEvent?.Invoke((ushort)reply["layouts"].AsArray().Count);
        }

        /// <summary>
        /// ChangeRoomConfig and ForceChangeRoomConfig differ only in endpoint; both send {"id": n}
        /// and report n on OK.
        /// </summary>
        public void ChangeRoomConfig(ushort config) { SetRoomConfig("/api/ChangeRoomConfiguration", config); }
        public void ForceChangeRoomConfig(ushort config) { SetRoomConfig("/api/ForceChangeRoomConfig", config); }

        public void GetCurrentRoomConfig()
        {
            JsonObject reply = Post("/api/RoomConfigStatus");
            // Here the id is read as a JSON number, whereas the camera address in GetCameraStatus
            // arrives as a string.
            if (reply != null) RoomConfigStatusCallbackEvent?.Invoke((ushort)reply["roomConfig"]["id"]);
        }

        public void GetRoomConfigs()
        {
            JsonObject reply = Post("/api/GetRoomConfigs");
            if (reply == null) return;
            RoomConfigClearCallbackEvent?.Invoke();
            ReportNames(reply["roomConfigs"].AsArray(), (i, name) => RoomConfigNamesCallbackEvent?.Invoke(i, name));
            RoomConfigCountCallbackEvent?.Invoke((ushort)reply["roomConfigs"].AsArray().Count);
        }

        public void GoToScenario(ushort scenario)
        {
            // The scenario id is sent as a JSON number.
            if (Post("/api/GoToScenario", new JsonObject { ["id"] = scenario }) != null) ScenarioStatusCallbackEvent?.Invoke(scenario);
        }

        public void GetScenarios()
        {
            JsonObject reply = Post("/api/GetScenarios");
            if (reply == null) return;
            ScenarioClearCallbackEvent?.Invoke();
            ReportNames(reply["scenarios"].AsArray(), (i, name) => ScenarioNamesCallbackEvent?.Invoke(i, name));
            ScenarioCountCallbackEvent?.Invoke((ushort)reply["scenarios"].AsArray().Count);
        }

        public void ManualSwitchCamera(ushort camera)
        {
            // The camera is sent as a decimal string, for example 2 becomes "2".
            if (Post("/api/ManualSwitchCamera", new JsonObject { ["address"] = camera.ToString() }) != null) CameraSelectCallbackEvent?.Invoke(camera);
        }

        public void GetCameraStatus()
        {
            JsonObject reply = Post("/api/CameraStatus");
            // ushort.Parse throws FormatException on a non-numeric address, and this method does
            // not catch it.
            if (reply != null) CameraSelectCallbackEvent?.Invoke(ushort.Parse((string)reply["address"]));
        }

        /// <summary>Reports the last preset recalled on the camera now selected, 0 if none.</summary>
        public void SelectCamera(ushort camera)
        {
            // When the camera has no recorded preset, TryGetValue leaves preset at 0 and 0 is
            // reported.
            lastPresets.TryGetValue(camera, out ushort preset);
            CameraPresetCallbackEvent?.Invoke(camera, preset);
        }

        /// <summary>
        /// Pan, tilt and zoom calls send numbers as JSON numbers, ignore the reply and raise no
        /// callback.
        /// </summary>
        public void MoveCamera(ushort camera, ushort direction) { Post("/api/StartPT", new JsonObject { ["cam"] = camera, ["ptDir"] = direction }); }
        public void StopCamera(ushort camera) { Post("/api/StopPT", new JsonObject { ["cam"] = camera }); }
        public void ZoomCamera(ushort camera, ushort direction) { Post("/api/StartZ", new JsonObject { ["cam"] = camera, ["zDir"] = direction }); }
        public void StopZoom(ushort camera) { Post("/api/StopZ", new JsonObject { ["cam"] = camera }); }

        public void SetCameraPreset(ushort camera, ushort preset)
        {
            // Unlike the pan and zoom calls, camera and preset go out as strings, for example
            // {"cam":"2","pre":"5"}.
            JsonObject body = new JsonObject { ["cam"] = camera.ToString(), ["pre"] = preset.ToString() };
            if (Post("/api/CallCameraPreset", body) == null) return;
            // The preset is remembered only after an OK reply, so SelectCamera later reports only
            // presets the server accepted.
            lastPresets[camera] = preset;
            CameraPresetCallbackEvent?.Invoke(camera, preset);
        }

        /// <summary>Recalls the preset on the camera the server reports live.</summary>
        public void SetLiveCameraPreset(ushort preset)
        {
            // This posts two calls, CameraStatus then CallCameraPreset.
            JsonObject reply = Post("/api/CameraStatus");
            if (reply == null) return;
            ushort camera = ushort.Parse((string)reply["address"]);
            // The live camera is reported before the preset call, so it stays reported even if
            // that call fails.
            CameraSelectCallbackEvent?.Invoke(camera);
            SetCameraPreset(camera, preset);
        }

        public void CopyFiles()
        {
            JsonObject body = new JsonObject
            {
                ["destination"] = FileDestination,
                ["logDestination"] = LogDestination,
                ["deleteSource"] = DeleteSource == 1
            };
            // A status of 1 means only that the server accepted the request; GetCopyStatus reports
            // whether copying is still underway.
            if (Post("/api/CopyFiles", body) != null) CopyFilesStatusCallbackEvent?.Invoke(1);
        }

        public void GetCopyStatus()
        {
            JsonObject reply = Post("/api/CopyStatus");
            if (reply != null) CopyStatusCallbackEvent?.Invoke(Flag(reply["copy_underway"]));
        }

        public void GetRecordingSpace()
        {
            JsonObject reply = Post("/api/RecordingSpaceAvail");
            // Both sizes are whole gigabytes, cast to ushort.
            if (reply != null) RecSpaceInfoCallbackEvent?.Invoke((ushort)reply["available_gigabytes"], (ushort)reply["total_gigabytes"]);
        }

        public void CallPlugin()
        {
            JsonObject body = new JsonObject { ["name"] = PluginName, ["arg1"] = PluginArg1, ["arg2"] = PluginArg2, ["arg3"] = PluginArg3 };
            // The report carries the request just sent, not the server's reply, whose message goes
            // only to SystemStatusCallbackEvent inside Post.
            if (Post("/api/CallPlugin", body) != null) PluginStatusCallbackEvent?.Invoke(PluginName, 0, body.ToJsonString(compact));
        }

        /// <summary>
        /// Each helper caches the state before invoking the callback, so a callback that calls
        /// Toggle sees the new value.
        /// </summary>
        private void AutoSwitchStatus(ushort on) { autoSwitchState = on; AutoSwitchStatusCallbackEvent?.Invoke(on); }
        private void RecordStatus(ushort status, ushort state) { recordState = state; RecStatusCallbackEvent?.Invoke(status, state); }
        private void IsoRecordStatus(ushort on) { isoRecordState = on; IsoRecStatusCallbackEvent?.Invoke(on); }
        private void StreamStatus(ushort on) { streamState = on; StreamStatusCallbackEvent?.Invoke(on); }
        private void OutputStatus(ushort on) { outputState = on; OutputStatusCallbackEvent?.Invoke(on); }

        private void SetRoomConfig(string uri, ushort config)
        {
            if (Post(uri, new JsonObject { ["id"] = config }) != null) RoomConfigStatusCallbackEvent?.Invoke(config);
        }

        /// <summary>Gives each entry's name with its 1-based place in the list.</summary>
        private static void ReportNames(JsonArray entries, Action<ushort, string> report)
        {
            // Positions are 1-based: the first entry, at index 0, is reported as 1.
            for (int i = 0; i < entries.Count; i++) report((ushort)(i + 1), (string)entries[i]["name"]);
        }

        /// <summary>
        /// A null node gives 0, and otherwise the node's boolean value gives 1 or 0.
        /// </summary>
        private static ushort Flag(JsonNode value) { return (ushort)(value != null && (bool)value ? 1 : 0); }

        /// <summary>
        /// Posts one call and returns the reply when its status is OK; otherwise reports the error
        /// (1 refused by the server, 2 unauthorized, 3 no answer) and returns null.
        /// </summary>
        private JsonObject Post(string uri, JsonObject body = null, string authorization = null)
        {
            // A call with no body still sends an empty string, with the JSON content type set
            // below.
            string requestBody = body == null ? "" : body.ToJsonString(compact);
            int port = Port != 0 ? Port : (IsHttps == 1 ? 4443 : 3579);
            string address = (IsHttps == 1 ? "https://" : "http://") + IpAddress + ":" + port + uri;
            if (debug) CrestronConsole.PrintLine("AUTOMATE request: " + address + " " + requestBody);

            HttpStatusCode status;
            string text;
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, address) { Content = new StringContent(requestBody) };
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // TryAddWithoutValidation lets the raw token or base64 text through without the
                // header parser's format check.
                request.Headers.TryAddWithoutValidation("Authorization", authorization ?? token);
                // Send is synchronous, so the caller's thread waits for the reply or for the
                // client's timeout, 100 seconds by default, which surfaces as
                // TaskCanceledException.
                using (HttpResponseMessage response = client.Send(request))
                using (StreamReader reader = new StreamReader(response.Content.ReadAsStream()))
                {
                    status = response.StatusCode;
                    text = reader.ReadToEnd();
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is UriFormatException)
            {
                if (debug) CrestronConsole.PrintLine("AUTOMATE no reply: " + ex.Message);
                // A connection failure, timeout or malformed address becomes error 3 with the
                // exception text.
                AutomateVxErrorCallbackEvent?.Invoke(3, ex.Message, requestBody);
                // Login is reported as lost, but token keeps its value, so later calls still send
                // it.
                LoginStateCallbackEvent?.Invoke(0);
                return null;
            }
            if (debug) CrestronConsole.PrintLine("AUTOMATE reply: " + (int)status + " " + text);

            JsonObject reply = null;
            // A body that is not JSON, or not a JSON object, leaves reply null; unless the status
            // is 401, the check below then reports error 1 as "HTTP n".
            try { reply = JsonNode.Parse(text) as JsonObject; }
            catch (JsonException) { }
            // The server's "err" text is preferred over a generic message in both error reports
            // below.
            string err = (string)reply?["err"];
            // This is checked before the "status" field, so a 401 gives code 2 even when its body
            // is an ordinary error object.
            if (status == HttpStatusCode.Unauthorized)
            {
                AutomateVxErrorCallbackEvent?.Invoke(2, err ?? "Unauthorized", requestBody);
                LoginStateCallbackEvent?.Invoke(0);
                return null;
            }
            // Anything without status "OK" gives code 1, including a 404, a non-JSON body or a 200
            // such as {"status":"Error","err":"Not recording"}, which reports "Not recording".
            if ((string)reply?["status"] != "OK")
            {
                AutomateVxErrorCallbackEvent?.Invoke(1, err ?? "HTTP " + (int)status, requestBody);
                return null;
            }
            // Any "message" is passed to the system status callback before the caller sees the
            // reply.
            if (reply["message"] != null) SystemStatusCallbackEvent?.Invoke((string)reply["message"]);
            return reply;
        }
    }
}
