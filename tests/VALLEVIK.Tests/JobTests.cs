using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaptureHost;
using Kofax.ReleaseLib;
using VALLEVIK.OTCS;
using Xunit;

namespace VALLEVIK.Tests
{
    /// <summary>
    /// One test a job, through ExporterSetup and ExporterExport with the host stand-in's objects.
    /// </summary>
    [Collection("server")]
    public class JobTests
    {
        /// <summary>
        /// Shared server from the "server" collection, given to the constructor by xUnit.
        /// </summary>
        readonly ServerFixture m_Server;

        public JobTests(ServerFixture server)
        {
            m_Server = server;
        }

        /// <summary>
        /// Runs the events in the given order with host output discarded, fails the test unless
        /// every returned value is success, and passes back the host's applied flag.
        /// </summary>
        static bool Action(BatchClass batchClass, params KfxActionValue[] events)
        {
            bool applied;
            var results = Host.Action(batchClass, events, TextWriter.Null, out applied);
            Assert.All(results, result => Assert.Equal(KfxReturnValue.KFX_REL_SUCCESS, result));
            return applied;
        }

        [Fact]
        public void IndexFieldDeleteStoresTheSettingsAndLinks()
        {
            BatchClass batchClass = Samples.BatchClass();
            // The full start, delete, end sequence is what makes the connector write its settings,
            // version property and links, and the host reports them as applied.
            Assert.True(Action(batchClass, KfxActionValue.KFX_REL_START, KfxActionValue.KFX_REL_INDEXFIELD_DELETE, KfxActionValue.KFX_REL_END));

            Assert.Contains(batchClass.CustomProperties, p => p.Key == "OpenTextKC.Version" && p.Value == "2");
            // There is one link per index field, in the same order as the fields, and each link's
            // source and destination are the same name.
            Assert.Equal(batchClass.IndexFields.Select(f => f.Name), batchClass.Links.Select(l => l.Source));
            Assert.All(batchClass.Links, l => Assert.Equal(l.Source, l.Destination));
            Assert.Equal("T", batchClass.Password);
            var settings = new ExporterSettings(new HostSetupData(batchClass));
            Assert.False(settings.UsingDefaults);
            // `UsingDefaults` is false because settings were stored, yet the date format read back
            // is still "YYYYMMDD".
            Assert.Equal("YYYYMMDD", settings.DateFormat);
        }

