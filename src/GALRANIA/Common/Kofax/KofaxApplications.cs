/*
 * Wraps the data a Kofax host passes to an export connector, either setup data (ReleaseSetupData)
 * or per-document release data (ReleaseData). The setup constructor detects the host from the
 * running product's name and version, and SaveCaller stores that choice as one letter in the
 * Password field. The release constructors read the letter back from there, and can also open a
 * temporary directory and check the license. Members that read Settings need the setup instance,
 * and those that read m_ReleaseSettings need the release instance. The other field stays null.
 */
using Kofax.ReleaseLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GALRANIA.Common.Kofax
{
    /// <summary>
    /// Each member's first letter is unique, and that letter is what SaveCaller stores and
    /// GetCaller(IReleaseData) matches, so renaming a member changes how the caller is detected.
    /// </summary>
    internal enum KfxApplication
    {
        Capture = 0,
        OldCapture = 1,
        Express = 2,
        TotalAgility = 3,
    }

    internal class KfxReleaseSettings : IDisposable
    {
        readonly bool m_CleanUp;
        internal readonly ReleaseSetupData Settings;
        readonly ReleaseData m_ReleaseSettings;
        internal readonly KfxApplication Caller;
        readonly ICustomProperties2 m_Properties;
        internal readonly bool IsExportActivated;

        internal string BatchName { get { return m_ReleaseSettings.BatchName; } }

        /// <summary>
        /// The chained private constructor runs first, so visual styles are enabled and custom
        /// properties are captured before the caller is detected.
        /// </summary>
        internal KfxReleaseSettings(ReleaseSetupData settings) : this(settings.CustomProperties)
        {
            Settings = settings;
            Caller = GetCaller(settings);
        }

        internal KfxReleaseSettings(ReleaseData settings, ExporterInfo exporterInfo) : this(settings.CustomProperties)
        {
            m_ReleaseSettings = settings;
            Caller = GetCaller(settings);

            if (exporterInfo != null)
            {
                // The temporary directory keyed by the exporter id must be open before TifPath
                // copies images into it.
                TempDirectory.Open(exporterInfo.Id, 1000);

                var act = new Activation(exporterInfo);
                // An expired trial makes construction throw, so no release instance exists for
                // that document.
                if (act.IsExpired)
                    throw new Exception("Your trial license has expired. We hope that your tests were successful and you consider buying a production license. Should you like to continue in demonstration mode, please deactivate your license.");
                var cbLicenseLevel = Utilities.GetLicenseLevel(act.LicenseLevel, Caller);
                var actStatus = act.GetStatus(cbLicenseLevel);
                // Only Expiring or Production status enables export; any other status leaves
                // IsExportActivated false.
                IsExportActivated = Activation.Status.Expiring == actStatus || Activation.Status.Production == actStatus;
            }
        }

        /// <summary>
        /// Passing null skips the temporary directory and the license check. This is the only
        /// constructor that sets m_CleanUp, so only its instances close the temporary directory on
        /// Dispose.
        /// </summary>
        internal KfxReleaseSettings(ReleaseData settings, bool cleanUp) : this(settings, null) { m_CleanUp = cleanUp; }

        private KfxReleaseSettings(ICustomProperties properties)
        {
            Application.EnableVisualStyles();
            // The "as" cast yields null when the host's properties do not implement
            // ICustomProperties2, so CustomProperties may be null.
            m_Properties = properties as ICustomProperties2;
        }

        public void Dispose()
        {
            if (m_CleanUp)
                TempDirectory.Close();
        }

        private KfxApplication GetCaller(ReleaseSetupData settings)
        {
            // Example: "Kofax Capture" with version "10.x" gives Capture and "11.0" gives
            // OldCapture; any name other than the two checked gives TotalAgility.
            return Application.ProductName == "Kofax Express" ? KfxApplication.Express
                 : Application.ProductName == "Kofax Capture"
                    ? Application.ProductVersion.StartsWith("10.") ? KfxApplication.Capture : KfxApplication.OldCapture
                 : KfxApplication.TotalAgility;
        }

        private static KfxApplication GetCaller(IReleaseData settings)
        {
            // Matches the first character of Password against the first letter of each enum name,
            // in declaration order. For example, a stored "O" yields OldCapture. Password must
            // hold at least one character.
            foreach (KfxApplication app in Enum.GetValues(typeof(KfxApplication)))
                if (app.ToString()[0] == settings.Password[0])
                    return app;
            throw new Exception("Caller can't be identified.");
        }

        internal void SaveCaller() { Settings.Password = Caller.ToString().Substring(0, 1); }

        /// <summary>
        /// Late bound property access for COM objects.
        /// </summary>
        /// <param name="objCOM">COM object.</param>
        /// <param name="strPropertyName">Name of the property.</param>
        /// <returns>Property of COM object.</returns>
        private static object GetProperty(object objCOM, string strPropertyName)
        {
            // Reads a named property through reflection with no arguments, which works on
            // late-bound COM objects whose members are not known at compile time.
            return objCOM.GetType().InvokeMember(
                        strPropertyName,
                        BindingFlags.GetProperty,
                        null,
                        objCOM,
                        null);
        }

        /// <summary>
        /// Late bound property access for COM objects.
        /// </summary>
        /// <param name="objCOM">COM object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>Int 32 property of the COM object.</returns>
        private static int GetPropertyInt32(object objCOM, string propertyName)
        {
            // This is an unboxing cast, so it throws if the property value is not an Int32.
            return (int)(GetProperty(objCOM, propertyName));
        }

        /// <summary>
        /// Late bound property access for COM objects.
        /// </summary>
        /// <param name="objCOM">COM object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>String property of the COM object.</returns>
        private static string GetPropertyString(object objCOM, string propertyName)
        {
            return (string)(GetProperty(objCOM, propertyName));
        }

        internal string PdfFileName()
        {
            // A null name means the host produced no PDF for this document.
            if (m_ReleaseSettings.KofaxPDFFileName == null)
                throw new Exception("No PDF file available. Be sure to enable PDF creation in the main application.");
            return m_ReleaseSettings.KofaxPDFFileName;
        }

        internal string TifPath(int tifFormat)
        {
            // The images are copied into the temporary directory in the requested format. The
            // returned base path ends in the document ID as eight uppercase hex digits, for
            // example 255 gives "000000FF".
            m_ReleaseSettings.ImageFiles.Copy(TempDirectory.ShortPath, tifFormat);
            return Path.Combine(TempDirectory.ShortPath, m_ReleaseSettings.UniqueDocumentID.ToString("X8"));
        }

        internal string TifFileName(int tifFormat) { return TifPath(tifFormat) + ".TIF"; }

        internal KfxImageFileFormat[] ImageMultiPageFileFormats
        {
            get
            {
                var res = new List<KfxImageFileFormat>();
                // Only image types whose MultiplePage property is nonzero are kept. Description
                // and Type are read through late binding.
                using (var multiImageFileType = new ComEnumerator(Settings.ImageTypes))
                    while (multiImageFileType.MoveNext())
                        if (GetPropertyInt32(multiImageFileType.Current, "MultiplePage") != 0)
                            res.Add(new KfxImageFileFormat(GetPropertyString(multiImageFileType.Current, "Description"), GetPropertyInt32(multiImageFileType.Current, "Type")));
                return res.ToArray();
            }
        }

        internal KfxIndexField[] DocumentIndexFields
        {
            get
            {
                // A release-time instance has no setup data, so this returns null rather than an
                // empty array.
                if (Settings == null)
                    return null;
                return (from IndexField indexField in Settings.IndexFields
                        select new KfxIndexField(indexField)).ToArray();
            }
        }

        internal KfxIndexValue[] SortedDocumentIndexValues(string[] indexFieldOrder)
        {
            // Values are keyed by their Destination. A duplicate destination makes Add throw, and
            // null entries are skipped.
            var indexFieldValues = new Dictionary<string, string>();
            using (var docIndexValues = new ComEnumerator(m_ReleaseSettings.Values))
                while (docIndexValues.MoveNext())
                {
                    var indexValue = (Value)docIndexValues.Current;
                    if (indexValue != null)
                        indexFieldValues.Add(indexValue.Destination, indexValue.Value);
                }
            // Output follows indexFieldOrder, and a field with no value gets "". Example: order
            // ["A","B"] with values {B:"x"} gives (A,""),(B,"x"). A null order gives an empty
            // array.
            return indexFieldOrder == null ? new KfxIndexValue[0]
                : (from string indexFieldName in indexFieldOrder
                   select new KfxIndexValue(indexFieldName,
                                            indexFieldValues.ContainsKey(indexFieldName)
                                             ? indexFieldValues[indexFieldName]
                                             : "")).ToArray();
        }

        internal Value[] DocumentIndexValues
        {
            get
            {
                var res = new List<Value>();
                // Unlike SortedDocumentIndexValues, this keeps null entries and the host's order.
                using (var docIndexValues = new ComEnumerator(m_ReleaseSettings.Values))
                    while (docIndexValues.MoveNext())
                        res.Add((Value)docIndexValues.Current);
                return res.ToArray();
            }
        }

        internal string[] BatchVariableNames
        {
            get
            {
                var res = new List<string>();
                using (var kfxValues = new ComEnumerator(Settings.BatchVariableNames))
                    while (kfxValues.MoveNext())
                        res.Add((string)kfxValues.Current);
                return res.ToArray();
            }
        }

        internal ICustomProperties2 CustomProperties { get { return m_Properties; } }
    }
}
