using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CaptureHost;
using ContentServer;
using Kofax.ReleaseLib;
using VALLEVIK.OTCS;
using Xunit;

namespace VALLEVIK.Tests
{
    /// <summary>
    /// The content server stand-in, started once in the test process on a free loopback port.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly StringWriter m_Output = new StringWriter();
        readonly ContentServerHost m_Server;
        public readonly string Url;

        public ServerFixture()
        {
            // Port 0 asks the operating system for a free port; the listener is stopped again only
            // so that the server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/cws";
            // A null data file makes the host load the default data file beside its assembly.
            // Service calls can write from other threads, and the synchronized wrapper serialises
            // those writes.
            m_Server = new ContentServerHost(null, TextWriter.Synchronized(m_Output));
            m_Server.Start(new Uri(Url));
        }

        /// <summary>The lines the server printed for stored versions whose path holds the text.</summary>
        public string[] Stored(string text)
        {
            // The match is on the whole line, so text in the attribute values also matches, not
            // only the path. Splitting on '\n' alone leaves a trailing '\r' on each line where the
            // newline is "\r\n", which neither StartsWith nor Contains is affected by.
            return m_Output.ToString().Split('\n').Where(line => line.StartsWith("stored") && line.Contains(text)).ToArray();
        }

        public void Dispose()
        {
            // Stopping closes every service host, so the port is released when the collection
            // finishes.
            m_Server.Dispose();
        }
    }

    /// <summary>
    /// xUnit creates one ServerFixture for all tests in this collection and does not run them in
    /// parallel with each other, so they share one repository and its output.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    static class Samples
    {
        /// <summary>
        /// The samples folder is expected beside the test assembly.
        /// </summary>
        static string Folder { get { return Path.Combine(Path.GetDirectoryName(typeof(Samples).Assembly.Location), "samples"); } }

        public static BatchClass BatchClass() { return CaptureHost.BatchClass.Load(Path.Combine(Folder, "Invoices.batchclass.xml")); }

        public static Batch Batch() { return CaptureHost.Batch.Load(Path.Combine(Folder, "Invoices.batch.xml")); }

        /// <summary>
        /// Settings for a release into Enterprise/Invoices with the Invoice category, stored as the
        /// setup script stores them; edit changes them before they are saved.
        /// </summary>
        public static BatchClass Configured(ServerFixture server, string folder, Action<ExporterSettings> edit = null)
        {
            BatchClass batchClass = BatchClass();
            HostSetupData data = new HostSetupData(batchClass);
            ExporterSettings settings = new ExporterSettings(data)
            {
                Url = server.Url,
                UserName = "scanner",
                Password = "scan2026",
                RootFolder = new Folder("Invoices", 2101, "Enterprise", "Folder"),
                DocumentName = "{BatchName}/" + folder + "/{Index:InvoiceNumber}",
                Description = "Customer",
                Category = new Category("Invoice", 2202, "Categories/Finance", false, "Category"),
                FileType = ExporterSettings.ImageFileType.Tif,
                TifFormat = 2,
                DateFormat = "YYYYMMDD",
                FieldMapping = new[]
                {
                    new IndexFieldMapping("Customer", 3, "Vendor"),
                    new IndexFieldMapping("InvoiceDate", 2, "Date"),
                    new IndexFieldMapping("InvoiceDate", 2, "Lines:Delivery"),
                    new IndexFieldMapping("InvoiceNumber", 1, "Lines:Item"),
                },
            };
            // The edit runs before Serialize, so its changes are what gets stored.
            edit?.Invoke(settings);
            settings.Serialize();
            // Apply commits what Serialize stored; without it the batch class would keep its old
            // release settings, as ReleaseSetupData.Apply describes.
            data.Apply();
            return batchClass;
        }

        public static List<KfxReturnValue> Release(BatchClass batchClass, StringWriter log)
        {
            // The sample batch file is read again on each call.
            return Host.Release(batchClass, Batch(), log);
        }
    }
}
