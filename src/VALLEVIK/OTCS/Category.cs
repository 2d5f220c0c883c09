/*
 * Represents a node in the category tree, with a slash-joined path and a type decoded from the
 * server's type string. Its state round-trips through prefixed Deserializer and Serializer keys.
 * Serialize writes the version-0 keys that the reading constructor expects.
 */
using GALRANIA.Common;
using System;

namespace VALLEVIK.OTCS {
public class Category {
  internal string Name = string.Empty;
  internal long Id = -1;
  internal string Path = string.Empty;
  internal bool IsCategoryFolder;
  internal CategoryType Type;

  /// <summary>
  /// Unknown is the first member, so it is also the value Type holds when never assigned.
  /// </summary>
  internal enum CategoryType { Unknown, Folder, CategoryFolder, Category }

  internal Category(
    string name = "", long id = -1, string parentPath = "", bool isCategoryFolder = false
  , string type = "") {
    Name              = name;
    Id                = id;
    // Path joins parent and name, e.g. parent "Root" and name "Sub" give "Root/Sub", while an
    // empty parent gives just "Sub".
    Path              = string.IsNullOrEmpty(parentPath) ? Name : parentPath + "/" + Name;
    IsCategoryFolder  = isCategoryFolder;
    Type              = ("GenericNode:133" == type ? CategoryType.Folder
                      :  "CategoryFolder"  == type ? CategoryType.CategoryFolder
                      :  "Category"        == type ? CategoryType.Category
                      :                              CategoryType.Unknown);
  } //End constructor Category().

  /// <summary>
  /// Type is not among the stored keys, so a restored category keeps Type Unknown. Any version
  /// other than 0 throws.
  /// </summary>
  internal Category(Deserializer reader, string prefix) {
    int version = reader.ReadInt32(prefix + ".Version");
		if (version == 0) {
			Name              = reader.ReadString (prefix + ".Name");
			Id                = reader.ReadInt64  (prefix + ".Id");
			Path              = reader.ReadString (prefix + ".Path");
			IsCategoryFolder  = reader.ReadBoolean(prefix + ".IsCategoryFolder");
		} else {
			throw new Exception("Deserialization: Unexpected version.");
		}
	}

	internal void Serialize(Serializer writer, string prefix) {
		writer.Write(prefix + ".Version"          , /*Version*/0);
		writer.Write(prefix + ".Name"             , Name            );
		writer.Write(prefix + ".Id"               , Id              );
		writer.Write(prefix + ".Path"             , Path            );
		writer.Write(prefix + ".IsCategoryFolder" , IsCategoryFolder);
	}
} //End Class Category.
} //End namespace VALLEVIK.OTCS.
