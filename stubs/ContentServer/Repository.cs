// Content server stand-in, NOT the real content server: the in-memory repository behind it,
// seeded from a small data file (format in ContentServer.data.txt). Enough real behaviour to run
// the connectors against: users and tokens, nodes, folders, documents with versions, categories.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using VALLEVIK.svcV9712DocMgmt;
using Attribute = VALLEVIK.svcV9712DocMgmt.Attribute;

namespace ContentServer
{
    public sealed class Repository
    {
        sealed class Entry
        {
            public Node Node;
            public List<Attribute> Attributes;                       // a category's definition
            public readonly List<Attachment> Versions = new List<Attachment>(); // a document's
        }

        readonly Dictionary<string, string> m_Users = new Dictionary<string, string>();
        readonly Dictionary<string, string> m_Tokens = new Dictionary<string, string>();
        readonly Dictionary<string, long> m_Roots = new Dictionary<string, long>();
        readonly Dictionary<long, Entry> m_Nodes = new Dictionary<long, Entry>();
        readonly TextWriter m_Output;
        long m_NextId;

        public Repository(string dataFile, TextWriter output)
        {
            m_Output = output ?? TextWriter.Null;
            int lineNo = 0;
            foreach (string line in File.ReadAllLines(dataFile))
            {
                lineNo++;
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    continue;
                string[] f = line.Split('|').Select(s => s.Trim()).ToArray();
                try
                {
                    Load(f);
                }
                catch (Exception e)
                {
                    throw new InvalidDataException(string.Format("{0}:{1}: {2}", dataFile, lineNo, e.Message));
                }
            }
            m_NextId = m_Nodes.Keys.DefaultIfEmpty(0).Max() + 1;
        }

        void Load(string[] f)
        {
            switch (f[0] + "/" + f.Length)
            {
                case "user/3": m_Users[f[1]] = f[2]; break;
                case "root/4":
                    long id = long.Parse(f[1]);
                    m_Roots.Add(f[2], id);
                    Add(id, -1, -id, f[2], true, f[3]);
                    break;
                case "folder/4": Add(long.Parse(f[1]), long.Parse(f[2]), 0, "Folder", true, f[3]); break;
                case "categoryfolder/4": Add(long.Parse(f[1]), long.Parse(f[2]), 0, "CategoryFolder", true, f[3]); break;
                case "category/4":
                    Add(long.Parse(f[1]), long.Parse(f[2]), 0, "Category", false, f[3]).Attributes = new List<Attribute>();
                    break;
                case "attribute/4":
                    Attribute attribute = "Set" == f[2] ? new SetAttribute { Attributes = new Attribute[0] } : new Attribute();
                    attribute.Type = CheckType(f[2], true);
                    attribute.DisplayName = f[3];
                    Category(long.Parse(f[1])).Attributes.Add(attribute);
                    break;
                case "member/5":
                    SetAttribute set = Category(long.Parse(f[1])).Attributes.OfType<SetAttribute>().FirstOrDefault(a => a.DisplayName == f[2]);
                    if (null == set)
                        throw new InvalidDataException("no Set attribute " + f[2]);
                    set.Attributes = set.Attributes.Concat(new[] { new Attribute { Type = CheckType(f[3], false), DisplayName = f[4] } }).ToArray();
                    break;
                default: throw new InvalidDataException("unknown entry or wrong field count: " + string.Join("|", f));
            }
        }

        static string CheckType(string type, bool setAllowed)
        {
            if ("String" == type || "Integer" == type || "Date" == type || (setAllowed && "Set" == type))
                return type;
            throw new InvalidDataException("unknown attribute type " + type);
        }

        Entry Add(long id, long parentId, long volumeId, string type, bool container, string name)
        {
            if (0 == volumeId)
            {
                Entry parent = Find(parentId);
                if (null == parent || !parent.Node.IsContainer)
                    throw Fault("The parent {0} does not exist or is not a container.", parentId);
                if (null != Child(parentId, name))
                    throw Fault("An item named '{0}' already exists in {1}.", name, Path(parent.Node));
                volumeId = parent.Node.VolumeID;
            }
            Entry entry = new Entry
            {
                Node = new Node
                {
                    ID = id, ParentID = parentId, VolumeID = volumeId, Type = type, IsContainer = container,
                    Name = name, Comment = string.Empty, Metadata = new Metadata()
                }
            };
            m_Nodes.Add(id, entry);
            return entry;
        }

        static FaultException Fault(string format, params object[] args)
        {
            return new FaultException(string.Format(format, args));
        }

        // A negative id names a volume, whose root node has the positive id.
        Entry Find(long id)
        {
            Entry entry;
            if (m_Nodes.TryGetValue(Math.Abs(id), out entry) && (id > 0 || entry.Node.ID == -entry.Node.VolumeID))
                return entry;
            return null;
        }