        [Fact]
        public void PublishCheckFailsOnAStaleLink()
        {
            BatchClass batchClass = Samples.BatchClass();
            // The applied flag is not checked here; the rename only prepares the links for the
            // publish check.
            Action(batchClass, KfxActionValue.KFX_REL_INDEXFIELD_RENAME);
            Assert.False(Action(batchClass, KfxActionValue.KFX_REL_PUBLISH_CHECK));

            // Once the field is gone, a link still names it, so the publish check returns an
            // error. `Host.Action` is called directly because the helper would assert success.
            batchClass.IndexFields.RemoveAll(f => f.Name == "Amount");
            bool applied;
            var results = Host.Action(batchClass, new[] { KfxActionValue.KFX_REL_PUBLISH_CHECK }, TextWriter.Null, out applied);
            Assert.Equal(KfxReturnValue.KFX_REL_ERROR, results.Single());
        }

        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 1)]
        public void ReleaseStoresDocumentsWithTheirAttributes(bool v9712, int webService)
        {
            // Both parameters go into the folder name so each case stores apart, e.g. true and 0
            // give "releaseTrue0".
            string folder = "release" + v9712 + webService;
            // Settings for this connector, with the step's own edits.
            BatchClass Configured(string name, Action<ExporterSettings> edit = null)
            {
                // The theory values are set before the step's own edit, so an edit could still
                // override them.
                return Samples.Configured(m_Server, name, s => { s.V9712 = v9712; s.WebService = webService; edit?.Invoke(s); });
            }
            // Two results, one for each of the two documents the server is expected to hold below.
            var success = new[] { KfxReturnValue.KFX_REL_SUCCESS, KfxReturnValue.KFX_REL_SUCCESS };
            var log = new StringWriter();

            Assert.Equal(success, Samples.Release(Configured(folder), log).ToArray());
            string[] stored = m_Server.Stored("/" + folder + "/");
            Assert.Equal(2, stored.Length);
            // The first document's path joins the root folder, the batch folder and the name with
            // its version.
            Assert.Contains("Enterprise/Invoices/Invoices 0001/" + folder + "/INV-1001 v1", stored[0]);
            Assert.Contains("Invoice.Vendor=Nordhavn Trading", stored[0]);
            Assert.Contains("Invoice.Date=2026-12-01", stored[0]);
            // The second document's values are kept under the Lines set of the same category.
            Assert.Contains("Invoice.Lines:Delivery=2026-12-15", stored[1]);
            Assert.Contains("Invoice.Lines:Item=INV-1002", stored[1]);

            // With no category the documents are stored without attributes.
            Assert.Equal(success, Samples.Release(Configured(folder + "plain", s =>
            {
                s.Category = new Category();
                s.FieldMapping = new IndexFieldMapping[0];
            }), log).ToArray());
            // The "plain" folder keeps the two stores apart from the attribute-carrying ones.
            Assert.Equal(2, m_Server.Stored("/" + folder + "plain/").Length);

            // Category 220's values go into its own group alone, not into Invoice's "2202.1".
            Samples.Release(Configured(folder, s =>
            {
                s.Category = new Category("Note", 220, "Categories", false, "Category");
                s.FieldMapping = new[] { new IndexFieldMapping("InvoiceNumber", 1, "Vendor") };
            }), log);
            // Releasing into the same folder a second time adds version v2 of INV-1001. That
            // version keeps the earlier Invoice value and gets InvoiceNumber mapped to Note's
            // Vendor.
            string version = m_Server.Stored("/" + folder + "/INV-1001 v2").Single();
            Assert.Contains("Invoice.Vendor=Nordhavn Trading", version);
            Assert.Contains("Note.Vendor=INV-1001", version);

            // The added version's attributes stay on the node: a third version still carries Note.
            Samples.Release(Configured(folder), log);
            Assert.Contains("Note.Vendor=INV-1001", m_Server.Stored("/" + folder + "/INV-1001 v3").Single());
        }

        [Fact]
        public void SetupDialogConnectsAndSaves()
        {
            BatchClass batchClass = Samples.BatchClass();
            // Set on the dialog thread and read only after `Join` returns.
            bool applied = false;
            // The dialog runs on a thread of its own with its message loop, as in the host.
            var thread = new System.Threading.Thread(() =>
            {
                // The timer is created on the dialog thread before `Host.Setup`, so its ticks are
                // dispatched by the dialog's own message loop.
                var timer = new Timer { Interval = 200 };
                Form dialog = null;
                timer.Tick += (sender, e) =>
                {
                    // The most recently opened form is taken as the one on top; a form that is not
                    // yet visible is left for a later tick.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (top == null || !top.Visible)
                        return;
                    // The fields are filled only on the first tick that sees the setup dialog;
                    // after that, `dialog` is set and this branch is skipped.
                    if (dialog == null && top is Dialog.SetupDialog setup)
                    {
                        dialog = top;
                        Find<TextBox>(dialog, "txtUrl").Text = m_Server.Url;
                        Find<TextBox>(dialog, "txtUserName").Text = "scanner";
                        Find<TextBox>(dialog, "txtPassword").Text = "scan2026";
                        Find<Button>(dialog, "btnConnect").PerformClick();
                        setup.RootFolder = new Folder("Invoices", 2101, "Enterprise", "Folder");
                        Find<TextBox>(dialog, "txtDocumentName").Text = "{Batch name}/{@InvoiceNumber}";
                        Find<ComboBox>(dialog, "lstFileType").SelectedItem = "TIFF";
                        ComboBox tifFormat = Find<ComboBox>(dialog, "lstTifFormat");
                        // Picks the entry whose `ImageFormat` is 2, which is asserted back as
                        // `TifFormat` at the end.
                        tifFormat.SelectedItem = tifFormat.Items.Cast<GALRANIA.Common.Kofax.KfxImageFileFormat>().Single(f => f.ImageFormat == 2);
                        // Clicked after this tick returns, so the timer can close the warning box.
                        dialog.BeginInvoke(new Action(Find<Button>(dialog, "btnOK").PerformClick));
                    }
                    else if (top != dialog)
                    {
                        // The demonstration-mode warning shown on OK.
                        top.Close();
                    }
                };
                timer.Start();
                applied = Host.Setup(batchClass, TextWriter.Null);
                // Reached only after `Host.Setup` returns, that is, once the dialog has closed.
                timer.Dispose();
            }) { IsBackground = true };
            // Windows Forms dialogs need a single-threaded apartment.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // A background thread with a one-minute limit keeps a dialog that never closes from
            // hanging the test run.
            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "The setup dialog did not close.");

            Assert.True(applied);
            var settings = new ExporterSettings(new HostSetupData(batchClass));
            Assert.Equal(m_Server.Url, settings.Url);
            Assert.True(settings.Connected);
            // The placeholders typed in display form are stored in another form: "{Batch
            // name}/{@InvoiceNumber}" becomes "{BatchName}/{Index:InvoiceNumber}".
            Assert.Equal("{BatchName}/{Index:InvoiceNumber}", settings.DocumentName);
            Assert.Equal(2, settings.TifFormat);
        }

        /// <summary>
        /// Searches nested controls too; `Single` throws if the name matches no control or more
        /// than one.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
