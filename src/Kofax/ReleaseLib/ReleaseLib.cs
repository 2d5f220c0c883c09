/*
 * Declares local COM interop types for a release library: interfaces bound to COM objects by their
 * Guid, and enums whose numeric values mirror the library's constants. [TypeIdentifier] lets the
 * runtime treat each declaration as equivalent to the same-named type from the type library, so
 * these types can be exchanged with other assemblies that declare the same identity. The interface
 * members have no managed bodies and call straight into the COM object, with strings crossing as
 * BSTRs and object arguments as VARIANTs. IReleaseData hands out per-document collections such as
 * CustomProperties and ImageFiles, and reports status back through SendMessage using
 * KfxInfoReturnValue.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Kofax.ReleaseLib
{
    /// <summary>
    /// The DispId attributes give the dispatch IDs used for late-bound calls, and DefaultMember
    /// names Item as the member invoked when the object is indexed through late binding; both have
    /// to agree with the COM type.
    /// </summary>
    [ComImport]
    [Guid("26CF78B2-6271-4436-B633-95726F32F0C8")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface ICustomProperties2 : Kofax.ReleaseLib.ICustomProperties
    {
        /// <summary>
        /// Marked new so these declarations hide same-signature members inherited from
        /// ICustomProperties; a call through an ICustomProperties2 reference binds to these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        new void Add([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void RemoveAll();
        /// <summary>
        /// Key crosses as a VARIANT, so a caller passes a boxed value that marshals to one, and the
        /// result comes back as an interface pointer wrapped as CustomProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new Kofax.ReleaseLib.CustomProperty TryGetValue([In][MarshalAs(UnmanagedType.Struct)] object Key);
    }

    /// <summary>
    /// Inherits IEnumerable, so a foreach over the collection goes through the COM object's
    /// enumerator.
    /// </summary>
    [ComImport]
    [Guid("90990013-BEF2-11CF-9EB0-00AA0017B76A")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface IImageFiles : IEnumerable
    {
        /// <summary>
        /// When a caller omits arguments, the declared defaults (an empty Directory string and
        /// ImageType -1) are supplied at the call site and passed to the COM method unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Copy([In][MarshalAs(UnmanagedType.BStr)] string Directory = "", [In] int ImageType = -1);
    }

    /// <summary>
    /// All three members are read-only getters, and Type reports the field's data type as a
    /// KfxIndexFieldType value.
    /// </summary>
    [ComImport]
    [Guid("90990001-BEF2-11CF-9EB0-00AA0017B76A")]
    [TypeIdentifier]
    public interface IIndexField
    {
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        KfxIndexFieldType Type { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] get; }
        [DispId(4)]
        int FieldID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(4)] get; }
    }

    [ComImport]
    [Guid("90990009-BEF2-11CF-9EB0-00AA0017B76A")]
    [TypeIdentifier]
    public interface IReleaseData
    {
        [DispId(5)]
        string BatchName { [MethodImpl(MethodImplOptions.InternalCall)][DispId(5)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        string Password { [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)][return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(13)]
        CustomProperties CustomProperties { [MethodImpl(MethodImplOptions.InternalCall)][DispId(13)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(14)]
        Values Values { [MethodImpl(MethodImplOptions.InternalCall)][DispId(14)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(16)]
        ImageFiles ImageFiles { [MethodImpl(MethodImplOptions.InternalCall)][DispId(16)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// InfoRet marshals as its underlying int, so the COM side receives the numbers listed in
        /// KfxInfoReturnValue, such as 1 for KFX_REL_DOC_ERROR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SendMessage([In][MarshalAs(UnmanagedType.BStr)] string MessageString, [In] int ErrorNumber, [In] KfxInfoReturnValue InfoRet);
        [DispId(21)]
        int UniqueDocumentID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(21)] get; }
        [DispId(38)]
        string KofaxPDFFileName { [MethodImpl(MethodImplOptions.InternalCall)][DispId(38)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Values run contiguously from -1 to 19, and the scope and name in TypeIdentifier have to
    /// match the type library entry for equivalence to hold; renumbering any member would change
    /// what the COM side receives.
    /// </summary>
    [TypeIdentifier("90993001-bef2-11cf-9eb0-00aa0017b76a", "Kofax.ReleaseLib.KfxActionValue")]
    public enum KfxActionValue
    {
        KFX_REL_UNDEFINED_ACTION = -1,
        KFX_REL_DOCCLASS_RENAME = 0,
        KFX_REL_BATCHCLASS_RENAME = 1,
        KFX_REL_INDEXFIELD_DELETE = 2,
        KFX_REL_INDEXFIELD_INSERT = 3,
        KFX_REL_INDEXFIELD_RENAME = 4,
        KFX_REL_BATCHFIELD_DELETE = 5,
        KFX_REL_BATCHFIELD_INSERT = 6,
        KFX_REL_BATCHFIELD_RENAME = 7,
        KFX_REL_RELEASESETUP_DELETE = 8,
        KFX_REL_IMPORT = 9,
        KFX_REL_UPGRADE = 10,
        KFX_REL_PUBLISH_CHECK = 11,
        KFX_REL_START = 12,
        KFX_REL_END = 13,
        KFX_REL_FOLDERCLASS_INSERT = 14,
        KFX_REL_FOLDERCLASS_RENAME = 15,
        KFX_REL_FOLDERCLASS_DELETE = 16,
        KFX_REL_TABLE_DELETE = 17,
        KFX_REL_TABLE_INSERT = 18,
        KFX_REL_TABLE_RENAME = 19,
    }

    [TypeIdentifier("90993001-bef2-11cf-9eb0-00aa0017b76a", "Kofax.ReleaseLib.KfxIndexFieldType")]
    public enum KfxIndexFieldType
    {
        SQL_UNKNOWN_TYPE = 0,
        SQL_CHAR = 1,
        SQL_NUMERIC = 2,
        SQL_DECIMAL = 3,
        SQL_INTEGER = 4,
        SQL_SMALLINT = 5,
        SQL_FLOAT = 6,
        SQL_REAL = 7,
        SQL_DOUBLE = 8,
        SQL_DATETIME = 9,
        /// <summary>
        /// Numbering jumps from 9 to 12 here, so the values are not contiguous and can't be treated
        /// as an index range.
        /// </summary>
        SQL_VARCHAR = 12,
    }

    [TypeIdentifier("90993001-bef2-11cf-9eb0-00aa0017b76a", "Kofax.ReleaseLib.KfxInfoReturnValue")]
    public enum KfxInfoReturnValue
    {
        KFX_REL_NO_DOC_MESSAGE = -1,
        KFX_REL_DOC_MESSAGE = 0,
        KFX_REL_DOC_ERROR = 1,
        KFX_REL_DOC_QUEUED = 2,
        KFX_REL_DOC_RELEASED = 3,
    }

    [TypeIdentifier("90993001-bef2-11cf-9eb0-00aa0017b76a", "Kofax.ReleaseLib.KfxLinkSourceType")]
    public enum KfxLinkSourceType
    {
        KFX_REL_UNDEFINED_LINK = -1,
        KFX_REL_INDEXFIELD = 0,
        KFX_REL_TEXTCONSTANT = 1,
        KFX_REL_VARIABLE = 2,
        KFX_REL_BATCHFIELD = 3,
        KFX_REL_DOCUMENTID = 4,
    }

    [TypeIdentifier("90993001-bef2-11cf-9eb0-00aa0017b76a", "Kofax.ReleaseLib.KfxReturnValue")]
    public enum KfxReturnValue
    {
        KFX_REL_SUCCESS = 0,
        KFX_REL_REINIT = 1,
        KFX_REL_STOPPED = 2,
        KFX_REL_QUEUED = 3,
        KFX_REL_UNSUPPORTED = 4,
        /// <summary>
        /// The only members below zero are the four ERROR-named ones, and the rest run from 0 to 4,
        /// so a test of result &lt; 0 separates them; for example, -3 is KFX_REL_FATALERROR.
        /// </summary>
        KFX_REL_ERROR = -1,
        KFX_REL_DOCCLASSERROR = -2,
        KFX_REL_FATALERROR = -3,
        KFX_REL_FATALBATCHERROR = -4,
    }
}
