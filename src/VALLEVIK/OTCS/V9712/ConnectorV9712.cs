/*
 * Connects to a document-management web service and exposes its folder and category trees plus
 * document upload. The connector's constructor gets a token from Security.GetAuthToken and hands
 * it to DocMgmt, which holds the SOAP client and the authentication object that every later call
 * reuses. It then reads the folder and category roots. Browsing methods turn service nodes into
 * Folder and Category objects that carry the parent's path, and UploadFile walks a slash-separated
 * name through DocMgmt.CreateFolder before DocMgmt.CreateDocument stores the file. Document
 * creation builds category metadata through GetMetadata, PrepareMetadata, SetMetadata and
 * SetAttribute, in that order, and each DocMgmt method rethrows failures as a plain Exception that
 * carries only the inner message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using svcV9712DocMgmt = VALLEVIK.svcV9712DocMgmt;
using svcV9712Auth = VALLEVIK.svcV9712Auth;


namespace VALLEVIK.OTCS.V9712
{
	/// <summary>
	/// Every method after the constructor needs m_DocMgmt, which only the constructor sets; after
	/// Close it is null.
	/// </summary>
	public class ConnectorV9712 : IConnector
    {
        /// <summary>
        /// Set to true only at the end of the constructor, after both root lookups have returned;
        /// Close resets it.
        /// </summary>
        private bool m_Connected;
        /// <summary>
        /// Base address as given; the constructor passes it to DocMgmt and Security, which append
        /// the service name and suffix to it.
        /// </summary>
        private string m_Url;
        private DocMgmt m_DocMgmt;

        public  bool Connected
        {
            get { return m_Connected; }
        }

        /// <summary>
        /// Built from the node the service returns for the 'EnterpriseWS' root type, with an empty
        /// path.
        /// </summary>
        public Folder RootFolder { get; private set; }
        public Category RootCategory { get; private set; }

        /// <summary>
        /// webService 0 selects the ".svc" suffix and any other value selects "?wsdl". For base X
        /// this gives X/DocumentManagement.svc or X/DocumentManagement?wsdl. A failure in the
        /// token, client or root lookup propagates out of the constructor.
        /// </summary>
        internal ConnectorV9712(Uri uri, string userName, string password, bool sso, int webService)
        {
            Close();
            m_Url = uri.ToString();
            string svc = (0 == webService ? ".svc" : "?wsdl");

            // The token is fetched once here, and DocMgmt keeps it for all later service calls.
            m_DocMgmt = new DocMgmt(Security.GetAuthToken(m_Url, sso, userName, password, svc), m_Url, sso, svc);

            // Roots are found by type name; "folder" and "category" only label the error message
            // if the lookup fails.
            svcV9712DocMgmt.Node folderNode = m_DocMgmt.GetRootNode("folder", "EnterpriseWS");
            RootFolder = new Folder(folderNode.Name, folderNode.ID, String.Empty, folderNode.Type);

            svcV9712DocMgmt.Node categoryNode = m_DocMgmt.GetRootNode("category", "CategoriesWS");
            // The root passes true in the fourth argument, where child categories pass their own
            // node's IsContainer flag.
            RootCategory = new Category(categoryNode.Name, categoryNode.ID, String.Empty, true, categoryNode.Type);

            m_Connected = true;
        }

        /// <summary>
        /// Clears the service wrapper and address only while connected, so a second call does
        /// nothing.
        /// </summary>
        public void Close()
        {
            if( m_Connected )
            {
                m_DocMgmt = null;
                m_Connected = false;
                m_Url = String.Empty;
            }
        }

        /// <summary>
        /// Keeps only container children, and each new Folder gets the parent's folder.Path as its
        /// path argument.
        /// </summary>
        public List<Folder> GetFolders(Folder folder)
        {
            return m_DocMgmt.GetNodeChildren(folder.Id).Where(subfolder => subfolder.IsContainer)
                .Select(subfolder => new Folder(subfolder.Name, subfolder.ID, folder.Path, subfolder.Type)).ToList();
        }

        /// <summary>
        /// DocMgmt.GetPathStr walks up the parents, so this costs one GetNode call per level.
        /// </summary>
        public string GetPath(long id)
        {
            return m_DocMgmt.GetPathStr(id);
        }

        /// <summary>
        /// A category that is not a folder returns an empty list without a service call. All child
        /// nodes are kept, containers or not, and each passes its own IsContainer flag.
        /// </summary>
        public List<Category> GetCategories(Category category)
        {
            if( !category.IsCategoryFolder )
                return new List<Category>();
            return m_DocMgmt.GetNodeChildren(category.Id).Select(categoryNode =>
                new Category(categoryNode.Name, categoryNode.ID, category.Path, categoryNode.IsContainer, categoryNode.Type)).ToList();
        }

        /// <summary>
        /// Category folders and Id -1 give an empty list without a service call; otherwise the
        /// display names come from the category definition.
        /// </summary>
        public List<string> GetAttributes(Category category)
        {
            List<string> collection = new List<string>();
            if( !category.IsCategoryFolder && -1 != category.Id )
            {
                svcV9712DocMgmt.Attribute[] attributes = m_DocMgmt.GetCategoryDefinition(category.Id).Attributes;
                foreach (svcV9712DocMgmt.Attribute attribute in attributes)
                {
                    // Set attributes are flattened to one "Set:Member" name per member, and the
                    // set itself is not listed. E.g. set "Address" with members "City" and "Zip"
                    // gives "Address:City" and "Address:Zip". This colon form is the one
                    // SetMetadata splits back into attribute and sub-attribute.
                    if ("Set" == attribute.Type)
                    {
                        svcV9712DocMgmt.SetAttribute set = (svcV9712DocMgmt.SetAttribute)attribute;
                        collection.AddRange(set.Attributes.Select(attrib => attribute.DisplayName + ":" + attrib.DisplayName));
                    }
                    else
                    {
                        collection.Add(attribute.DisplayName);
                    }
                }
            }
            return collection;
        }

        /// <summary>
        /// fileName may contain "/"-separated folders below folderId. Every segment except the last
        /// is found or created in turn, and the last segment becomes the document name.
        /// </summary>
        public void UploadFile(string sourceFileName, long folderId, string fileName, int overwriteMode, string description, long categoryId, IDictionary<string, string> indexData, string dateFormat)
        {
            long destFolderId = folderId;
            // E.g. "A/B/report.pdf" splits into A, B and report.pdf: A is found or created under
            // folderId, B under A, and report.pdf is stored in B. A name without "/" is stored
            // directly in folderId.
            string[] folders = fileName.Split('/');
            string docName = folders[folders.Length - 1];

            for (int i = 0; i < folders.Length - 1; i++)
            {
                // CreateFolder returns an existing container with the same name, so repeated
                // uploads reuse the folder chain.
                destFolderId = m_DocMgmt.CreateFolder(destFolderId, folders[i], null).ID;
            }

            svcV9712DocMgmt.Node docNode = null;
            // An unset categoryId (-1) passes no category, so the document is stored without one.
            m_DocMgmt.CreateDocument(destFolderId, docName, new FileInfo(sourceFileName), -1 == categoryId ? new List<long>() : new List<long>(){categoryId}, description, indexData, dateFormat, overwriteMode, ref docNode);
        }
	}


    /// <summary>
    /// Document Management Write operations
    /// </summary>
    internal class DocMgmt
    {
        /// <summary>
        /// Created once in the constructor with the binding chosen there, and shared by every call.
        /// </summary>
        readonly svcV9712DocMgmt.DocumentManagementClient m_DocMgmtService;
        /// <summary>
        /// Holds the token and is passed by ref to every service call, so whatever a call writes
        /// back into it is what the next call sends.
        /// </summary>
        private svcV9712DocMgmt.OTAuthentication m_Authentication;

        /// <summary>
        /// svc is appended after "/DocumentManagement" to form the endpoint. Construction errors
        /// are rethrown with the inner message only.
        /// </summary>
        public DocMgmt(string token, string url, bool sso, string svc)
        {
            try
            {
                m_Authentication = new svcV9712DocMgmt.OTAuthentication()
                {
                    AuthenticationToken = token
                };

                // All size and reader limits are raised to int.MaxValue so that large attachments
                // and deep metadata replies fit in one message.
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding
                {
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferPoolSize = int.MaxValue,
                    ReaderQuotas =
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxDepth = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue,
                        MaxStringContentLength = int.MaxValue
                    }
                };
                System.ServiceModel.BasicHttpSecurity security = binding.Security;
                System.ServiceModel.HttpTransportSecurity transport = security.Transport;

                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(url + "/DocumentManagement" + svc);

                // An https base uses transport security without client credentials. Otherwise sso
                // sends Windows credentials over HTTP, and with neither the binding keeps its
                // default of no security.
                if ("https" == new Uri(url).Scheme.ToLower())
                {
                    security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                    transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                    transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
                    transport.Realm = string.Empty;
                }
                else if (sso)
                {
                    security.Mode = System.ServiceModel.BasicHttpSecurityMode.TransportCredentialOnly;
                    transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
                }

                m_DocMgmtService = new svcV9712DocMgmt.DocumentManagementClient(binding, endpointAddress);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to initialize Doc Management service: " + ex.Message);
            }
        }

        /// <summary>
        /// Asks for the root ID by type name, then fetches that root by ID to return the full node.
        /// </summary>
        public svcV9712DocMgmt.Node GetRootNode(string label, string nodeType)
        {
            try
            {
                long rootId = m_DocMgmtService.GetRootNode(ref m_Authentication, nodeType).ID;
                return m_DocMgmtService.GetNode(ref m_Authentication, rootId);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to find {0} root: {1}", label, ex.Message));
            }
        }

        /// <summary>
        /// A null reply becomes an empty array, so callers can loop without a null check.
        /// </summary>
        public svcV9712DocMgmt.Node[] GetNodeChildren(long parentId)
        {
            try
            {
                return m_DocMgmtService.ListNodes(ref m_Authentication, parentId, false) ?? new svcV9712DocMgmt.Node[0];
            }
            catch (Exception ex)
            {
                throw new Exception("GetNodeChildren failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Walks from nodeId up through ParentID, prepending "Name/" at each step, and stops at the
        /// node whose ID equals minus its VolumeID. E.g. 900 "B" under 800 "A" under root "Top" (ID
        /// -5, VolumeID 5) gives "Top/A/B/", with a trailing slash. Each level costs one GetNode
        /// call and one recursion, and an error is wrapped again at every level above it.
        /// </summary>
        internal string GetPathStr(long nodeId, string path = "")
        {
            try
            {
                svcV9712DocMgmt.Node node = m_DocMgmtService.GetNode(ref m_Authentication, nodeId);
                path = node.Name + "/" + path;
                return (node.ID == -node.VolumeID) ? path : GetPathStr(node.ParentID, path);
            }
            catch (Exception ex)
            {
                throw new Exception("GetPathStr failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Find-or-create: a container child with exactly the same name (case-sensitive) is
        /// returned first, so a repeated call makes no duplicate. Non-container nodes with that
        /// name are ignored.
        /// </summary>
        public svcV9712DocMgmt.Node CreateFolder(long parentId, string name, svcV9712DocMgmt.Metadata metadata)
        {
            try
            {
                foreach (svcV9712DocMgmt.Node subfolder in GetNodeChildren(parentId))
                {
                    if( subfolder.IsContainer && name == subfolder.Name )
                    {
                        return subfolder;
                    }
                }
                // The parent is sent as its absolute value, so a negative ID such as a volume
                // root's goes out positive.
                return m_DocMgmtService.CreateFolder(ref m_Authentication, Math.Abs(parentId), name, "", metadata);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not Create Folder ({0}): {1}", name, ex.Message));
            }
        }

        #region Create Document


        /// <summary>
        /// Stores fileInfo under parentId as docName. If the name is missing, the document is
        /// created with category metadata. If it exists, overwriteMode decides: 0 fails, 1 adds a
        /// version, and any other value returns, leaving docNode as the existing node.
        /// </summary>
        public void CreateDocument(long parentId, string docName, FileInfo fileInfo, List<long> catsList, string description, IDictionary<string, string> indexData, string dateFormat, int overwriteMode, ref svcV9712DocMgmt.Node docNode)
        {
            bool created = false;
            try
            {
                // The whole file is read into memory, and the attachment dates come from the local
                // file's creation and last write times.
                byte[] fileBytes = File.ReadAllBytes(fileInfo.FullName);

                svcV9712DocMgmt.Attachment attachment = new svcV9712DocMgmt.Attachment
                {
                    Contents = fileBytes,
                    FileSize = fileBytes.Length,
                    CreatedDate = fileInfo.CreationTime,
                    ModifiedDate = fileInfo.LastWriteTime,
                    FileName = fileInfo.Name
                };

                // Existence is checked by exact name under the parent.
                docNode = m_DocMgmtService.GetNodeByName(ref m_Authentication, parentId, docName);

                if (docNode == null)
                {
                    // The parent folder's ID is passed, so PrepareMetadata starts from the
                    // folder's own attribute groups and adds the requested categories to them.
                    svcV9712DocMgmt.Metadata metadata = GetMetadata(parentId, catsList, indexData, dateFormat);

                    docNode = m_DocMgmtService.CreateDocument(ref m_Authentication, parentId, docName, description, false, metadata, attachment);
                    // Set only once the node exists, so the catch block can tell a node made here
                    // from one that was already there.
                    created = true;
                }
                else
                {
                    switch (overwriteMode)
                    {
                        case 0: //Throw Exception
                            // Thrown inside the try, so the caller sees "Create document failed:
                            // Document already exists.".
                            throw new Exception("Document already exists.");
                        case 1: //Overwrite
                            break;
                        default:
                            // Skips the upload without an error and changes nothing on the server.
                            return;
                    }
                    //Overwrite
                    svcV9712DocMgmt.Metadata metadata = GetMetadata(docNode.ID, catsList, indexData, dateFormat);
                    // The metadata is built from the document's own node, so its current category
                    // values stay except where indexData sets them, and it goes with the new
                    // version.
                    m_DocMgmtService.AddVersion(ref m_Authentication, docNode.ID, metadata, attachment);
                    // The node is read again after AddVersion, so UpdateNode does not put the old
                    // attribute values back.
                    docNode = m_DocMgmtService.GetNode(ref m_Authentication, docNode.ID);
                    docNode.Comment = description;
                    m_DocMgmtService.UpdateNode(ref m_Authentication, docNode);
                }

            }
            catch (Exception ex)
            {
                // Only a node this call created is deleted, never an existing document. Errors
                // from the delete are swallowed so that the original failure is the one rethrown.
                if (null != docNode && created)
                {
                    try
                    {
                        m_DocMgmtService.DeleteNode(ref m_Authentication, docNode.ID);
                    }
                    catch (Exception)
                    {
                        /* No need to do anything */
                    }
                }

                throw new Exception("Create document failed: " + ex.Message);
            }
        }


        /// <summary>
        /// Prepares metadata. Copies group attributes from old node version to metadata.
        /// </summary>
        /// <param name="node">Can be null - new document</param>
        private svcV9712DocMgmt.Metadata PrepareMetadata(List<long> catsList, svcV9712DocMgmt.Node node)
        {
            try
            {
                // The node's current groups are the starting list; a null node or a null group
                // array starts an empty list.
                List<svcV9712DocMgmt.AttributeGroup> groups = node == null || node.Metadata.AttributeGroups == null ? new List<svcV9712DocMgmt.AttributeGroup>() : node.Metadata.AttributeGroups.ToList();
                foreach (long catId in catsList)
                {
                    // The ID is narrowed to int before the lookup, and SetMetadata narrows it the
                    // same way when it matches keys.
                    int catIntId = (int)catId;
                    svcV9712DocMgmt.Node catNode = m_DocMgmtService.GetNode(ref m_Authentication, catIntId);
                    // Every category must resolve to a node; a null reply stops the whole
                    // preparation, with that category's ID in the message.
                    if (catNode == null)
                        throw new Exception("The category does not exist: " + catIntId.ToString());

                    svcV9712DocMgmt.AttributeGroup category = m_DocMgmtService.GetCategoryTemplate(ref m_Authentication, catNode.ID);
                    if (0 < groups.Count)
                    {
                        string catStr = catNode.ID.ToString();
                        bool existing = false;
                        foreach (svcV9712DocMgmt.AttributeGroup group in groups)
                        {
                            // A group belongs to the category when its key plus "." starts with
                            // the ID plus ".". For 12, "12.1" and "12" match but "123.1" does not.
                            // A matching group is kept as it is and the template is dropped, so a
                            // category listed twice is added once.
                            if ((group.Key + ".").StartsWith(catStr + "."))
                            {
                                existing = true;
                                break;
                            }
                        }
                        if (!existing)
                        {
                            groups.Add(category);
                        }
                    }
                    else
                    {
                        groups.Add(category);
                    }
                }
                // Only AttributeGroups is set on the result.
                return new svcV9712DocMgmt.Metadata { AttributeGroups = groups.ToArray() };
            }
            catch (Exception ex)
            {
                throw new Exception("PrepareMetadata failed: " + ex.Message);
            }
        }

        /// <summary>
        /// GetAttributes uses this to read a category's attribute list.
        /// </summary>
        public svcV9712DocMgmt.AttributeGroupDefinition GetCategoryDefinition(long catId)
        {
            try
            {
                return m_DocMgmtService.GetCategoryDefinition(ref m_Authentication, catId);
            }
            catch (Exception ex)
            {
                throw new Exception("GetCategoryDefinition failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Picks the conversion by runtime type name and replaces Values with a one-element array,
        /// so earlier values are discarded. E.g. an IntegerValue given "42" ends as [42]; "abc"
        /// makes long.Parse throw, reported as "SetAttriBute failed: ...".
        /// </summary>
        private static void SetAttribute(svcV9712DocMgmt.DataValue dataValue, string attrValue, string dateFormat)
        {
            try
            {
                switch (dataValue.GetType().Name)
                {
                    // The text is parsed with dateFormat by Utilities.ToDate, and its result
                    // becomes the single value.
                    case "DateValue":
                        {
                            ((svcV9712DocMgmt.DateValue)dataValue).Values = new DateTime?[]
                            {
                                GALRANIA.Common.Utilities.ToDate(dateFormat, attrValue)
                            };
                            break;
                        }
                    case "IntegerValue":
                        {
                            ((svcV9712DocMgmt.IntegerValue)dataValue).Values = new long?[] { long.Parse(attrValue) };
                            break;
                        }
                    case "StringValue":
                        {
                            ((svcV9712DocMgmt.StringValue)dataValue).Values = new string[1] { attrValue };
                            break;
                        }
                    // Any other value type, including a nested table, is refused, with the
                    // attribute's description in the message.
                    default:
                        throw new Exception("Attribute type is not supported by the tool: " +
                                            dataValue.Description);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("SetAttriBute failed: " + ex.Message);
            }
        }

        /// <summary>
        /// With no categories the metadata is empty and no service call is made. Otherwise nodeId's
        /// current groups are merged with the category templates and then filled from indexData.
        /// </summary>
        private svcV9712DocMgmt.Metadata GetMetadata(long nodeId, List<long> catsList, IDictionary<string, string> indexData, string dateFormat)
        {
            try
            {
                if (catsList.Count > 0)
                {
                    svcV9712DocMgmt.Node node = m_DocMgmtService.GetNode(ref m_Authentication, nodeId);
                    svcV9712DocMgmt.Metadata metadata = PrepareMetadata(catsList, node);
                    SetMetadata(catsList, indexData, dateFormat, metadata);
                    return metadata;
                }
                return new svcV9712DocMgmt.Metadata();
            }
            catch (Exception ex)
            {
                throw new Exception("Error get category index: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets metadata for the category file.
        /// </summary>
        private static void SetMetadata(List<long> catsList, IDictionary<string, string> indexData, string dateFormat, svcV9712DocMgmt.Metadata metadata)
        {
            // Empty indexData leaves the groups untouched and skips the "No attribute found"
            // check.
            if (0 == indexData.Count)
            {
                return;
            }
            try
            {
                // These are the groups from PrepareMetadata, so they can include groups copied
                // from the node for categories outside catsList; only groups whose key matches a
                // listed category are filled.
                svcV9712DocMgmt.AttributeGroup[] groups = metadata.AttributeGroups;
                bool attributeFound = false;
                foreach (long catId in catsList)
                {
                    // The ID is narrowed to int before it is matched as the group key's "<id>."
                    // prefix, as in PrepareMetadata.
                    int intCatId = (int)catId;
                    string catStr = intCatId.ToString();
                    foreach (svcV9712DocMgmt.AttributeGroup group in groups)
                    {
                        if ((group.Key + ".").StartsWith(catStr + "."))
                        {
                            foreach (KeyValuePair<string, string> attribute in indexData)
                            {
                                string indexName;
                                string subIndexName;
                                // A key splits at its first colon when the colon is not the first
                                // character: "Address:City" looks for attribute "Address" and
                                // sub-attribute "City". "Title" and ":x" are used whole, with an
                                // empty sub-name.
                                int index = attribute.Key.IndexOf(":");
                                if (0 < index)
                                {
                                    indexName = attribute.Key.Substring(0, index);
                                    subIndexName = attribute.Key.Substring(index + 1);
                                }
                                else
                                {
                                    indexName = attribute.Key;
                                    subIndexName = "";
                                }
                                foreach (svcV9712DocMgmt.DataValue dataValue in group.Values)
                                {
                                    // Matching is by exact Description text, and every value with
                                    // that description is set, not only the first.
                                    if (indexName == dataValue.Description)
                                    {
                                        if ("TableValue" == dataValue.GetType().Name)
                                        {
                                            // Only the first row of a table attribute is filled. A
                                            // key without a colon reaches here with an empty
                                            // sub-name and matches only a sub-attribute whose
                                            // description is empty.
                                            foreach (svcV9712DocMgmt.DataValue subDataValue in ((svcV9712DocMgmt.TableValue)dataValue).Values[0].Values)
                                            {
                                                if (subIndexName == subDataValue.Description)
                                                {
                                                    attributeFound = true;
                                                    SetAttribute(subDataValue, attribute.Value, dateFormat);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            attributeFound = true;
                                            SetAttribute(dataValue, attribute.Value, dateFormat);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // One match anywhere is enough; keys that matched nothing are ignored, without
                // error, as long as some other key matched.
                if (!attributeFound)
                {
                    throw new Exception("No attribute found.");
                }
            }
            catch (Exception ex)
            {
                throw new Exception("SetMetadata failed: " + ex.Message);
            }
        }

        #endregion
    }
}
