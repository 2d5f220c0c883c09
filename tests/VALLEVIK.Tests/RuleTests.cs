/*
 * `SettingsRuleTests` writes each stored settings layout directly with `Serializer` under the
 * exporter's id. It then reads the layout back through `ExporterSettings`, checking which fields
 * each version carries and that an unknown version falls back to defaults. It also checks that
 * `Folder`, `Category` and `IndexFieldMapping` refuse a version they don't know.
 * `ReleaseRuleTests` releases against the shared server fixture and checks three things: the
 * returned values, the log text and what the server stored. It covers demonstration mode,
 * overwrite modes, a stale mapping and a wrong password.
 */
using System;
using System.IO;
using System.Linq;
using CaptureHost;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using Kofax.ReleaseLib;
using VALLEVIK.OTCS;
using Xunit;

namespace VALLEVIK.Tests
{
    public class SettingsRuleTests
    {
        /// <summary>
        /// Stores the layout of the given settings version; its second field mapping has an
        /// unknown version.
        /// </summary>
        static HostSetupData Stored(int version)
        {
            // The fields depend on the version: `IndexFieldOrder` is written only from version 1,
            // and V9712 and WebService only from version 2.
            var data = new HostSetupData(Samples.BatchClass());
            using (var writer = new Serializer(ExporterSettings.Exporter.Id, data.CustomProperties))
            {
                writer.Write("Version", version);
                writer.Write("Url", "http://127.0.0.1/cws");
                writer.Write("Connected", true);
                writer.Write("ConnectAsWindowsUser", false);
                writer.Write("UserName", "scanner");
                writer.WritePassword("Password", "scan2026");
                if (2 <= version)
                {
                    writer.Write("V9712", false);
                    writer.Write("WebService", 1);
                }
                new Folder("Invoices", 2101, "Enterprise").Serialize(writer, "RootFolder");
                writer.Write("DocumentName", "{BatchName}");
                if (1 <= version)
                {
                    writer.Write("IndexFieldOrder.Count", 1);
                    writer.Write("IndexFieldOrder.Name.0", "Customer");
                }
                writer.Write("OverwriteMode", 2);
                writer.Write("Description", "Customer");
                new Category("Invoice", 2202, "Categories/Finance").Serialize(writer, "Category");
                writer.Write("FileType", 1);
                writer.Write("TifFormat", 2);
                writer.Write("FieldMappingCount", 2);
                new IndexFieldMapping("Customer", 3, "Vendor").Serialize(writer, "FieldMapping.0");
                // Only a version entry is written for the second mapping; the reading test expects
                // just one mapping to come back.
                writer.Write("FieldMapping.1.Version", 1);
                writer.Write("DateFormat", "DD.MM.YYYY");
            }
            return data;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void EachSettingsVersionIsReadAndAnUnknownOneFallsBackToDefaults(int version)
        {
            // Version 3 is the unknown one here. Versions 0 and 1 have no stored V9712 or
            // WebService, so they read as true and 0. For example, version 1 gives V9712 true,
            // WebService 0 and an order of ["Customer"].
            var settings = new ExporterSettings(Stored(version));

            Assert.Equal(3 == version, settings.UsingDefaults);
            Assert.Equal(2 != version, settings.V9712);
            Assert.Equal(2 == version ? 1 : 0, settings.WebService);
            Assert.Equal(1 == version || 2 == version ? new[] { "Customer" } : new string[0], settings.IndexFieldOrder);
            if (3 == version)
            {
                // For an unknown version, none of the stored values are used, including the Url.
                Assert.Equal(string.Empty, settings.Url);
                Assert.Equal("YYYYMMDD", settings.DateFormat);
                return;
            }
            Assert.Equal("scan2026", settings.Password);
            Assert.Equal(2101, settings.RootFolder.Id);
            Assert.Equal("DD.MM.YYYY", settings.DateFormat);
            Assert.Equal("Vendor", settings.FieldMapping.Single().DestinationFieldName);
        }

        [Fact]
        public void FolderCategoryAndMappingRefuseAnUnknownVersion()
        {
            var data = new HostSetupData(Samples.BatchClass());
            // Only "Item.Version" with value 1 is stored, under the "Test" id.
            using (var writer = new Serializer("Test", data.CustomProperties))
                writer.Write("Item.Version", 1);
            using (var reader = new Deserializer("Test", data.CustomProperties))
            {
                // Each constructor must throw, of any exception type, when reading that version at
                // the "Item" key.
                Assert.ThrowsAny<Exception>(() => new Folder(reader, "Item"));
                Assert.ThrowsAny<Exception>(() => new Category(reader, "Item"));
                Assert.ThrowsAny<Exception>(() => new IndexFieldMapping(reader, "Item", new KfxIndexField[0]));
            }
        }
    }

