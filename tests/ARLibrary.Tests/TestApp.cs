using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using BackendStandIn;
using Sylevia.Client.ARLibrary.Common.Util;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ARLibrary.Tests
{
    /// <summary>
    /// Starts the app as the player does: the server stand-in in-process on a free port (API_HOST set before the
    /// app reads it), a fresh data folder, the engine in _main.
    /// </summary>
    public static class TestApp
    {
        public static readonly BackendServer Server;
        public static readonly StringWriter ServerLog = new StringWriter();

        static TestApp()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("API_HOST", "http://127.0.0.1:" + port + "/");
            Server = new BackendServer(port, Path.Combine(AppContext.BaseDirectory, "books"), TextWriter.Synchronized(ServerLog));
            Server.Start();
        }

        public static string Host
        {
            get { return "http://127.0.0.1:" + Server.Port + "/"; }
        }

        /// <summary>What the server printed since the last launch.</summary>
        public static string ServerOutput
        {
            get { return ServerLog.ToString(); }
        }

        /// <summary>A new install: fresh data folder, app singletons as in a new process, then _main.</summary>
        public static void Install()
        {
            EngineHost.DataPath = Path.Combine(Path.GetTempPath(), "arlib-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(EngineHost.DataPath);
            Launch();
        }

        /// <summary>Starts the app again on the same data folder, as a new process would.</summary>
        public static void Launch()
        {
            AppDBHandler.CloseDataBase();
            foreach (Type t in typeof(AppDBHandler).Assembly.GetTypes())
            {
                FieldInfo f = t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic);
                if (f != null && t.Namespace != null && t.Namespace.StartsWith("Sylevia"))
                    f.SetValue(null, null);
            }
            ServerLog.GetStringBuilder().Clear();
            EngineHost.Start("_main");
            EngineHost.RunUntilIdle();
        }

        public static bool SceneLoaded(string name)
        {
            return UnityEngine.SceneManagement.SceneManager.GetSceneByName(name).isLoaded;
        }
    }
}
