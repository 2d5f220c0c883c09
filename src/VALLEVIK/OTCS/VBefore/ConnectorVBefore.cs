/*
 * Connects to a document-management web service, maps its folder and category trees onto Folder
 * and Category objects, and uploads files. The constructor authenticates, builds the DocMgmt
 * client and loads both roots. The other methods call that client with the Id of a node they are
 * given, and children get paths built from their parent's Path.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using VALLEVIK.svcVBeforeDocMgmt;
using VALLEVIK.OTCS;
using Attribute = VALLEVIK.svcVBeforeDocMgmt.Attribute;
using System.IO;


namespace VALLEVIK.OTCS.VBefore {
public class ConnectorVBefore : IConnector {
  private bool    m_Connected;
  private string  m_Url;
  private DocMgmt m_DocMgmt;

  public bool Connected { get { return m_Connected; } }
  public Folder   RootFolder    { get; private set; }
  public Category RootCategory  { get; private set; }

  internal ConnectorVBefore(Uri uri, string userName, string password, bool sso, int webService) {
    // m_Connected is still false here, so Close resets nothing. Connected turns true only after
    // both roots load, so a failure in any earlier call leaves it false.
    Close();
    m_Url = uri.ToString();

    // A webService of 0 picks the ".svc" suffix and any other value picks "?wsdl". Both the token
    // request and the client use it.
    var svc = (0 == webService ? ".svc" : "?wsdl");

    m_DocMgmt = new DocMgmt(Security.GetAuthToken(
      m_Url, sso, userName, password, svc)
    , m_Url,  sso , svc);

    Node rootFolder = m_DocMgmt.GetRootNode("folder", "EnterpriseWS");
    RootFolder = new Folder(rootFolder.Name, Convert.ToInt64(rootFolder.ID), string.Empty, rootFolder.Type);

    Node rootCategory = m_DocMgmt.GetRootNode("category", "CategoriesWS");
    RootCategory = new Category(rootCategory.Name, Convert.ToInt64(rootCategory.ID), string.Empty, true, rootCategory.Type);

    m_Connected = true;
  } //End constructor ConnectorVBefore().


  public void Close() {
    if (m_Connected) {
      m_DocMgmt     = null;
      m_Connected   = false;
      m_Url         = string.Empty;
    }
  }

  public List<Folder> GetFolders(Folder folder) {
    return (m_DocMgmt.GetNodeChildren(folder.Id)
      .Where (subfolder => subfolder.IsContainer)
      .Select(subfolder =>
        new Folder(subfolder.Name, Convert.ToInt64(subfolder.ID), folder.Path, subfolder.Type)
      )).ToList();
  } //End GetFolders().

  public string GetPath(long id) {
    return m_DocMgmt.GetPathStr(id, "");
  } //End GetPath().

  public List<Category> GetCategories(Category category) {
    // Only category folders are listed, so a plain category yields an empty list without a server
    // call.
    if (!category.IsCategoryFolder) return new List<Category>();

    return m_DocMgmt.GetNodeChildren(category.Id).Select(categoryNode =>
      new Category(
        categoryNode.Name, Convert.ToInt64(categoryNode.ID)
      , category.Path    , categoryNode.IsContainer, categoryNode.Type)
    ).ToList();
  } //End GetCategories().

  public List<string> GetAttributes(Category category) {
    List<string> attributes = new List<string>();
    // Attributes are read only for a real category, meaning not a folder and not the default id
    // -1. Otherwise the list stays empty.
    if (!category.IsCategoryFolder && -1 != category.Id) {
      Attribute[] attributeArr = m_DocMgmt.GetCategoryDefinition(
          Convert.ToInt32(category.Id)).Attributes;

      foreach (Attribute item in attributeArr) {
        // A "Set" attribute is flattened into one entry per member, named "set display name:member
        // display name", e.g. "Address:City".
        if ("Set" == item.Type) {
          SetAttribute setAttribute = (SetAttribute) item;
          attributes.AddRange(setAttribute.Attributes.Select(
          attrib => item.DisplayName + ":" + attrib.DisplayName));
        } else {
          attributes.Add(item.DisplayName);
        }
      }
    }
    return attributes;
  } //End GetAttributes().
//-----------------------------------
  public void UploadFile(
    string sourceFileName
  , long folderId
  , string fileName, int overwriteMode, string description, long categoryId
  , IDictionary<string, string> indexData
  , string dateFormat
  ) {
    // fileName may carry a relative path. For "a/b/report.pdf" in folder 10, folder "a" is created
    // under 10, "b" under "a", and the document "report.pdf" goes into "b".
    int parentId = Convert.ToInt32(folderId);
    string[] pathSegments = fileName.Split('/');
    fileName = pathSegments[pathSegments.Length - 1];
    for(int i = 0; i < pathSegments.Length - 1; i++) {
      parentId =
        m_DocMgmt.CreateFolder(parentId, pathSegments[i], /*catgeoryKeyPair*/ null).ID;
    }

    Node docNode = null;
    // A categoryId of -1 attaches no category. Otherwise the single id is passed, narrowed to int.
    m_DocMgmt.CreateDocument(
      parentId, fileName,
      new FileInfo(sourceFileName), //New Document
      -1 == categoryId ? new List<int>() : new List<int> { Convert.ToInt32(categoryId) }, description,
      indexData, dateFormat,
      overwriteMode,
      ref docNode
    );
  } //End UploadFile().

} //End Class ConnectorVBefore.
} //End namespace VALLEVIK.OTCS.VBefore.
