/*
 * Declares the operations of a document-server connection: connection state, browsing folders and
 * categories from their roots, resolving a path by id, listing attributes, and uploading a file
 * with index data.
 */
using System.Collections.Generic;

namespace VALLEVIK.OTCS
{
    internal interface IConnector
    {
        bool Connected { get; }

        Folder RootFolder { get; }
        Category RootCategory { get; }

        void Close();

        List<Folder> GetFolders(Folder folder);
        string GetPath(long id);

        List<Category> GetCategories(Category category);

        List<string> GetAttributes(Category category);

        void UploadFile(string sourceFileName, long folderId, string fileName, int overwriteMode,
           string description, long categoryId, IDictionary<string, string> indexData, string dateFormat);
    }
}
