/*
 * Wraps the document-management SOAP client, whose node and category IDs are int. The constructor
 * fixes the binding and keeps the token in an authentication object that goes with every call.
 * Browsing goes through GetRootNode, GetNodeChildren and GetPathStr. Writes go through
 * CreateFolder and CreateDocument; CreateDocument builds category metadata through GetMetadata,
 * which calls PrepareMetadata and then SetMetadata, and SetMetadata fills values through
 * SetAttribute. Each method rethrows failures as a plain Exception that keeps only the inner
 * message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GALRANIA.Common;
using VALLEVIK.svcVBeforeDocMgmt;

using Attribute = VALLEVIK.svcVBeforeDocMgmt.Attribute;

namespace VALLEVIK.OTCS.VBefore
{
    /// <summary>
    /// Holds one client and one authentication object for its whole lifetime, and every call shares
    /// both.
    /// </summary>
    internal class DocMgmt
    {
        readonly DocumentManagementClient m_DocMgmtService;
        /// <summary>
        /// The same object, holding the constructor's token, is sent with every call.
        /// </summary>
        private OTAuthentication m_Authentication;

        /// <summary>
        /// svc is appended after "/DocumentManagement" to form the endpoint. Errors are rethrown
        /// with the inner message only.
        /// </summary>
        public DocMgmt(string token, string url, bool sso, string svc)
        {
            try
            {
                m_Authentication = new OTAuthentication()
                {
                    AuthenticationToken = token
                };

                // All size and reader limits are int.MaxValue so that large attachments and
                // replies fit in one message.
                BasicHttpBinding binding = new BasicHttpBinding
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
                BasicHttpSecurity security = binding.Security;
                HttpTransportSecurity transport = security.Transport;

                EndpointAddress endpointAddress = new EndpointAddress(url + "/DocumentManagement" + svc);

                // https gives transport security with no client credentials. Otherwise sso gives
                // Windows credentials over HTTP, and without sso the binding keeps its default of
                // no security.
                if ("https" == new Uri(url).Scheme.ToLower())
                {
                    security.Mode = BasicHttpSecurityMode.Transport;
                    transport.ClientCredentialType = HttpClientCredentialType.None;
                    transport.ProxyCredentialType = HttpProxyCredentialType.None;
                    transport.Realm = string.Empty;
                }
                else if (sso)
                {
                    security.Mode = BasicHttpSecurityMode.TransportCredentialOnly;
                    transport.ClientCredentialType = HttpClientCredentialType.Windows;
                }

                m_DocMgmtService = new DocumentManagementClient(binding, endpointAddress);
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to initialize Doc Management service: " + ex.Message);
            }
        }

        /// <summary>
        /// Finds the root's ID by type name, then reads the full node; label only names the root in
        /// the error message.
        /// </summary>
        public Node GetRootNode(string label, string nodeType)
        {
            try
            {
                int rootId = m_DocMgmtService.GetRootNode(m_Authentication, nodeType).ID;
                return m_DocMgmtService.GetNode(m_Authentication, rootId);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Unable to find {0} root: {1}", label, ex.Message));
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException for IDs outside int range, which surfaces as
        /// "GetNodeChildren failed". A null reply becomes an empty array.
        /// </summary>
        public Node[] GetNodeChildren(long parentId)
        {
            try
            {
                return m_DocMgmtService.ListNodes(m_Authentication, Convert.ToInt32(parentId), false) ?? new Node[0];
            }
            catch (Exception ex)
            {
                throw new Exception("GetNodeChildren failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the path by prepending each node's name and "/" while walking up ParentID,
        /// stopping at the node whose ID equals minus its VolumeID. E.g. 30 "Doc" under 20 "Sub"
        /// under -7 "Top" with VolumeID 7 gives "Top/Sub/Doc/". Each level costs one GetNode call
        /// and one recursion, and an error is wrapped once per level above it.
        /// </summary>
        internal string GetPathStr(long nodeId, string path = "")
        {
            try
            {
                Node node = m_DocMgmtService.GetNode(m_Authentication, Convert.ToInt32(nodeId));
                path = node.Name + "/" + path;
                return (node.ID == -node.VolumeID) ? path : GetPathStr(node.ParentID, path);
            }
            catch (Exception ex)
            {
                throw new Exception("GetPathStr failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns any node already named name under parentId, whatever its type, and creates a
        /// folder only when the lookup returns null, so repeated calls make no duplicates.
        /// </summary>
        public Node CreateFolder(int parentId, string name, Metadata metadata)
        {
            try
            {
                return m_DocMgmtService.GetNodeByName(m_Authentication, parentId, name) ??
                       m_DocMgmtService.CreateFolder(m_Authentication, parentId, name, "", metadata);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Could not Create Folder ({0}): {1}", name, ex.Message));
            }
        }

        #region Create Document


        /// <summary>
        /// overwriteMode 0 fails when docName exists, 1 adds a version and updates the comment, and
        /// any other value returns, leaving docNode as the existing node. For a new document the
        /// metadata is built from the parent folder's node, so the folder's attribute groups come
        /// along.
        /// </summary>
        public void CreateDocument(int parentId, string docName, FileInfo fileInfo, List<int> catsList, string description, IDictionary<string, string> indexData, string dateFormat, int overwriteMode, ref Node docNode)
        {
            bool created = false;
            try
            {
                // The whole file is held in memory, and the attachment dates come from the local
                // file.
                byte[] fileBytes = File.ReadAllBytes(fileInfo.FullName);

                Attachment attachment = new Attachment
                {
                    Contents = fileBytes,
                    FileSize = fileBytes.Length,
                    CreatedDate = fileInfo.CreationTime,
                    ModifiedDate = fileInfo.LastWriteTime,
                    FileName = fileInfo.Name
                };

                docNode = m_DocMgmtService.GetNodeByName(m_Authentication, parentId, docName);

                if (docNode == null)
                {
                    Metadata metadata = GetMetadata(parentId, catsList, indexData, dateFormat);

                    docNode = m_DocMgmtService.CreateDocument(m_Authentication, parentId, docName, description, false, metadata, attachment);
                    // Marks the node as made here, so the catch block may delete it.
                    created = true;
                }
                else
                {
                    switch (overwriteMode)
                    {
                        case 0: //Throw Exception
                            // The catch below rethrows this as "Create document failed: Document
                            // already exists.".
                            throw new Exception("Document already exists.");
                        case 1: //Overwrite
                            break;
                        default:
                            return;
                    }
                    //Overwrite
                    Metadata metadata = GetMetadata(docNode.ID, catsList, indexData, dateFormat);
                    // The metadata starts from the document's current groups, so its existing
                    // category values stay except where indexData sets them.
                    m_DocMgmtService.AddVersion(m_Authentication, docNode.ID, metadata, attachment);
                    // The description goes into the comment of the existing node, not into the
                    // version. The node is read again after AddVersion, so UpdateNode does not put
                    // the old attribute values back.
                    docNode = m_DocMgmtService.GetNode(m_Authentication, docNode.ID);
                    docNode.Comment = description;
                    m_DocMgmtService.UpdateNode(m_Authentication, docNode);
                }

            }
            catch (Exception ex)
            {
                // An existing document is never deleted here. Delete errors are swallowed so that
                // the original error is the one rethrown.
                if (null != docNode && created)
                {
                    try
                    {
                        m_DocMgmtService.DeleteNode(m_Authentication, docNode.ID);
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
        private Metadata PrepareMetadata(List<int> catsList, Node node)
        {
            try
            {
                // Starts from the node's groups; a null node or a null group array starts an empty
                // list.
                List<AttributeGroup> groups = node == null || node.Metadata.AttributeGroups == null ? new List<AttributeGroup>() : node.Metadata.AttributeGroups.ToList();
                foreach (int catId in catsList)
                {
                    // Every category ID must resolve to a node, or the whole call fails, naming
                    // that ID.
                    Node catNode = m_DocMgmtService.GetNode(m_Authentication, catId);
                    if (catNode == null)
                        throw new Exception("The category does not exist: " + catId.ToString());

                    AttributeGroup category = m_DocMgmtService.GetCategoryTemplate(m_Authentication, catNode.ID);
                    if (0 < groups.Count)
                    {
                        string catStr = catNode.ID.ToString();
                        bool existing = false;
                        foreach (AttributeGroup group in groups)
                        {
                            // A group whose key starts with "<id>." already holds this category,
                            // so the template is not added again; a category listed twice is added
                            // once.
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
                return new Metadata {AttributeGroups = groups.ToArray()};
            }
            catch (Exception ex)
            {
                throw new Exception("PrepareMetadata failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the category's attribute definitions by ID.
        /// </summary>
        public AttributeGroupDefinition GetCategoryDefinition(int catId)
        {
            try
            {
                return m_DocMgmtService.GetCategoryDefinition(m_Authentication, catId);
            }
            catch (Exception ex)
            {
                throw new Exception("GetCategoryDefinition failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Picks the conversion by runtime type name and replaces Values with a single-element
        /// array. E.g. "7" on an IntegerValue gives [7]; "7.5", or a value beyond int range, makes
        /// int.Parse throw, reported as "SetAttriBute failed: ...".
        /// </summary>
        private static void SetAttribute(DataValue dataValue, string attrValue, string dateFormat)
        {
            try
            {
                switch (dataValue.GetType().Name)
                {
                    case "DateValue":
                        {
                            ((DateValue) dataValue).Values = new DateTime?[]
                            {
                                Utilities.ToDate(dateFormat, attrValue)
                            };
                            break;
                        }
                    case "IntegerValue":
                        {
                            ((IntegerValue) dataValue).Values = new int?[] {int.Parse(attrValue)};
                            break;
                        }
                    case "StringValue":
                        {
                            ((StringValue) dataValue).Values = new string[1] {attrValue};
                            break;
                        }
                    // Other value types are rejected, with the attribute's description in the
                    // message.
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
        /// No categories gives empty metadata without a service call. Otherwise nodeId's groups are
        /// merged with the templates and then filled from indexData.
        /// </summary>
        private Metadata GetMetadata(int nodeId, List<int> catsList, IDictionary<string, string> indexData, string dateFormat)
        {
            try
            {
                if (catsList.Count > 0)
                {
                    Node node = m_DocMgmtService.GetNode(m_Authentication, nodeId);
                    Metadata metadata = PrepareMetadata(catsList, node);
                    SetMetadata(catsList, indexData, dateFormat, metadata);
                    return metadata;
                }
                return new Metadata();
            }
            catch (Exception ex)
            {
                throw new Exception("Error get category index: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets metadata for the category file.
        /// </summary>
        private static void SetMetadata(List<int> catsList, IDictionary<string, string> indexData, string dateFormat, Metadata metadata)
        {
            // Empty indexData returns the groups as they are and skips the "No attribute found"
            // check.
            if (0 == indexData.Count)
            {
                return;
            }
            try
            {
                // May include groups copied from the node for categories not in catsList; only
                // groups that match a listed category are filled.
                AttributeGroup[] groups = metadata.AttributeGroups;
                bool attributeFound = false;
                foreach (int catId in catsList)
                {
                    string catStr = catId.ToString();
                    foreach (AttributeGroup group in groups)
                    {
                        // The same prefix test as in PrepareMetadata: category 12 matches group
                        // key "12.1" but not "312.1" or "123.1".
                        if ((group.Key + ".").StartsWith(catStr + "."))
                        {
                            foreach (KeyValuePair<string, string> attribute in indexData)
                            {
                                string indexName;
                                string subIndexName;
                                // A key splits at its first colon past position 0: "Address:City"
                                // gives attribute "Address" and sub-attribute "City". "Title" and
                                // ":x" are used whole, with an empty sub-name.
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
                                foreach (DataValue dataValue in group.Values)
                                {
                                    // Every value with that exact description is set, not only the
                                    // first.
                                    if (indexName == dataValue.Description)
                                    {
                                        if ("TableValue" == dataValue.GetType().Name)
                                        {
                                            // Only the first row of a table is filled, and an
                                            // empty sub-name matches only a sub-attribute with an
                                            // empty description.
                                            foreach (DataValue subDataValue in ((TableValue)dataValue).Values[0].Values)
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
                // A single match anywhere satisfies this check; keys that matched nothing are
                // otherwise ignored.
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