        Entry Get(long id)
        {
            Entry entry = Find(id);
            if (null == entry)
                throw Fault("Node {0} does not exist.", id);
            return entry;
        }

        Entry Category(long id)
        {
            Entry entry = Find(id);
            if (null == entry || null == entry.Attributes)
                throw Fault("Node {0} is not a category.", id);
            return entry;
        }

        Node Child(long parentId, string name)
        {
            long id = Get(parentId).Node.ID;
            return m_Nodes.Values.Select(e => e.Node).FirstOrDefault(n => n.ParentID == id && n.Name == name);
        }

        string Path(Node node)
        {
            return node.ParentID < 0 ? node.Name : Path(m_Nodes[node.ParentID].Node) + "/" + node.Name;
        }

        // ---- Authentication

        public string Authenticate(string userName, string password)
        {
            string stored;
            if (null == userName || !m_Users.TryGetValue(userName, out stored) || stored != password)
                throw Fault("Invalid username/password specified.");
            return NewToken(userName);
        }

        public string Impersonate(string token, string userName)
        {
            if (!string.IsNullOrEmpty(token))
                CheckToken(token);
            if (null == userName || !m_Users.ContainsKey(userName))
                throw Fault("Cannot impersonate unknown user '{0}'.", userName);
            return NewToken(userName);
        }

        string NewToken(string userName)
        {
            string token = Guid.NewGuid().ToString("N");
            m_Tokens[token] = userName;
            return token;
        }

        public string CheckToken(string token)
        {
            string user;
            if (null == token || !m_Tokens.TryGetValue(token, out user))
                throw Fault("Invalid or missing authentication token.");
            return user;
        }

        // ---- Document management

        public Node GetRootNode(string rootType)
        {
            long id;
            if (null == rootType || !m_Roots.TryGetValue(rootType, out id))
                throw Fault("Unknown root type '{0}'.", rootType);
            return m_Nodes[id].Node;
        }

        public Node GetNode(long id)
        {
            Entry entry = Find(id);
            return null == entry ? null : entry.Node;
        }

        public Node[] ListNodes(long parentId)
        {
            long id = Get(parentId).Node.ID;
            return m_Nodes.Values.Select(e => e.Node).Where(n => n.ParentID == id).ToArray();
        }

        public Node GetNodeByName(long parentId, string name)
        {
            return Child(parentId, name);
        }

        public Node CreateFolder(long parentId, string name, string comment, Metadata metadata)
        {
            return Create(parentId, name, comment, "Folder", metadata).Node;
        }

        public Node CreateDocument(long parentId, string name, string comment, Metadata metadata, Attachment attach)
        {
            CheckAttachment(attach);
            Entry entry = Create(parentId, name, comment, "Document", metadata);
            Store(entry, attach);
            return entry.Node;
        }

        Entry Create(long parentId, string name, string comment, string type, Metadata metadata)
        {
            if (string.IsNullOrEmpty(name))
                throw Fault("A name is required.");
            string parentType = Get(parentId).Node.Type;
            if ("Folder" != parentType && "EnterpriseWS" != parentType)
                throw Fault("Cannot add a {0} to a node of type {1}.", type, parentType);
            metadata = CheckMetadata(metadata);
            Entry entry = Add(m_NextId++, Get(parentId).Node.ID, 0, type, "Folder" == type, name);
            entry.Node.Comment = comment ?? string.Empty;
            entry.Node.Metadata = metadata;
            return entry;
        }

        public void AddVersion(long id, Metadata metadata, Attachment file)
        {
            Entry entry = Get(id);
            if ("Document" != entry.Node.Type)
                throw Fault("Node {0} is not a document.", id);
            CheckAttachment(file);
            // Without metadata the new version keeps the node's current attribute values.
            if (null != metadata)
                entry.Node.Metadata = CheckMetadata(metadata);
            Store(entry, file);
        }

        public void UpdateNode(Node node)
        {
            if (null == node)
                throw Fault("No node given.");
            Node stored = Get(node.ID).Node;
            if (string.IsNullOrEmpty(node.Name))
                throw Fault("A name is required.");
            if (node.Name != stored.Name && stored.ParentID > 0 && null != Child(stored.ParentID, node.Name))
                throw Fault("An item named '{0}' already exists.", node.Name);
            Metadata metadata = null == node.Metadata ? stored.Metadata : CheckMetadata(node.Metadata);
            stored.Name = node.Name;
            stored.Comment = node.Comment ?? string.Empty;
            stored.Metadata = metadata;
        }

        public void DeleteNode(long id)
        {
            Node node = Get(id).Node;
            if (node.ParentID < 0)
                throw Fault("A volume root cannot be deleted.");
            foreach (Node child in ListNodes(node.ID))
                DeleteNode(child.ID);
            m_Nodes.Remove(node.ID);
        }

