using System.Collections.Generic;
using System.Linq;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;

namespace VALLEVIK
{
    /// <summary>
    /// The format of date index values: the tokens that Utilities.ToDate reads, with any other
    /// character standing for itself.
    /// </summary>
    internal class EvaluateDateFormat : EvaluateText
    {
        internal static readonly EvaluateDateFormat Instance = new EvaluateDateFormat();

        protected override IEnumerable<KeyValuePair<string, string>> MenuItems(KfxIndexValue[] values)
        {
            return Utilities.DateTokens.Select(t => new KeyValuePair<string, string>(t[0], t[0]));
        }
    }
}
