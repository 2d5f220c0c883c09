/*
 * Holds one pairing of a source index field, by name and numeric id, with a destination attribute
 * name, and reads or writes it as four keyed values under a prefix the caller gives. Export
 * settings build an array of these from stored properties and later match each KofaxFieldName
 * against document index values to fill upload attributes.
 */
using System;
using System.Collections.Generic;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;

namespace VALLEVIK
{
    class IndexFieldMapping
    {
        internal readonly string KofaxFieldName = string.Empty;
        internal readonly int KofaxFieldId = -1;
        internal readonly string DestinationFieldName = string.Empty;

        internal IndexFieldMapping(string kofaxFieldName, int kofaxFieldId, string destinationFieldName)
        {
            KofaxFieldName = kofaxFieldName;
            KofaxFieldId = kofaxFieldId;
            DestinationFieldName = destinationFieldName;
        }

        /// <summary>
        /// Reads keys under the given prefix, so key "FieldMapping.3" reads
        /// "FieldMapping.3.Version" first. A version other than 0 throws, and the settings loader
        /// then drops this one mapping.
        /// </summary>
        internal IndexFieldMapping(GALRANIA.Common.Deserializer reader, string key, IEnumerable<GALRANIA.Common.Kofax.KfxIndexField> kofaxFields)
        {
            if (reader.ReadInt32(key + ".Version") != 0)
            {
                throw new Exception("Deserialization: Unexpected version.");
            }
            KofaxFieldName = reader.ReadString(key + ".KofaxFieldName");
            KofaxFieldId = reader.ReadInt32(key + ".KofaxFieldID");
            DestinationFieldName = reader.ReadString(key + ".DestinationFieldName");
        }

        internal void Serialize(GALRANIA.Common.Serializer writer, string key)
        {
            writer.Write(key + ".Version", 0);
            writer.Write(key + ".KofaxFieldName", KofaxFieldName);
            writer.Write(key + ".KofaxFieldID", KofaxFieldId);
            writer.Write(key + ".DestinationFieldName", DestinationFieldName);
        }

        public override string ToString()
        {
            // DestinationFieldName comes first, e.g. "Title - Name".
            return string.Format("{1} - {0}", KofaxFieldName, DestinationFieldName);
        }
    }
}
