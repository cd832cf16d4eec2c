// Stand-in for the AUTOMATE video-production server: not the real device. It listens on 127.0.0.1
// (HTTP and HTTPS with a self-signed certificate made at start), keeps its state in memory and
// answers the calls the AutomateVx4Series library makes. Options: --port (3579), --https-port
// (4443), --user and --password (both "admin").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace AutomateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WebApplication app = Build(args);
            app.Start();
            Console.WriteLine("AUTOMATE server stand-in listening on " + string.Join(" and ", app.Urls));
            app.WaitForShutdown();
        }

        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            builder.Logging.ClearProviders();
            int port = int.Parse(builder.Configuration["port"] ?? "3579");
            int httpsPort = int.Parse(builder.Configuration["https-port"] ?? "4443");
            ServerState state = new ServerState(builder.Configuration["user"] ?? "admin", builder.Configuration["password"] ?? "admin");
            builder.Services.AddSingleton(state);
            X509Certificate2 certificate = SelfSignedCertificate();
            builder.WebHost.ConfigureKestrel(kestrel =>
            {
                kestrel.Listen(IPAddress.Loopback, port);
                kestrel.Listen(IPAddress.Loopback, httpsPort, listen => listen.UseHttps(certificate));
            });

            WebApplication app = builder.Build();
            app.MapPost("/get-token", async context =>
            {
                await state.Record(context);
                string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(state.User + ":" + state.Password));
                if (context.Request.Headers.Authorization.ToString() != credentials)
                {
                    await Reply(context, 401, ServerState.Error("Incorrect Username or Password"));
                    return;
                }
                state.Token = Guid.NewGuid().ToString("N");
                JsonObject reply = ServerState.Ok(null);
                reply["token"] = state.Token;
                await Reply(context, 200, reply);
            });
            app.MapPost("/api/{name}", async (HttpContext context, string name) =>
            {
                JsonNode body = await state.Record(context);
                if (state.Token == "" || context.Request.Headers.Authorization.ToString() != state.Token)
                {
                    await Reply(context, 401, ServerState.Error("Invalid or missing token"));
                    return;
                }
                JsonObject reply;
                lock (state) reply = state.Handle(name, body);
                await Reply(context, reply == null ? 404 : 200, reply ?? ServerState.Error("Unknown call " + name));
            });
            return app;
        }

        private static Task Reply(HttpContext context, int status, JsonObject reply)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            return context.Response.WriteAsync(reply.ToJsonString());
        }

        private static X509Certificate2 SelfSignedCertificate()
        {
            using ECDsa key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
            CertificateRequest request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256);
            using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }
    }

    /// <summary>The server's state, seeded at start, and its answer to each /api call.</summary>
    public class ServerState
    {
        private static readonly string[] roomConfigs = { "Lecture", "Panel" };
        private static readonly string[] scenarios = { "Opening", "Discussion", "Closing" };
        private static readonly string[] cameras = { "Front", "Rear", "Wide" };
        private static readonly string[] plugins = { "Lights", "Notify" };

        private bool autoSwitch, isoRecording, streaming, output;
        private int recordState, roomConfig = 1, scenario = 1, liveCamera = 1;
        private string layout = "A";
        private DateTime copyUntil;

        public ServerState(string user, string password) { User = user; Password = password; }

        public string User { get; }
        public string Password { get; }
        public string Token { get; set; } = "";

        public List<(string Id, string Name)> Layouts { get; } = new List<(string Id, string Name)>
        {
            ("A", "Side by side"), ("B", "Picture in picture"), ("C", "Full screen")
        };

        /// <summary>Each request received: its path and body.</summary>
        public List<string> RequestLog { get; } = new List<string>();

        public async Task<JsonNode> Record(HttpContext context)
        {
            string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            string line = context.Request.Path + " " + body;
            Console.WriteLine(line);
            lock (RequestLog) RequestLog.Add(line);
            return body == "" ? null : JsonNode.Parse(body);
        }

        public static JsonObject Ok(string message)
        {
            JsonObject reply = new JsonObject { ["status"] = "OK" };
            if (message != null) reply["message"] = message;
            return reply;
        }

        public static JsonObject Error(string err) { return new JsonObject { ["status"] = "Error", ["err"] = err }; }

        /// <summary>The reply to /api/name, or null for an unknown call.</summary>
        public JsonObject Handle(string name, JsonNode body)
        {
            int camera = Number(body?["cam"] ?? body?["address"]);
            bool knownCamera = camera >= 1 && camera <= cameras.Length;
            switch (name)
            {
                case "GetCameras": return With(Ok(null), "cameras", List(cameras));
                case "StartAutoSwitch": autoSwitch = true; return Ok("Autoswitch enabled");
                case "StopAutoSwitch": autoSwitch = false; return Ok("Autoswitch disabled");
                case "AutoSwitchStatus": return With(Ok(null), "results", autoSwitch);
                case "StartRecord": recordState = 1; return Ok("Recording started");
                case "StopRecord": recordState = 0; return Ok("Recording stopped");
                case "PauseRecord":
                    if (recordState != 1) return Error("Not recording");
                    recordState = 2;
                    return Ok("Recording paused");
                case "RecordStatus":
                    return With(With(With(Ok(null), "results", recordState != 0), "record_state", recordState), "pause_enabled", true);
                case "StartISORecord": isoRecording = true; return Ok("ISO recording started");
                case "StopISORecord": isoRecording = false; return Ok("ISO recording stopped");
                case "ISORecordStatus": return With(Ok(null), "results", isoRecording);
                case "StartStream": streaming = true; return Ok("Stream started");
                case "StopStream": streaming = false; return Ok("Stream stopped");
                case "StreamStatus": return With(Ok(null), "results", streaming);
                case "StartOutput": output = true; return Ok("Output started");
                case "StopOutput": output = false; return Ok("Output stopped");
                case "OutputStatus": return With(Ok(null), "results", output);
                case "Sleep": return Ok("Asleep");
                case "Wake": return Ok("Awake");
                case "GoHome": return Ok("Cameras sent home");
                case "ChangeLayout":
                    string id = body?["id"]?.ToString();
                    if (!Layouts.Any(l => l.Id == id)) return Error("Unknown layout " + id);
                    layout = id;
                    return Ok("Layout " + id);
                case "LayoutStatus":
                    return With(Ok(null), "layout", new JsonObject { ["id"] = layout, ["name"] = Layouts.First(l => l.Id == layout).Name });
                case "GetLayouts":
                    return With(Ok(null), "layouts", new JsonArray(Layouts.Select(l => (JsonNode)new JsonObject { ["id"] = l.Id, ["name"] = l.Name }).ToArray()));
                case "ChangeRoomConfiguration":
                case "ForceChangeRoomConfig":
                    int config = Number(body?["id"]);
                    if (config < 1 || config > roomConfigs.Length) return Error("Unknown room configuration " + config);
                    roomConfig = config;
                    return Ok("Room configuration " + roomConfigs[config - 1]);
                case "RoomConfigStatus": return With(Ok(null), "roomConfig", Entry(roomConfig, roomConfigs));
                case "GetRoomConfigs": return With(Ok(null), "roomConfigs", List(roomConfigs));
                case "GoToScenario":
                    int next = Number(body?["id"]);
                    if (next < 1 || next > scenarios.Length) return Error("Unknown scenario " + next);
                    scenario = next;
                    return Ok("Scenario " + scenarios[next - 1]);
                case "GetScenarios": return With(Ok(null), "scenarios", List(scenarios));
                case "ManualSwitchCamera":
                    if (!knownCamera) return Error("Unknown camera " + camera);
                    liveCamera = camera;
                    return Ok("Camera " + camera + " live");
                case "CameraStatus": return With(Ok(null), "address", liveCamera.ToString());
                case "StartPT":
                case "StopPT":
                case "StartZ":
                case "StopZ":
                    return knownCamera ? Ok(null) : Error("Unknown camera " + camera);
                case "CallCameraPreset":
                    if (!knownCamera) return Error("Unknown camera " + camera);
                    return Ok("Camera " + camera + " preset " + body?["pre"]);
                case "CopyFiles":
                    string destination = body?["destination"]?.ToString();
                    if (string.IsNullOrEmpty(destination)) return Error("No destination");
                    copyUntil = DateTime.UtcNow.AddSeconds(1);
                    return Ok("Copying files to " + destination);
                case "CopyStatus": return With(Ok(null), "copy_underway", DateTime.UtcNow < copyUntil);
                case "RecordingSpaceAvail":
                    string here = Environment.CurrentDirectory;
                    DriveInfo disk = DriveInfo.GetDrives().Where(d => (here + Path.DirectorySeparatorChar).StartsWith(d.Name.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar)).OrderByDescending(d => d.Name.Length).First();
                    return With(With(Ok(null), "available_gigabytes", disk.AvailableFreeSpace >> 30), "total_gigabytes", disk.TotalSize >> 30);
                case "CallPlugin":
                    string plugin = body?["name"]?.ToString();
                    if (!plugins.Contains(plugin)) return Error("Unknown plugin " + plugin);
                    return Ok("Plugin " + plugin + " called with " + body["arg1"] + ", " + body["arg2"] + ", " + body["arg3"]);
                default: return null;
            }
        }

        private static JsonObject With(JsonObject reply, string key, JsonNode value)
        {
            reply[key] = value;
            return reply;
        }

        private static JsonObject Entry(int id, string[] names) { return new JsonObject { ["id"] = id, ["name"] = names[id - 1] }; }

        private static JsonArray List(string[] names)
        {
            return new JsonArray(names.Select((name, i) => (JsonNode)Entry(i + 1, names)).ToArray());
        }

        private static int Number(JsonNode value) { return int.TryParse(value?.ToString(), out int number) ? number : 0; }
    }
}