        public AttributeGroup GetCategoryTemplate(long categoryId)
        {
            Entry category = Category(categoryId);
            return new AttributeGroup
            {
                Key = category.Node.ID + ".1",
                Values = category.Attributes.Select(NewValue).ToArray()
            };
        }

        static DataValue NewValue(Attribute attribute)
        {
            DataValue value;
            switch (attribute.Type)
            {
                case "String": value = new StringValue { Values = new string[0] }; break;
                case "Integer": value = new IntegerValue { Values = new long?[0] }; break;
                case "Date": value = new DateValue { Values = new DateTime?[0] }; break;
                default:
                    value = new TableValue
                    {
                        Values = new[] { new RowValue { Values = ((SetAttribute)attribute).Attributes.Select(NewValue).ToArray() } }
                    };
                    break;
            }
            value.Description = attribute.DisplayName;
            return value;
        }

        public AttributeGroupDefinition GetCategoryDefinition(long categoryId)
        {
            return new AttributeGroupDefinition { Attributes = Category(categoryId).Attributes.ToArray() };
        }

        // ---- Checks and the stored-version line

        static void CheckAttachment(Attachment attach)
        {
            if (null == attach || null == attach.Contents)
                throw Fault("The attachment has no contents.");
        }

        // Every group must name a category by its key ("<id>.<version>") and every value must be an
        // attribute of that category, of the attribute's type.
        Metadata CheckMetadata(Metadata metadata)
        {
            foreach (AttributeGroup group in (null == metadata ? null : metadata.AttributeGroups) ?? new AttributeGroup[0])
            {
                long id;
                string key = group.Key ?? string.Empty;
                int dot = key.IndexOf('.');
                if (!long.TryParse(dot < 0 ? key : key.Substring(0, dot), out id))
                    throw Fault("Invalid attribute group key '{0}'.", key);
                Entry category = Category(id);
                CheckValues(category.Node.Name, category.Attributes, group.Values);
            }
            return metadata ?? new Metadata();
        }

        static void CheckValues(string owner, IList<Attribute> attributes, DataValue[] values)
        {
            foreach (DataValue value in values ?? new DataValue[0])
            {
                Attribute attribute = attributes.FirstOrDefault(a => a.DisplayName == value.Description);
                if (null == attribute)
                    throw Fault("'{0}' has no attribute '{1}'.", owner, value.Description);
                // String -> StringValue, Integer -> IntegerValue, Date -> DateValue, Set -> TableValue.
                if (attribute.Type + "Value" != value.GetType().Name.Replace("Table", "Set"))
                    throw Fault("Attribute '{0}.{1}' is of type {2}, not {3}.", owner, attribute.DisplayName, attribute.Type, value.GetType().Name);
                TableValue table = value as TableValue;
                if (null != table)
                    foreach (RowValue row in table.Values ?? new RowValue[0])
                        CheckValues(owner + "." + attribute.DisplayName, ((SetAttribute)attribute).Attributes, row.Values);
            }
        }

        void Store(Entry entry, Attachment file)
        {
            entry.Versions.Add(file);
            List<string> values = new List<string>();
            foreach (AttributeGroup group in entry.Node.Metadata.AttributeGroups ?? new AttributeGroup[0])
            {
                string category = Category(long.Parse(group.Key.Split('.')[0])).Node.Name;
                foreach (DataValue value in group.Values ?? new DataValue[0])
                {
                    TableValue table = value as TableValue;
                    if (null == table)
                    {
                        values.Add(category + "." + value.Description + "=" + Format(value));
                        continue;
                    }
                    // Set members print as "Category.Set:Member", values of all rows joined by ','.
                    IEnumerable<DataValue> members = (table.Values ?? new RowValue[0]).SelectMany(r => r.Values ?? new DataValue[0]);
                    foreach (IGrouping<string, DataValue> member in members.GroupBy(m => m.Description))
                        values.Add(category + "." + value.Description + ":" + member.Key + "=" + string.Join(",", member.Select(Format)));
                }
            }
            lock (m_Output)
            {
                m_Output.WriteLine(string.Format("stored {0} v{1} {2} bytes {3}", Path(entry.Node), entry.Versions.Count, file.Contents.Length, string.Join("; ", values)).TrimEnd());
                m_Output.Flush();
            }
        }

        static string Format(DataValue value)
        {
            System.Collections.IEnumerable items = (value as StringValue)?.Values
                ?? (System.Collections.IEnumerable)(value as IntegerValue)?.Values
                ?? (System.Collections.IEnumerable)(value as DateValue)?.Values?.Select(d => d?.ToString(d.Value.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture))
                ?? new object[0];
            return string.Join(",", items.Cast<object>().Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }
}
