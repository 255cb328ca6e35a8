// Starts stubs/Server in-process on a free loopback port and points the app at it the way a
// developer does: through the app's own developer setting (dev_settings / LansalioBase), before
// anything reads AppConfig.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using LansaLio.Server;

// The tests share one Config.Instance, one server and one UI loop: no two run at the same time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LansaLio.Tests
{
    static class TestApp
    {
        public static Started Server;

        [ModuleInitializer]
        internal static void Start()
        {
            var data = Path.Combine(Path.GetTempPath(), "lansalio-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("LANSALIO_DATA_DIR", data);
            Server = Backend.Start(0);
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", Server.BaseUrl);
            Application.Context.GetSharedPreferences("dev_settings", FileCreationMode.Private).Edit()
                .PutString("LansalioBase", Server.BaseUrl).Commit();
            Droid.Config.Instance.SetContext(Application.Context);
        }
    }
}
