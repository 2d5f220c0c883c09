namespace GALRANIA.Common
{
    /// <summary>
    /// Names one export connector: Id keys its stored settings, activation and temp directory, and
    /// Label is the name shown to the user.
    /// </summary>
    internal class ExporterInfo
    {
        internal readonly string Id;
        internal readonly string Label;

        internal ExporterInfo(string id, string label)
        {
            Id = id;
            Label = label;
        }
    }
}
