using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using Xunit;

namespace CheckIn.Tests
{
    /// <summary>
    /// Runs the data-service stand-in (stubs/DataServices) on 127.0.0.1, at the port the kiosk's settings name, starting from its seed data.
    /// </summary>
    public class DataServicesFixture : IDisposable
    {
        private readonly Process _server;

        public DataServicesFixture()
        {
            KeepClientConfiguration();
            // The church service's URL supplies the port, and PointAt moves every proxy onto it.
            Port = new Uri(ConfigurationManager.AppSettings["CymeZa.Application.Windows.CheckIn.ChurchData.ChurchDataService"]).Port;

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // This walks up from the test output folder to the repository root. With no
            // CheckIn.sln on the way, GetDirectoryName finally returns null and Path.Combine
            // throws instead of looping.
            while (!File.Exists(Path.Combine(dir, "CheckIn.sln")))
            {
                // BaseDirectory ends in a separator, and GetDirectoryName("a/b/") gives "a/b".
                // Without the trim the first step would stay in the same folder.
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            RepositoryFolder = dir;
            string exe = Path.Combine(dir, "stubs", "DataServices", "bin", "DataServices.exe");
            // The exe path is quoted so that a repository path with spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            _server = Process.Start(start);
            string line = _server.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                throw new InvalidOperationException("The data-service stand-in did not start: " + line);
            }
        }

        /// <summary>
        /// Under the test host, Mono's System.Web swaps in its own configuration system the first time it reads
        /// one of its sections (a proxy's web-services section, the JSON serializer's), and that one does not see
        /// this assembly's appSettings (the proxies' URLs): let the swap happen now, then put the client
        /// configuration back. Tests that reach System.Web before any stand-in has started call this first, as
        /// test classes run in no fixed order.
        /// </summary>
        public static void KeepClientConfiguration()
        {
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // The check is skipped once the swap has already hidden appSettings (Count 0), since
            // there is nothing left to keep. configSystem is null where the field does not exist.
            if (ConfigurationManager.AppSettings.Count > 0 && configSystem != null)
            {
                object clientConfiguration = configSystem.GetValue(null);
                // Reading this section forces the swap now, while the client configuration is
                // still held to be put back.
                ConfigurationManager.GetSection("system.web/webServices");
                configSystem.SetValue(null, clientConfiguration);
            }
        }

        public int Port { get; private set; }

        public string RepositoryFolder { get; private set; }

        /// <summary>
        /// Points the proxy, whose URL comes from the settings, at the running stand-in.
        /// </summary>
        public T PointAt<T>(T proxy) where T : SoapHttpClientProtocol
        {
            // Only the port changes; the host and the path stay as the settings give them.
            UriBuilder url = new UriBuilder(proxy.Url);
            url.Port = Port;
            proxy.Url = url.Uri.ToString();
            return proxy;
        }

        public virtual void Dispose()
        {
            _server.Kill();
            // The wait lets the process end before the next fixture starts one on the same port.
            _server.WaitForExit();
        }
    }

    [CollectionDefinition("Data services")]
    public class DataServicesCollection : ICollectionFixture<DataServicesFixture>
    {
    }
}
