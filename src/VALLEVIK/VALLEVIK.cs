/*
 * Implements the release-time and setup-time COM entry points of an export connector that uploads
 * each released document image to a remote content server. ExporterSetup builds an
 * ExporterSettings over the setup data for its dialog and action events. ExporterExport reads
 * settings on each ReleaseDoc, opens one IConnector on the first document and checks the category
 * attributes once, then uploads the PDF or TIFF with a name, description and attribute map taken
 * from the index values. ExporterSettings keeps all options as versioned keyed values in the
 * custom properties: Serialize always writes version 2, and Deserialize accepts versions 0 to 2
 * and falls back to defaults on any failure. A failure sets a flag that turns every later
 * ReleaseDoc in the session into a fatal batch error until OpenScript resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Kofax.ReleaseLib;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;
using VALLEVIK.OTCS;


namespace VALLEVIK
{
    /// <summary>
    /// ReleaseDoc reads its settings from DocumentData, so that property must be set before each
    /// call.
    /// </summary>
    [ComVisible(true)]
    [Guid("07DB8E52-AA9C-4E41-B954-E7DEB92FF286")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VALLEVIK.Export")]
    public class ExporterExport : IKfxReleaseScript, IDisposable
    {
        /// <summary>
        /// Set true by OpenScript and cleared on the first failure. Once it is false, ReleaseDoc
        /// skips all work and returns a fatal batch error, and CloseScript ignores close errors.
        /// </summary>
        bool m_ExportSucceeded = false;
        /// <summary>
        /// Stays false until the first ReleaseDoc of a session has loaded settings with the
        /// exporter info, validated them and opened the connector; later documents reuse that
        /// connector.
        /// </summary>
        bool m_Initialized = false;
        /// <summary>
        /// One connection per session, closed and set to null both on a ReleaseDoc failure and in
        /// CloseScript.
        /// </summary>
        IConnector m_Connector = null;

        /// <summary>
        /// Taken once in OpenScript and passed for both time arguments of the name evaluator, so
        /// every document in one session sees the same time.
        /// </summary>
        DateTime m_ExportStart;
        /// <summary>
        /// Counts the documents handled in this session. It is incremented before the name is
        /// built, so the first document gets 1.
        /// </summary>
        int m_DocumentNumber;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the COM values collection before the object that owns it, then clears the
        /// reference so a second call does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (DocumentData != null)
            {
                Marshal.FinalReleaseComObject(DocumentData.Values);
                Marshal.FinalReleaseComObject(DocumentData);
                DocumentData = null;
            }
        }

        public ReleaseData DocumentData { get; set; }

        /// <summary>
        /// Resets the per-session state so a new batch starts uninitialized, numbers documents from
        /// zero and has a fresh start time.
        /// </summary>
        public KfxReturnValue OpenScript()
        {
            m_ExportSucceeded = true;
            m_Initialized = false;
            m_ExportStart = DateTime.Now;
            m_DocumentNumber = 0;
            return KfxReturnValue.KFX_REL_SUCCESS; 
        }

        /// <summary>
        /// Exports one document. Settings are read from DocumentData on every call. The first call
        /// also passes the exporter info, applies the activation rule, validates, opens the
        /// connector and checks the attributes. Any exception is reported to the host for this
        /// document and logged, and the method then returns a fatal batch error, as does every
        /// later call in the session.
        /// </summary>
        public KfxReturnValue ReleaseDoc()
        {
            if (m_ExportSucceeded)
            {
                try
                {
                    ExporterSettings settings;
                    // After the first document this constructor is used, which passes false as the
                    // cleanup flag to the base class.
                    if (m_Initialized)
                    {
                        settings = new ExporterSettings(DocumentData);
                        if (settings.UsingDefaults)
                        {
                            throw new Exception("Failed to retrieve export settings.");
                        }
                    }
                    else
                    {
                        // On the first document the exporter info goes to the base class.
                        // UsingDefaults set to true means the stored properties could not be read,
                        // so nothing can be exported.
                        settings = new ExporterSettings(DocumentData, ExporterSettings.Exporter);
                        if (settings.UsingDefaults)
                        {
                            throw new Exception("Failed to retrieve export settings.");
                        }
                        m_Initialized = true;
                        // Without activation only one setup passes: FileType Tif with TifFormat 2.
                        // PDF, or TIFF with any other format, throws.
                        if (!settings.IsExportActivated)
                        {
                            if (ExporterSettings.ImageFileType.Tif != settings.FileType || 2 != settings.TifFormat)
                            {
                                throw new Exception("Invalid setup. The connector has not been activated. The only TIFF image file type available is Multipage TIFF - Uncompressed.");
                            }
                        }
                        ValidateExportSettings(settings);
                       
                        // Limits outgoing HTTPS for the whole process to TLS 1.2 and 1.3 before
                        // the connector is created; Setup sets the same value.
                        System.Net.ServicePointManager.SecurityProtocol = 
                                      System.Net.SecurityProtocolType.Tls12 |
                                      System.Net.SecurityProtocolType.Tls13;
#pragma warning disable CS0618 // Type or member is obsolete
                        // V9712 picks one of the two connector types; both receive the same URL,
                        // credentials, Windows-user flag and WebService value.
                        if (!settings.V9712)
                        {
                            m_Connector = new VALLEVIK.OTCS.VBefore.ConnectorVBefore(new Uri(settings.Url), settings.UserName, settings.Password, settings.ConnectAsWindowsUser, settings.WebService);
                        }
                        else
                        {
                            m_Connector = new VALLEVIK.OTCS.V9712.ConnectorV9712(new Uri(settings.Url), settings.UserName, settings.Password, settings.ConnectAsWindowsUser, settings.WebService);
                        }
#pragma warning restore CS0618 // Type or member is obsolete

                        // Every mapped destination name must be an attribute of the chosen
                        // category on the server, and one missing name stops the export before any
                        // upload. An empty mapping passes.
                        List<string> fields = m_Connector.GetAttributes(settings.Category);
                        if (settings.FieldMapping.Any((IndexFieldMapping field) => { return !fields.Contains(field.DestinationFieldName); }))
                        {
                            throw new Exception("Invalid 'Attributes' mapping. See in the export setup dialog box.");
                        }
                    }
                    m_DocumentNumber++;

                    string file;
                    // Only the path of the file in the chosen format is used; TifFileName receives
                    // the stored TifFormat.
                    switch (settings.FileType)
                    {
                        case ExporterSettings.ImageFileType.Pdf:
                            file = settings.PdfFileName();
                            break;
                        case ExporterSettings.ImageFileType.Tif:
                            file = settings.TifFileName(settings.TifFormat);
                            break;
                        default:
                            throw new Exception("Unknown destination image file type.");
                    }

                    string fileName;
                    try
                    {
                        // Builds the stored name from the DocumentName pattern, the batch name,
                        // the session start time, the document number and the index values sorted
                        // by IndexFieldOrder. Any failure is replaced by a generic message, so the
                        // evaluator's own error text does not reach the user.
                        fileName = EvaluateDocumentName.Instance.Evaluate(settings.DocumentName, settings.BatchName, m_ExportStart, m_DocumentNumber, 123, m_ExportStart, settings.SortedDocumentIndexValues);
                    }
                    catch (Exception)
                    {
                        throw new Exception("Invalid document name.");
                    }

                    // Takes the value of the first index entry whose Destination equals the
                    // configured Description; if none matches, the description stays empty.
                    string description = string.Empty;
                    foreach (Value value in settings.DocumentIndexValues)
                    {
                        if (settings.Description == value.Destination)
                        {
                            description = value.Value;
                            break;
                        }
                    }

                    // Maps each destination attribute to the value of the index entry whose
                    // Destination equals the mapping's KofaxFieldName. Mappings with no matching
                    // value are left out. Two mappings to the same destination name make Add
                    // throw, and the document fails.
                    Dictionary<string, string> attributes = new Dictionary<string, string>();
                    foreach (IndexFieldMapping field in settings.FieldMapping)
                    {
                        foreach (Value value in settings.DocumentIndexValues)
                        {
                            if (field.KofaxFieldName == value.Destination)
                            {
                                attributes.Add(field.DestinationFieldName, value.Value);
                                break;
                            }
                        }
                    }
                    // Uploads under the root folder id with the evaluated name, the overwrite
                    // mode, the description, the category id, the attributes and the date format.
                    m_Connector.UploadFile(file, settings.RootFolder.Id, fileName, settings.OverwriteMode, description, settings.Category.Id, attributes, settings.DateFormat);
                }
                catch (Exception e)
                {
                    // Clearing the flag makes this call and every remaining ReleaseDoc in the
                    // session return a fatal batch error.
                    m_ExportSucceeded = false;
                    // Closing the connector here leaves CloseScript nothing to close.
                    if (m_Connector != null)
                    {
                        m_Connector.Close();
                        m_Connector = null;
                    }
                    if (DocumentData != null)
                    {
                        // Reports the exception text to the host as an error on the current
                        // document.
                        DocumentData.SendMessage(e.Message, 0, KfxInfoReturnValue.KFX_REL_DOC_ERROR);
                    }
                    Utilities.Log(DocumentData, string.Format("Export Connector: {0}", ExporterSettings.Exporter.Label), "Export.ReleaseDoc", e);
                }
            }
            if (!m_ExportSucceeded)
            {
                return KfxReturnValue.KFX_REL_FATALBATCHERROR;
            }
            return KfxReturnValue.KFX_REL_SUCCESS;
        }

        /// <summary>
        /// Closes the connector if one is open. A close error is reported and returns an error only
        /// while the session has had no earlier failure; after a failure it is ignored and success
        /// is returned.
        /// </summary>
        public KfxReturnValue CloseScript()
        {
            try
            {
                if (m_Connector != null)
                {
                    m_Connector.Close();
                    m_Connector = null;
                }
            }
            catch (Exception e)
            {
                if (m_ExportSucceeded)
                {
                    if (DocumentData != null)
                    {
                        DocumentData.SendMessage(e.Message, 0, KfxInfoReturnValue.KFX_REL_DOC_ERROR);
                    }
                    Utilities.Log(DocumentData, string.Format("Export Connector: {0}", ExporterSettings.Exporter.Label), "Export.CloseScript", e);
                    return KfxReturnValue.KFX_REL_ERROR;
                }
            }
            return KfxReturnValue.KFX_REL_SUCCESS;
        }

        /// <summary>
        /// Checks values the setup dialog may have left unset. TIFF needs a TifFormat other than
        /// -1, and the root folder name and the document name must not be empty; the first gap
        /// found throws.
        /// </summary>
        static void ValidateExportSettings(ExporterSettings settings)
        {
            if (ExporterSettings.ImageFileType.Tif == settings.FileType)
            {
                if (-1 == settings.TifFormat)
                {
                    throw new Exception("The tiff format is not defined. Please verify the export setup.");
                }
            }
            if (string.IsNullOrEmpty(settings.RootFolder.Name))
                throw new Exception("The Root folder is not defined. Please verify the export setup.");
            
            if (string.IsNullOrEmpty(settings.DocumentName))
                throw new Exception("The Document name is not defined. Please verify the export setup.");
        }
    }

    /// <summary>
    /// Export options layered on the base release settings, loaded from and saved to the custom
    /// properties by key. The field initializers match the values Deserialize restores on failure,
    /// except DateFormat, which becomes YYYYMMDD only in that fallback.
    /// </summary>
    class ExporterSettings : KfxReleaseSettings
    {
        internal enum ImageFileType
        {
            Pdf = 0,
            Tif
        }

        /// <summary>
        /// Shared exporter identity. Its Id names the property group that is read and written, and
        /// its Label appears in logs and error messages.
        /// </summary>
        internal static ExporterInfo Exporter = new ExporterInfo("OpenTextKC", "OpenText Content Server for Kofax Capture");

        /// <summary>
        /// Cleared at the start of Deserialize and set again only when reading fails, so true after
        /// construction means the defaults are in effect.
        /// </summary>
        internal bool UsingDefaults = true;
        internal string Url = string.Empty;
        internal bool Connected = false;
        internal bool ConnectAsWindowsUser = false;
        internal string UserName = string.Empty;
        internal string Password = string.Empty;
        /// <summary>
        /// Decides which connector type ReleaseDoc creates. Settings stored as version 0 or 1 lack
        /// this key and keep true.
        /// </summary>
        internal bool V9712 = true;
        internal int WebService = 0;
        internal Folder RootFolder = new Folder(string.Empty, -1, string.Empty, string.Empty);
        internal string DocumentName = string.Empty;

        /// <summary>
        /// Static because ExporterSetup builds a new settings object for each ActionEvent. An index
        /// field insert sets it, and the end event of the sequence reads it to decide whether to
        /// open the dialog.
        /// </summary>
        static bool m_OpenSetup = false;

        /// <summary>
        /// Index field names in the order saved by the last Serialize, used to sort index values
        /// for the document name. Version 0 settings leave it empty.
        /// </summary>
        internal string[] IndexFieldOrder = new string[0];
        internal int OverwriteMode = 1;
        internal string Description = string.Empty;
        internal Category Category = new Category(string.Empty, -1, string.Empty, false, string.Empty);
        internal ImageFileType FileType = ImageFileType.Pdf;
        /// <summary>
        /// -1 means no TIFF format is chosen; ValidateExportSettings rejects that when FileType is
        /// Tif.
        /// </summary>
        internal int TifFormat = -1;
        internal IndexFieldMapping[] FieldMapping = new IndexFieldMapping[0];
        internal string DateFormat = string.Empty;

        /// <summary>
        /// Sorts the document index values by IndexFieldOrder each time it is read.
        /// </summary>
        internal KfxIndexValue[] SortedDocumentIndexValues { get { return SortedDocumentIndexValues(IndexFieldOrder); } }

        /// <summary>
        /// Each constructor hands its source to the base class and then loads the stored options;
        /// they differ only in what the base class receives.
        /// </summary>
        internal ExporterSettings(ReleaseSetupData settings)
            : base(settings)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings, ExporterInfo exporter)
            : base(settings, exporter)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings)
            : base(settings, false)
        {
            Deserialize();
        }

        internal ExporterSettings(ReleaseData settings, bool cleanUp)
            : base(settings, cleanUp)
        {
            Deserialize();
        }

        /// <summary>
        /// Reads the options stored under the exporter Id. The three versions share one key layout:
        /// version 1 adds IndexFieldOrder, and version 2 also adds V9712 and WebService. Any
        /// exception, including one for an unknown version, resets every field to its default and
        /// sets UsingDefaults.
        /// </summary>
        internal void Deserialize()
        {
            // Index fields of the document class, passed to each mapping reader.
            KfxIndexField[] indexFields = this.DocumentIndexFields;

            UsingDefaults = false;
            using (Deserializer reader = new Deserializer(Exporter.Id, CustomProperties))
            {
                try
                {
                    Int32 version = reader.ReadInt32("Version");
                    switch (version)
                    {
                        case 0:
                            {
                                Url = reader.ReadString("Url");
                                Connected = reader.ReadBoolean("Connected");
                                ConnectAsWindowsUser = reader.ReadBoolean("ConnectAsWindowsUser");
                                UserName = reader.ReadString("UserName");
                                Password = reader.ReadPassword("Password");
                                RootFolder = new Folder(reader, "RootFolder");
                                DocumentName = reader.ReadString("DocumentName");
                                IndexFieldOrder = new string[0];
                                OverwriteMode = reader.ReadInt32("OverwriteMode");
                                Description = reader.ReadString("Description");
                                Category = new Category(reader, "Category");
                                // A stored value other than 0 or 1 still casts, and ReleaseDoc
                                // later throws for it.
                                FileType = (ImageFileType)reader.ReadInt32("FileType");
                                TifFormat = reader.ReadInt32("TifFormat");
                                List<IndexFieldMapping> fieldMapping = new List<IndexFieldMapping>();
                                int mappingCount = reader.ReadInt32("FieldMappingCount");
                                // A mapping that fails to read is skipped, so FieldMapping can be
                                // shorter than FieldMappingCount. For example, a count of 3 with a
                                // bad entry 1 yields only entries 0 and 2.
                                for (int i = 0; i < mappingCount; i++)
                                {
                                    try
                                    {
                                        fieldMapping.Add(new IndexFieldMapping(reader, "FieldMapping." + i.ToString(), indexFields));
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                FieldMapping = fieldMapping.ToArray();
                                DateFormat = reader.ReadString("DateFormat");
                            }
                            break;
                        case 1:
                            {
                                Url = reader.ReadString("Url");
                                Connected = reader.ReadBoolean("Connected");
                                ConnectAsWindowsUser = reader.ReadBoolean("ConnectAsWindowsUser");
                                UserName = reader.ReadString("UserName");
                                Password = reader.ReadPassword("Password");
                                RootFolder = new Folder(reader, "RootFolder");
                                DocumentName = reader.ReadString("DocumentName");
                                // Reads the count first, then one name under each of
                                // IndexFieldOrder.Name.0, .1 and so on.
                                IndexFieldOrder = new string[reader.ReadInt32("IndexFieldOrder.Count")];
                                for (int i = 0; i < IndexFieldOrder.Length; ++i)
                                {
                                    IndexFieldOrder[i] = reader.ReadString("IndexFieldOrder.Name." + i.ToString());
                                }
                                OverwriteMode = reader.ReadInt32("OverwriteMode");
                                Description = reader.ReadString("Description");
                                Category = new Category(reader, "Category");
                                FileType = (ImageFileType)reader.ReadInt32("FileType");
                                TifFormat = reader.ReadInt32("TifFormat");
                                List<IndexFieldMapping> fieldMapping = new List<IndexFieldMapping>();
                                int mappingCount = reader.ReadInt32("FieldMappingCount");
                                // Same skip rule as in version 0.
                                for (int i = 0; i < mappingCount; i++)
                                {
                                    try
                                    {
                                        fieldMapping.Add(new IndexFieldMapping(reader, "FieldMapping." + i.ToString(), indexFields));
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                FieldMapping = fieldMapping.ToArray();
                                DateFormat = reader.ReadString("DateFormat");
                            }
                            break;
                        case 2:
                            {
                                Url = reader.ReadString("Url");
                                Connected = reader.ReadBoolean("Connected");
                                ConnectAsWindowsUser = reader.ReadBoolean("ConnectAsWindowsUser");
                                UserName = reader.ReadString("UserName");
                                Password = reader.ReadPassword("Password");
                                // Only version 2 stores these two values; older settings keep
                                // V9712 true and WebService 0.
                                V9712 = reader.ReadBoolean("V9712");
                                WebService = reader.ReadInt32("WebService");
                                RootFolder = new Folder(reader, "RootFolder");
                                DocumentName = reader.ReadString("DocumentName");
                                IndexFieldOrder = new string[reader.ReadInt32("IndexFieldOrder.Count")];
                                for (int i = 0; i < IndexFieldOrder.Length; ++i)
                                {
                                    IndexFieldOrder[i] = reader.ReadString("IndexFieldOrder.Name." + i.ToString());
                                }
                                OverwriteMode = reader.ReadInt32("OverwriteMode");
                                Description = reader.ReadString("Description");
                                Category = new Category(reader, "Category");
                                FileType = (ImageFileType)reader.ReadInt32("FileType");
                                TifFormat = reader.ReadInt32("TifFormat");
                                List<IndexFieldMapping> fieldMapping = new List<IndexFieldMapping>();
                                int mappingCount = reader.ReadInt32("FieldMappingCount");
                                // Same skip rule as in version 0.
                                for (int i = 0; i < mappingCount; i++)
                                {
                                    try
                                    {
                                        fieldMapping.Add(new IndexFieldMapping(reader, "FieldMapping." + i.ToString(), indexFields));
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                FieldMapping = fieldMapping.ToArray();
                                DateFormat = reader.ReadString("DateFormat");
                            }
                            break;
                        default:
                            // Thrown inside the try, so an unknown version ends in the default
                            // fallback below and never reaches the caller.
                            throw (new Exception(ExporterSettings.Exporter.Label + ": Deserialization: Unexpected version."));
                    }
                }
                catch (Exception)
                {
                    // Also overwrites the fields read before the failure, so stored and default
                    // values are never mixed.
                    UsingDefaults = true;
                    Url = string.Empty;
                    Connected = false;
                    ConnectAsWindowsUser = false;
                    UserName = string.Empty;
                    Password = string.Empty;
                    V9712 = true;
                    WebService = 0;
                    RootFolder = new Folder(string.Empty, -1, string.Empty, string.Empty);
                    DocumentName = string.Empty;
                    IndexFieldOrder = new string[0];
                    OverwriteMode = 1;
                    Description = string.Empty;
                    Category = new Category(string.Empty, -1, string.Empty, false, string.Empty);
                    FileType = ImageFileType.Pdf;
                    TifFormat = -1;
                    FieldMapping = new IndexFieldMapping[0];
                    DateFormat = "YYYYMMDD";
                }
            }
        }

        /// <summary>
        /// Writes all options as version 2 under the exporter Id. It then rebuilds the links so
        /// each document index field links to a source of the same name, and clears the image and
        /// text paths and the PDF path. The keys here must match those Deserialize reads for
        /// version 2.
        /// </summary>
        internal void Serialize()
        {
            using (Serializer writer = new Serializer(ExporterSettings.Exporter.Id, CustomProperties))
            {
                const int currentVersion = 2;
                writer.Write("Version", currentVersion);
                writer.Write("Url", Url);
                writer.Write("Connected", Connected);
                writer.Write("ConnectAsWindowsUser", ConnectAsWindowsUser);
                writer.Write("UserName", UserName);
                writer.WritePassword("Password", Password);
                writer.Write("V9712", V9712);
                writer.Write("WebService", WebService);
                RootFolder.Serialize(writer, "RootFolder");
                writer.Write("DocumentName", DocumentName);
                // Saves the current index field names, not IndexFieldOrder, so each save takes the
                // order from the document class.
                writer.Write("IndexFieldOrder.Count", DocumentIndexFields.Length);
                for (int i = 0; i < DocumentIndexFields.Length; ++i)
                {
                    writer.Write("IndexFieldOrder.Name." + i.ToString(), DocumentIndexFields[i].Name);
                }
                writer.Write("OverwriteMode", OverwriteMode);
                writer.Write("Description", Description);
                Category.Serialize(writer, "Category");
                writer.Write("FileType", (int)FileType);
                writer.Write("TifFormat", TifFormat);
                writer.Write("FieldMappingCount", FieldMapping.Length);
                for (int i = 0; i < FieldMapping.Length; i++)
                {
                    FieldMapping[i].Serialize(writer, "FieldMapping." + i.ToString());
                }
                writer.Write("DateFormat", DateFormat);

                SaveCaller();
                // Clearing the links first means a deleted or renamed index field leaves no link
                // that Validate would reject.
                Settings.Links.RemoveAll();

                foreach (KfxIndexField field in DocumentIndexFields)
                {
                    Settings.Links.Add(field.Name, KfxLinkSourceType.KFX_REL_INDEXFIELD, field.Name);
                }

                Settings.ImageFilePath = string.Empty;
                Settings.TextFilePath = string.Empty;
                Settings.SkipFirstPage = 0;
                Settings.KofaxPDFPath = string.Empty;
                Settings.KofaxPDFReleaseScriptEnabled = true;
            }
        }

        /// <summary>
        /// Shows the setup dialog filled from the current options. On OK it copies every edited
        /// value back, saves and returns true; on cancel nothing changes and it returns false.
        /// Connected goes to ShowDialog and is not set as a property.
        /// </summary>
        internal bool Setup()
        {
            // Same protocol limit as in ReleaseDoc, applied before the dialog is shown.
            System.Net.ServicePointManager.SecurityProtocol =
                          System.Net.SecurityProtocolType.Tls12 |
                          System.Net.SecurityProtocolType.Tls13;
            VALLEVIK.Dialog.SetupDialog dialog = new VALLEVIK.Dialog.SetupDialog(this) {  Url = Url,
                                                                                            ConnectAsWindowsUser = ConnectAsWindowsUser,
                                                                                            UserName = UserName,
                                                                                            Password = Password,
                                                                                            V9712 = V9712,
                                                                                            WebService = WebService,
                                                                                            RootFolder = RootFolder,
                                                                                            DocumentName = DocumentName,
                                                                                            OverwriteMode = OverwriteMode,
                                                                                            Description = Description,
                                                                                            Category = Category,
                                                                                            FileType = FileType,
                                                                                            TifFormat = TifFormat,
                                                                                            FieldMapping = FieldMapping,
                                                                                            DateFormat = DateFormat
            };
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(Connected))
            {
                Url = dialog.Url;
                Connected = dialog.Connected;
                ConnectAsWindowsUser = dialog.ConnectAsWindowsUser;
                UserName = dialog.UserName;
                Password = dialog.Password;
                V9712 = dialog.V9712;
                WebService = dialog.WebService;
                RootFolder = dialog.RootFolder;
                DocumentName = dialog.DocumentName;
                OverwriteMode = dialog.OverwriteMode;
                Description = dialog.Description;
                Category = dialog.Category;
                FileType = dialog.FileType;
                TifFormat = dialog.TifFormat;
                FieldMapping = dialog.FieldMapping;
                DateFormat = dialog.DateFormat;
                Save();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles setup-time notifications. Field deletes and renames save at once so the links
        /// follow the fields. An insert only sets the flag, and the dialog opens when the sequence
        /// ends. Import opens the dialog at once, a publish check validates the links, the listed
        /// rename and batch-field events succeed with no work, and any other action returns
        /// unsupported. An exception is logged and returns an error.
        /// </summary>
        internal KfxReturnValue ActionEvent(KfxActionValue actionId, string strData1, string strData2)
        {
            try
            {
                switch (actionId)
                {
                    // The start event clears the flag, so the end event opens Setup only if an
                    // insert came in between.
                    case KfxActionValue.KFX_REL_START:
                        m_OpenSetup = false;
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_END:
                        if (m_OpenSetup)
                        {
                            Setup();
                        }
                        m_OpenSetup = false;
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_INDEXFIELD_DELETE:
                        Save();
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_INDEXFIELD_INSERT:
                        m_OpenSetup = true;
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_INDEXFIELD_RENAME:
                        Save();
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_IMPORT:
                        Setup();
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    case KfxActionValue.KFX_REL_PUBLISH_CHECK:
                        // Validate throws on a stale link, and the catch below turns that into
                        // KFX_REL_ERROR.
                        Validate();
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    // These cases fall through to the shared success return.
                    case KfxActionValue.KFX_REL_DOCCLASS_RENAME: // Nothing to do.

                    case KfxActionValue.KFX_REL_BATCHCLASS_RENAME: // Nothing to do.

                    case KfxActionValue.KFX_REL_BATCHFIELD_DELETE: // Nothing to do.
                    case KfxActionValue.KFX_REL_BATCHFIELD_INSERT: // Nothing to do.
                    case KfxActionValue.KFX_REL_BATCHFIELD_RENAME: // Nothing to do.

                    case KfxActionValue.KFX_REL_RELEASESETUP_DELETE: // Nothing to do.
                        return KfxReturnValue.KFX_REL_SUCCESS;

                    default:
                        return KfxReturnValue.KFX_REL_UNSUPPORTED;
                }
            }
            catch (Exception e)
            {
                Utilities.Log(Settings, string.Format("Export Connector: {0}", ExporterSettings.Exporter.Label), string.Format("ActionEvent: {0}", actionId), e);
                return KfxReturnValue.KFX_REL_ERROR;
            }
        }


        /// <summary>
        /// Writes the options into the custom properties and then applies the setup data; Serialize
        /// alone does not call Apply.
        /// </summary>
        private void Save()
        {
            Serialize();
            Settings.Apply();
        }

        /// <summary>
        /// Throws when an index-field link names a source that no current document index field has,
        /// e.g. links saved for Name and Date when only Name still exists. An empty link set
        /// passes.
        /// </summary>
        private void Validate()
        {
            KfxIndexField[] indexFields = this.DocumentIndexFields;
            if (Settings.Links.Cast<Link>().Where((Link link) => { return link.SourceType == KfxLinkSourceType.KFX_REL_INDEXFIELD; }).Any((Link link) =>
            {
                return indexFields.All((KfxIndexField field) => { return field.Name != link.Source; }); 
            }))
            {
                throw new Exception("Invalid field mapping. Please open the Export Connector Setup dialog and click OK.");
            }
        }
    }

    /// <summary>
    /// COM setup entry point. Each call builds a new ExporterSettings from SetupData, so no state
    /// carries over between calls except the static insert flag.
    /// </summary>
    [ComVisible(true)]
    [Guid("8C56A5C4-73AE-43CB-AE3A-F1FCAF72ABA8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VALLEVIK.Setup")]
    public class ExporterSetup : IKfxReleaseSetupScript, IDisposable
    {
        /// <summary>
        /// Releases the four COM collections before the setup data that owns them, then clears the
        /// reference so a second call does nothing; CloseScript calls this.
        /// </summary>
        public void Dispose()
        {
            if (SetupData != null)
            {
                Marshal.FinalReleaseComObject(SetupData.BatchFields);
                Marshal.FinalReleaseComObject(SetupData.CustomProperties);
                Marshal.FinalReleaseComObject(SetupData.IndexFields);
                Marshal.FinalReleaseComObject(SetupData.Links);
                Marshal.FinalReleaseComObject(SetupData);
                SetupData = null;
            }
        }

        public ReleaseSetupData SetupData { get; set; }

        public KfxReturnValue OpenScript()
        {
            return KfxReturnValue.KFX_REL_SUCCESS;
        }

        /// <summary>
        /// The dialog result is ignored: success is returned whether the user saves or cancels.
        /// </summary>
        public KfxReturnValue RunUI()
        {
            ExporterSettings settings = new ExporterSettings(SetupData);
            settings.Setup();
            return KfxReturnValue.KFX_REL_SUCCESS; 
        }

        public KfxReturnValue CloseScript()
        {
            Dispose();
            return KfxReturnValue.KFX_REL_SUCCESS;
        }

        /// <summary>
        /// The ref arguments are passed on by value, so nothing done while handling the event
        /// reaches the caller's variables.
        /// </summary>
        public KfxReturnValue ActionEvent(ref KfxActionValue actionId, ref string strData1, ref string strData2)
        {
            ExporterSettings settings = new ExporterSettings(SetupData);
            return settings.ActionEvent(actionId, strData1, strData2);
        }
    }
}
