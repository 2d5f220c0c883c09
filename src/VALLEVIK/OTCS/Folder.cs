/*
 * Represents a node in the folder tree, with a slash-joined path and a type decoded from the
 * server's type string. Name, id and path are saved and restored under version-0 keys built from a
 * caller-given prefix.
 */
using GALRANIA.Common;
using System;

namespace VALLEVIK.OTCS {
public class Folder {
  internal string Name = string.Empty;
  internal long Id = -1;
  internal string Path = string.Empty;
  internal FolderType Type;

  internal enum FolderType { Unknown, Folder, Project, CompoundDocument }

  internal Folder(string name = "", long id = -1, string parentPath = "", string type = "") {
    Name  = name;
    Id    = id;
    Path  = string.IsNullOrEmpty(parentPath) ? Name : parentPath + "/" + Name;
    // Both "EnterpriseWS" and "Folder" map to FolderType.Folder, and any unmatched string gives
    // Unknown.
    Type  = (
      "EnterpriseWS" == type ? FolderType.Folder
    : "Folder"       == type ? FolderType.Folder
    : "Project"      == type ? FolderType.Project
    : "CompoundDoc"  == type ? FolderType.CompoundDocument
    : FolderType.Unknown);
  } //End constructor Folder().

  /// <summary>
  /// Only version 0 is read. Type is not stored, so a restored folder has Type Unknown.
  /// </summary>
  internal Folder(Deserializer reader, string prefix) {
    int version = reader.ReadInt32(prefix + ".Version");
		if (version == 0) {
			Name = reader.ReadString(prefix + ".Name");
			Id   = reader.ReadInt64 (prefix + ".Id");
			Path = reader.ReadString(prefix + ".Path");
		} else {
			throw new Exception("Deserialization: Unexpected version.");
		}
	}

	internal void Serialize(Serializer writer, string prefix) {
		writer.Write(prefix + ".Version" , /*Version*/0);
		writer.Write(prefix + ".Name"    , Name        );
		writer.Write(prefix + ".Id"      , Id          );
		writer.Write(prefix + ".Path"    , Path        );
	}
} //End Class Folder.
} //End namespace VALLEVIK.OTCS.