    [Collection("server")]
    public class ReleaseRuleTests
    {
        const KfxReturnValue Success = KfxReturnValue.KFX_REL_SUCCESS;
        /// <summary>
        /// Every document of a batch that fails is expected to report this value.
        /// </summary>
        const KfxReturnValue Failed = KfxReturnValue.KFX_REL_FATALBATCHERROR;
        readonly ServerFixture m_Server;

        public ReleaseRuleTests(ServerFixture server)
        {
            m_Server = server;
        }

        KfxReturnValue[] Release(string folder, Action<ExporterSettings> edit, StringWriter log)
        {
            return Samples.Release(Samples.Configured(m_Server, folder, edit), log).ToArray();
        }

        /// <summary>
        /// Counts the log lines that begin with "SendMessage".
        /// </summary>
        static int Messages(StringWriter log)
        {
            return log.ToString().Split('\n').Count(line => line.StartsWith("SendMessage"));
        }

        [Theory]
        [InlineData(0, 2)]
        [InlineData(1, 3)]
        public void DemonstrationModeRefusesPdfAndOtherTiffFormats(int pdfOrTif, int tifFormat)
        {
            var fileType = (ExporterSettings.ImageFileType)pdfOrTif;
            var log = new StringWriter();
            // The file type and TIF format both go into the folder name, so the two cases store
            // apart.
            string folder = "demo" + fileType + tifFormat;

            // Both documents fail and the server stores nothing under the folder.
            Assert.Equal(new[] { Failed, Failed }, Release(folder, s => { s.FileType = fileType; s.TifFormat = tifFormat; }, log));
            Assert.Contains("The connector has not been activated.", log.ToString());
            Assert.Empty(m_Server.Stored("/" + folder + "/"));
        }

        [Fact]
        public void OverwriteModesAddAVersionSkipOrFailTheRestOfTheBatch()
        {
            const string folder = "/overwrite/";
            // The steps build on each other in one folder: this release stores both documents with
            // unchanged settings.
            Assert.Equal(new[] { Success, Success }, Release("overwrite", null, new StringWriter()));

            Assert.Equal(new[] { Success, Success }, Release("overwrite", s => s.OverwriteMode = 1, new StringWriter()));
            // Mode 1 adds a v2 of each document.
            Assert.Equal(2, m_Server.Stored(folder).Count(line => line.Contains(" v2 ")));

            Assert.Equal(new[] { Success, Success }, Release("overwrite", s => s.OverwriteMode = 2, new StringWriter()));
            // Mode 2 adds nothing, so the total stays at four.
            Assert.Equal(4, m_Server.Stored(folder).Length);

            var log = new StringWriter();
            // Mode 0 fails both documents, logs the existing document, sends one message for the
            // batch and stores nothing new.
            Assert.Equal(new[] { Failed, Failed }, Release("overwrite", s => s.OverwriteMode = 0, log));
            Assert.Contains("Document already exists.", log.ToString());
            Assert.Equal(1, Messages(log));
            Assert.Equal(4, m_Server.Stored(folder).Length);
        }

        [Fact]
        public void AStaleAttributeMappingFailsTheBatchBeforeAnyUpload()
        {
            var log = new StringWriter();
            // A mapping to the attribute "Gone" fails the whole batch, and nothing is uploaded.
            Assert.Equal(new[] { Failed, Failed }, Release("stale", s => s.FieldMapping = new[] { new IndexFieldMapping("Customer", 3, "Gone") }, log));
            Assert.Contains("Invalid 'Attributes' mapping.", log.ToString());
            Assert.Empty(m_Server.Stored("/stale/"));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            var log = new StringWriter();
            // The token request with the wrong password fails both documents, and the server's
            // reason is logged.
            Assert.Equal(new[] { Failed, Failed }, Release("password", s => s.Password = "wrong", log));
            Assert.Contains("Failed to get token: Invalid username/password", log.ToString());
        }
    }
}
