// Host stand-in, not the real document-capture host: runs the VALLEVIK plug-in's setup script
// (RunUI or action events) on a batch class file and its release script over a batch file, as the
// host would, printing every result and message.
//   CaptureHost setup   <batch-class file>
//   CaptureHost action  <batch-class file> <KfxActionValue name>...
//   CaptureHost release <batch-class file> <batch file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kofax.ReleaseLib;
using VALLEVIK;

namespace CaptureHost
{
    public static class Host
    {
        /// <summary>
        /// OpenScript, then body, then CloseScript, whose result or exception is reported (with the
        /// stand-in's managed objects, the plug-in's FinalReleaseComObject throws ArgumentException).
        /// Returns true when the script applied its settings to the batch class.
        /// </summary>
        static bool RunSetupScript(BatchClass batchClass, TextWriter log, Action<ExporterSetup> body)
        {
            // Under Mono, a web-service call made on the dialog's thread can deadlock when its
            // completion is posted to the WinForms synchronization context that this thread is
            // blocked in; without that context it completes on the thread pool.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            var data = new HostSetupData(batchClass);
            var script = new ExporterSetup { SetupData = data };
            var open = script.OpenScript();
            log.WriteLine("OpenScript: " + open);
            if (open == KfxReturnValue.KFX_REL_SUCCESS)
                body(script);
            try { log.WriteLine("CloseScript: " + script.CloseScript()); }
            catch (Exception e) { log.WriteLine("CloseScript threw {0}: {1}", e.GetType().FullName, e.Message); }
            log.WriteLine(data.Applied ? "Applied" : "Not applied");
            return data.Applied;
        }

        /// <summary>Runs the setup dialog; true when the script applied its settings.</summary>
        public static bool Setup(BatchClass batchClass, TextWriter log)
        {
            return RunSetupScript(batchClass, log, script => log.WriteLine("RunUI: " + script.RunUI()));
        }

        /// <summary>Sends the events in order, each with empty data strings; returns each result.</summary>
        public static List<KfxReturnValue> Action(BatchClass batchClass, IEnumerable<KfxActionValue> events, TextWriter log, out bool applied)
        {
            var results = new List<KfxReturnValue>();
            applied = RunSetupScript(batchClass, log, script =>
            {
                foreach (var e in events)
                {
                    KfxActionValue action = e;
                    string data1 = "", data2 = "";
                    var result = script.ActionEvent(ref action, ref data1, ref data2);
                    log.WriteLine("ActionEvent {0}: {1}", e, result);
                    results.Add(result);
                }
            });
            return results;
        }

        /// <summary>Releases every document of the batch in order; returns each ReleaseDoc result.</summary>
        public static List<KfxReturnValue> Release(BatchClass batchClass, Batch batch, TextWriter log, List<HostReleaseData> released = null)
        {
            var results = new List<KfxReturnValue>();
            var script = new ExporterExport();
            var open = script.OpenScript();
            log.WriteLine("OpenScript: " + open);
            if (open != KfxReturnValue.KFX_REL_SUCCESS)
                return results;
            foreach (var document in batch.Documents)
            {
                var data = new HostReleaseData(batchClass, batch, document, log);
                released?.Add(data);
                script.DocumentData = data;
                var result = script.ReleaseDoc();
                log.WriteLine("ReleaseDoc {0}: {1}", document.UniqueId, result);
                results.Add(result);
            }
            try { log.WriteLine("CloseScript: " + script.CloseScript()); }
            catch (Exception e) { log.WriteLine("CloseScript threw {0}: {1}", e.GetType().FullName, e.Message); }
            return results;
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2 || (args[0] == "release" && args.Length != 3) || (args[0] == "setup" && args.Length != 2)
                || !new[] { "setup", "action", "release" }.Contains(args[0]))
            {
                Console.Error.WriteLine("usage: CaptureHost setup <batch-class file>\n" +
                                        "       CaptureHost action <batch-class file> <KfxActionValue name>...\n" +
                                        "       CaptureHost release <batch-class file> <batch file>");
                return 2;
            }
            var batchClass = BatchClass.Load(args[1]);
            bool applied = false;
            switch (args[0])
            {
                case "setup":
                    applied = Host.Setup(batchClass, Console.Out);
                    break;
                case "action":
                    var events = args.Skip(2).Select(a => (KfxActionValue)Enum.Parse(typeof(KfxActionValue), a)).ToList();
                    Host.Action(batchClass, events, Console.Out, out applied);
                    break;
                case "release":
                    var batch = Batch.Load(args[2]);
                    var results = Host.Release(batchClass, batch, Console.Out);
                    return results.Count == batch.Documents.Count && results.All(r => r == KfxReturnValue.KFX_REL_SUCCESS) ? 0 : 1;
            }
            if (applied)
            {
                batchClass.Save(args[1]);
                Console.WriteLine("Saved " + args[1]);
            }
            return 0;
        }
    }
}
