// Host stand-in, not the real document-capture host: it implements the release library's
// interfaces (stubs/Kofax.ReleaseLib) in memory, loads a batch class and a batch from plain XML
// files and saves a batch class back. Formats: see stubs/CaptureHost/samples and the README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Kofax.ReleaseLib;

namespace CaptureHost
{
    public class Items<T> : IEnumerable
    {
        public readonly List<T> List;
        public Items(IEnumerable<T> items) { List = new List<T>(items); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class HostIndexFields : Items<HostIndexField>, IndexFields { public HostIndexFields(IEnumerable<HostIndexField> i) : base(i) { } }
    public class HostImageTypes : Items<ImageType>, ImageTypes { public HostImageTypes(IEnumerable<ImageType> i) : base(i) { } }
    public class HostBatchVariableNames : Items<string>, BatchVariableNames { public HostBatchVariableNames(IEnumerable<string> i) : base(i) { } }
    public class HostBatchFields : Items<string>, BatchFields { public HostBatchFields(IEnumerable<string> i) : base(i) { } }
    public class HostValues : Items<HostValue>, Values { public HostValues(IEnumerable<HostValue> i) : base(i) { } }

    public class HostLinks : Items<HostLink>, Links
    {
        public HostLinks(IEnumerable<HostLink> i) : base(i) { }
        public void Add(string Destination, KfxLinkSourceType SourceType, string Source) { List.Add(new HostLink(Destination, SourceType, Source)); }
        public void RemoveAll() { List.Clear(); }
    }

    public class HostIndexField : IndexField
    {
        public HostIndexField(string name, KfxIndexFieldType type, int fieldId) { Name = name; Type = type; FieldID = fieldId; }
        public string Name { get; }
        public KfxIndexFieldType Type { get; }
        public int FieldID { get; }
    }

    /// <summary>An image type; the plug-in reads these properties late-bound by name.</summary>
    public class ImageType
    {
        public ImageType(string description, int type, int multiplePage) { Description = description; Type = type; MultiplePage = multiplePage; }
        public string Description { get; }
        public int Type { get; }
        public int MultiplePage { get; }
    }

    public class HostLink : Link
    {
        public HostLink(string destination, KfxLinkSourceType sourceType, string source) { Destination = destination; SourceType = sourceType; Source = source; }
        public string Destination { get; }
        public KfxLinkSourceType SourceType { get; }
        public string Source { get; }
    }

    public class HostValue : Value
    {
        public HostValue(string destination, string value) { Destination = destination; Value = value; }
        public string Destination { get; }
        public string Value { get; }
    }

    public class HostCustomProperty : CustomProperty
    {
        public HostCustomProperty(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Custom properties by name, in the order they were added.</summary>
    public class HostCustomProperties : CustomProperties
    {
        public readonly List<KeyValuePair<string, string>> List;
        public HostCustomProperties(IEnumerable<KeyValuePair<string, string>> items) { List = new List<KeyValuePair<string, string>>(items); }

        public void Add(string Name, string Value)
        {
            if (List.Any(p => p.Key == Name))
                throw new ArgumentException("Custom property already exists: " + Name);
            List.Add(new KeyValuePair<string, string>(Name, Value));
        }

        public void RemoveAll() { List.Clear(); }

        public CustomProperty TryGetValue(object Key)
        {
            string name = Convert.ToString(Key, CultureInfo.InvariantCulture);
            foreach (var p in List)
                if (p.Key == name)
                    return new HostCustomProperty(p.Value);
            return null;
        }
    }

    /// <summary>A batch class: its fields and image types, and the release settings stored for the script.</summary>
    public class BatchClass
    {
        public string Name = "";
        public List<HostIndexField> IndexFields = new List<HostIndexField>();
        public List<ImageType> ImageTypes = new List<ImageType>();
        public List<string> BatchVariableNames = new List<string>();
        public List<string> BatchFields = new List<string>();
        // Stored release settings.
        public List<KeyValuePair<string, string>> CustomProperties = new List<KeyValuePair<string, string>>();
        public List<HostLink> Links = new List<HostLink>();
        public string Password = "";
        public string ImageFilePath = "";
        public string TextFilePath = "";
        public int SkipFirstPage;
        public string KofaxPDFPath = "";
        public bool KofaxPDFReleaseScriptEnabled;

        static string Attr(XElement e, string name) { return (string)e.Attribute(name) ?? ""; }

        public static BatchClass Load(string path)
        {
            var root = XDocument.Load(path).Root;
            var bc = new BatchClass { Name = Attr(root, "Name") };
            bc.IndexFields.AddRange(root.Elements("IndexField").Select(e => new HostIndexField(Attr(e, "Name"),
                (KfxIndexFieldType)Enum.Parse(typeof(KfxIndexFieldType), Attr(e, "Type")), (int)e.Attribute("FieldID"))));
            bc.ImageTypes.AddRange(root.Elements("ImageType").Select(e => new ImageType(Attr(e, "Description"), (int)e.Attribute("Type"), (int)e.Attribute("MultiplePage"))));
            bc.BatchVariableNames.AddRange(root.Elements("BatchVariableName").Select(e => e.Value));
            bc.BatchFields.AddRange(root.Elements("BatchField").Select(e => e.Value));
            var release = root.Element("Release");
            if (release != null)
            {
                bc.Password = Attr(release, "Password");
                bc.ImageFilePath = Attr(release, "ImageFilePath");
                bc.TextFilePath = Attr(release, "TextFilePath");
                bc.SkipFirstPage = (int?)release.Attribute("SkipFirstPage") ?? 0;
                bc.KofaxPDFPath = Attr(release, "KofaxPDFPath");
                bc.KofaxPDFReleaseScriptEnabled = (bool?)release.Attribute("KofaxPDFReleaseScriptEnabled") ?? false;
                bc.CustomProperties.AddRange(release.Elements("CustomProperty").Select(e => new KeyValuePair<string, string>(Attr(e, "Name"), Attr(e, "Value"))));
                bc.Links.AddRange(release.Elements("Link").Select(e => new HostLink(Attr(e, "Destination"),
                    (KfxLinkSourceType)Enum.Parse(typeof(KfxLinkSourceType), Attr(e, "SourceType")), Attr(e, "Source"))));
            }
            return bc;
        }

        public void Save(string path)
        {
            new XDocument(new XElement("BatchClass", new XAttribute("Name", Name),
                IndexFields.Select(f => new XElement("IndexField", new XAttribute("Name", f.Name), new XAttribute("Type", f.Type), new XAttribute("FieldID", f.FieldID))),
                ImageTypes.Select(t => new XElement("ImageType", new XAttribute("Description", t.Description), new XAttribute("Type", t.Type), new XAttribute("MultiplePage", t.MultiplePage))),
                BatchVariableNames.Select(n => new XElement("BatchVariableName", n)),
                BatchFields.Select(n => new XElement("BatchField", n)),
                new XElement("Release", new XAttribute("Password", Password), new XAttribute("ImageFilePath", ImageFilePath),
                    new XAttribute("TextFilePath", TextFilePath), new XAttribute("SkipFirstPage", SkipFirstPage),
                    new XAttribute("KofaxPDFPath", KofaxPDFPath), new XAttribute("KofaxPDFReleaseScriptEnabled", KofaxPDFReleaseScriptEnabled),
                    CustomProperties.Select(p => new XElement("CustomProperty", new XAttribute("Name", p.Key), new XAttribute("Value", p.Value))),
                    Links.Select(l => new XElement("Link", new XAttribute("Destination", l.Destination), new XAttribute("SourceType", l.SourceType), new XAttribute("Source", l.Source))))))
                .Save(path);
        }
    }

    /// <summary>
    /// The setup script's view of a batch class. It works on copies of the stored settings;
    /// Apply commits them to the batch class and sets Applied.
    /// </summary>
    public class HostSetupData : ReleaseSetupData
    {
        readonly BatchClass m_BatchClass;
        readonly HostCustomProperties m_CustomProperties;
        readonly HostLinks m_Links;

        public HostSetupData(BatchClass batchClass)
        {
            m_BatchClass = batchClass;
            m_CustomProperties = new HostCustomProperties(batchClass.CustomProperties);
            m_Links = new HostLinks(batchClass.Links);
            IndexFields = new HostIndexFields(batchClass.IndexFields);
            ImageTypes = new HostImageTypes(batchClass.ImageTypes);
            BatchVariableNames = new HostBatchVariableNames(batchClass.BatchVariableNames);
            BatchFields = new HostBatchFields(batchClass.BatchFields);
            Password = batchClass.Password;
            ImageFilePath = batchClass.ImageFilePath;
            TextFilePath = batchClass.TextFilePath;
            SkipFirstPage = batchClass.SkipFirstPage;
            KofaxPDFPath = batchClass.KofaxPDFPath;
            KofaxPDFReleaseScriptEnabled = batchClass.KofaxPDFReleaseScriptEnabled;
        }

        /// <summary>True once the script called Apply.</summary>
        public bool Applied { get; private set; }

        public CustomProperties CustomProperties { get { return m_CustomProperties; } }
        public IndexFields IndexFields { get; }
        public ImageTypes ImageTypes { get; }
        public BatchVariableNames BatchVariableNames { get; }
        public BatchFields BatchFields { get; }
        public Links Links { get { return m_Links; } }
        public string Password { get; set; }
        public string ImageFilePath { get; set; }
        public string TextFilePath { get; set; }
        public int SkipFirstPage { get; set; }
        public string KofaxPDFPath { get; set; }
        public bool KofaxPDFReleaseScriptEnabled { get; set; }

        public void Apply()
        {
            m_BatchClass.CustomProperties = new List<KeyValuePair<string, string>>(m_CustomProperties.List);
            m_BatchClass.Links = new List<HostLink>(m_Links.List);
            m_BatchClass.Password = Password ?? "";
            m_BatchClass.ImageFilePath = ImageFilePath ?? "";
            m_BatchClass.TextFilePath = TextFilePath ?? "";
            m_BatchClass.SkipFirstPage = SkipFirstPage;
            m_BatchClass.KofaxPDFPath = KofaxPDFPath ?? "";
            m_BatchClass.KofaxPDFReleaseScriptEnabled = KofaxPDFReleaseScriptEnabled;
            Applied = true;
        }
    }

    public class Document
    {
        public int UniqueId;
        public List<HostValue> Values = new List<HostValue>();
        public string TiffPath;
        public string PdfPath;
    }

    /// <summary>A batch to release: its name and documents; file paths are made absolute on load.</summary>
    public class Batch
    {
        public string Name = "";
        public List<Document> Documents = new List<Document>();

        public static Batch Load(string path)
        {
            var root = XDocument.Load(path).Root;
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Func<XElement, string, string> file = (e, n) => e.Attribute(n) == null ? null : Path.GetFullPath(Path.Combine(dir, (string)e.Attribute(n)));
            var batch = new Batch { Name = (string)root.Attribute("Name") ?? "" };
            batch.Documents.AddRange(root.Elements("Document").Select(d => new Document
            {
                UniqueId = (int)d.Attribute("Id"),
                Values = d.Elements("Value").Select(v => new HostValue((string)v.Attribute("Destination"), v.Value)).ToList(),
                TiffPath = file(d, "Tiff"),
                PdfPath = file(d, "Pdf"),
            }));
            return batch;
        }
    }

    /// <summary>The document's images: Copy writes its TIFF as &lt;dir&gt;/&lt;UniqueDocumentID as X8&gt;.TIF.</summary>
    public class HostImageFiles : ImageFiles
    {
        readonly Document m_Document;
        public HostImageFiles(Document document) { m_Document = document; }

        /// <summary>The stand-in does not convert: the TIFF is copied as it is, whatever ImageType asks.</summary>
        public void Copy(string Directory = "", int ImageType = -1)
        {
            if (m_Document.TiffPath == null)
                throw new InvalidOperationException("Document " + m_Document.UniqueId + " has no image file.");
            File.Copy(m_Document.TiffPath, Path.Combine(Directory, m_Document.UniqueId.ToString("X8") + ".TIF"), true);
        }

        public IEnumerator GetEnumerator() { return (m_Document.TiffPath == null ? new string[0] : new[] { m_Document.TiffPath }).GetEnumerator(); }
    }

    public class HostReleaseData : ReleaseData
    {
        readonly TextWriter m_Log;
        /// <summary>Every SendMessage as "text | number | KfxInfoReturnValue".</summary>
        public readonly List<string> Messages = new List<string>();

        public HostReleaseData(BatchClass batchClass, Batch batch, Document document, TextWriter log)
        {
            m_Log = log;
            BatchName = batch.Name;
            Password = batchClass.Password;
            CustomProperties = new HostCustomProperties(batchClass.CustomProperties);
            Values = new HostValues(document.Values);
            ImageFiles = new HostImageFiles(document);
            UniqueDocumentID = document.UniqueId;
            KofaxPDFFileName = document.PdfPath;
        }

        public string BatchName { get; }
        public string Password { get; }
        public CustomProperties CustomProperties { get; }
        public Values Values { get; }
        public ImageFiles ImageFiles { get; }
        public int UniqueDocumentID { get; }
        public string KofaxPDFFileName { get; }

        public void SendMessage(string MessageString, int ErrorNumber, KfxInfoReturnValue InfoRet)
        {
            string message = string.Format("{0} | {1} | {2}", MessageString, ErrorNumber, InfoRet);
            Messages.Add(message);
            m_Log.WriteLine("SendMessage: " + message);
        }
    }
}
