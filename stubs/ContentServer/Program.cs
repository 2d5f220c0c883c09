// Content server stand-in, NOT the real content server: starts the service on a loopback base
// address, e.g. "mono ContentServer.exe http://127.0.0.1:8090/cws [data file]", and prints one
// line per stored document version. Tests can run it in-process through ContentServerHost.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Auth = VALLEVIK.svcV9712Auth;
using VALLEVIK.svcV9712DocMgmt;

namespace ContentServer
{
    public sealed class ContentServerHost : IDisposable
    {
        /// <summary>The data file shipped beside the assembly.</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(ContentServerHost).Assembly.Location), "ContentServer.data.txt"); }
        }

        readonly Repository m_Repository;
        readonly List<ServiceHost> m_Hosts = new List<ServiceHost>();

        /// <summary>Loads the repository; output receives one line per stored version.</summary>
        public ContentServerHost(string dataFile = null, TextWriter output = null)
        {
            m_Repository = new Repository(dataFile ?? DefaultDataFile, output);
        }

        /// <summary>
        /// Serves both contracts at "base/Name.svc" and "base/Name": the connectors' "?wsdl" form,
        /// "base/Name?wsdl", reaches the second since the query is not part of the dispatch.
        /// </summary>
        public void Start(Uri baseAddress)
        {
            if (!baseAddress.IsLoopback)
                throw new ArgumentException("The stand-in serves a loopback address only: " + baseAddress);
            string url = baseAddress.GetLeftPart(UriPartial.Path).TrimEnd('/');
            BasicHttpBinding binding = new BasicHttpBinding
            {
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue }
            };
            // Mono listens only at the first endpoint address of a host, so each address gets a
            // host of its own, all sharing one service instance.
            ContentService service = new ContentService(m_Repository);
            foreach (string svc in new[] { ".svc", "" })
            {
                Open(service, typeof(Auth.Authentication), binding, url + "/Authentication" + svc);
                Open(service, typeof(DocumentManagement), binding, url + "/DocumentManagement" + svc);
            }
        }

        void Open(ContentService service, Type contract, BasicHttpBinding binding, string address)
        {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, new Uri(address));
            host.Open();
            m_Hosts.Add(host);
        }

        public void Stop()
        {
            foreach (ServiceHost host in m_Hosts)
            {
                try { host.Close(); } catch (CommunicationException) { host.Abort(); }
            }
            m_Hosts.Clear();
        }

        public void Dispose()
        {
            Stop();
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: mono ContentServer.exe http://127.0.0.1:PORT/cws [data file]");
                return 2;
            }
            try
            {
                using (ContentServerHost server = new ContentServerHost(args.Length > 1 ? args[1] : null, Console.Out))
                {
                    server.Start(new Uri(args[0]));
                    Console.WriteLine("content server stand-in listening on " + args[0]);
                    Console.Out.Flush();
                    // Runs until the process is stopped (Ctrl+C or a signal).
                    ManualResetEvent stop = new ManualResetEvent(false);
                    Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                    stop.WaitOne();
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("content server stand-in failed: " + e.Message);
                return 1;
            }
        }
    }
}
