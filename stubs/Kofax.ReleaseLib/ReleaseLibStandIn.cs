// Stand-in for the part of the host's release type library that the plug-in uses but does not
// embed (src/Kofax/ReleaseLib/ReleaseLib.cs holds the embedded part). These are plain C#
// interfaces, not the host's COM types: no COM attributes, no GUIDs. They are compiled into the
// plug-in assembly, and the host stand-in (stubs/CaptureHost) implements them in memory.
using System.Collections;

namespace Kofax.ReleaseLib
{
    /// <summary>One document's release data, set by the host before ReleaseDoc.</summary>
    public interface ReleaseData : IReleaseData { }

    /// <summary>The release settings of a batch class, as seen by the setup script.</summary>
    public interface ReleaseSetupData
    {
        CustomProperties CustomProperties { get; }
        IndexFields IndexFields { get; }
        ImageTypes ImageTypes { get; }
        BatchVariableNames BatchVariableNames { get; }
        BatchFields BatchFields { get; }
        Links Links { get; }
        string Password { get; set; }
        string ImageFilePath { get; set; }
        string TextFilePath { get; set; }
        int SkipFirstPage { get; set; }
        string KofaxPDFPath { get; set; }
        bool KofaxPDFReleaseScriptEnabled { get; set; }
        /// <summary>Commits what the script stored; without it the host keeps the old settings.</summary>
        void Apply();
    }

    public interface ICustomProperties
    {
        void Add(string Name, string Value);
        void RemoveAll();
        /// <summary>The property stored under Key, or null when there is none.</summary>
        CustomProperty TryGetValue(object Key);
    }

    public interface CustomProperties : ICustomProperties2 { }

    public interface CustomProperty
    {
        string Value { get; }
    }

    /// <summary>The document's values, one per link: enumerates <see cref="Value"/>.</summary>
    public interface Values : IEnumerable { }

    public interface IValue
    {
        string Destination { get; }
        string Value { get; }
    }

    public interface Value : IValue { }

    public interface ImageFiles : IImageFiles { }

    public interface IndexField : IIndexField { }

    /// <summary>Enumerates <see cref="IndexField"/>.</summary>
    public interface IndexFields : IEnumerable { }

    /// <summary>Enumerates the batch fields; the plug-in does not read their items.</summary>
    public interface BatchFields : IEnumerable { }

    /// <summary>Enumerates image types; the plug-in reads MultiplePage, Description and Type late-bound by name.</summary>
    public interface ImageTypes : IEnumerable { }

    /// <summary>Enumerates the batch variable names as strings.</summary>
    public interface BatchVariableNames : IEnumerable { }

    /// <summary>Enumerates <see cref="Link"/>.</summary>
    public interface Links : IEnumerable
    {
        void Add(string Destination, KfxLinkSourceType SourceType, string Source);
        void RemoveAll();
    }

    public interface Link
    {
        string Destination { get; }
        KfxLinkSourceType SourceType { get; }
        string Source { get; }
    }
}
