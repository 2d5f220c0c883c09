using Kofax.ReleaseLib;

namespace GALRANIA.Common.Kofax
{
    /// <summary>
    /// A managed copy of one index field, so the host's object is not kept after it is read.
    /// </summary>
    internal class KfxIndexField
    {
        internal readonly string Name;
        internal readonly KfxIndexFieldType Type;
        internal readonly int FieldID;

        internal KfxIndexField(IndexField field)
        {
            Name = field.Name;
            Type = field.Type;
            FieldID = field.FieldID;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// One index value by field name, as used to evaluate a document name.
    /// </summary>
    internal class KfxIndexValue
    {
        internal readonly string Name;
        internal readonly string Value;

        internal KfxIndexValue(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// An image file type of the host; a combo box shows it by its description.
    /// </summary>
    internal class KfxImageFileFormat
    {
        internal readonly string Description;
        internal readonly int ImageFormat;

        internal KfxImageFileFormat(string description, int type)
        {
            Description = description;
            ImageFormat = type;
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
