// Stand-in for Android's part of running the app (the launcher and the device) and nothing more.
// It starts the backend stand-in (unless given a server URL), points the app at it through the app's own developer
// setting, starts the MainLauncher activity on the one UI thread, prints the screen and takes typed user actions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Firebase.Messaging;

static class Program
{
    const string Help = "tap <text> | type <hint or label> = <text> | enter | back | open <url> | push <json> | offline | online | screen | quit";

    static void Main(string[] args)
    {
        // A fresh install unless LANSALIO_DATA_DIR names where the app's data is kept.
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("LANSALIO_DATA_DIR")))
            Environment.SetEnvironmentVariable("LANSALIO_DATA_DIR", Path.Combine(Path.GetTempPath(), "lansalio-host-" + Guid.NewGuid().ToString("N")));
        var url = args.FirstOrDefault() ?? LansaLio.Server.Backend.Start(0).BaseUrl;
        Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", url);
        // The resident who signs in on the service's hosted sign-in page (the sign-in stand-in beside the server).
        LansaLio.Server.SignIn.User = new System.Text.Json.Nodes.JsonObject { ["name"] = "Sam Rivera", ["email"] = "sam.rivera@example.com", ["phone_number"] = "+16135550147", ["zoneinfo"] = "[\"100234\"]" };
        Application.Context.GetSharedPreferences("dev_settings", FileCreationMode.Private).Edit().PutString("LansalioBase", url).Commit();
        // The screen goes to standard output; what the app writes to the console goes where logcat would (standard error).
        var screen = Console.Out;
        Console.SetOut(Console.Error);
        screen.WriteLine("Server: " + url + "\n" + Help);

        var app = Assembly.Load("LansaLio");
        var ui = SyncContext.Main;
        ActivityThread.Launch(app);
        for (var line = "screen"; line != null && line.Trim() != "quit"; line = Console.ReadLine())
        {
            if (Console.IsInputRedirected && line != "screen")
                screen.WriteLine("> " + line);
            var (verb, rest) = (line.Trim() + " ").Split(' ', 2) is var p ? (p[0], p[1].Trim()) : default;
            string said = null;
            try
            {
                if (verb == "push")
                    // Firebase runs the app's messaging service off the UI thread.
                    Task.Run(() => ((FirebaseMessagingService)Activator.CreateInstance(app.GetTypes().First(t => t.IsSubclassOf(typeof(FirebaseMessagingService)))))
                        .OnMessageReceived(new RemoteMessage("host", JsonSerializer.Deserialize<Dictionary<string, string>>(rest)))).Wait();
                else
                    ui.Send(() => said = verb switch
                    {
                        "tap" => Screen.Tap(rest) ? null : "nothing to tap shows \"" + rest + "\"",
                        "type" => rest.Split('=', 2) is { Length: 2 } f && Screen.Type(f[0].Trim(), f[1].Trim()) ? null : "no field for \"" + rest + "\"",
                        "enter" => Screen.Enter() ? null : "no field has the focus",
                        "back" => Do(Screen.Back),
                        "offline" or "online" => Do(() => Plugin.Connectivity.CrossConnectivity.Current.IsConnected = verb == "online"),
                        "open" => Do(() => Application.Context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(rest)).AddFlags(ActivityFlags.NewTask))),
                        "screen" => null,
                        _ => Help
                    });
            }
            catch (Exception e)
            {
                // On a device the app would stop; here the screen stays for the next action.
                said = "the app failed: " + e.GetBaseException().Message;
            }
            if (said == null)
                ui.WaitIdle();
            ui.Send(() => screen.Write((said == null ? "" : said + "\n") + Screen.Print()));
        }
    }

    static string Do(Action action)
    {
        action();
        return null;
    }
}
