using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GALRANIA.Common;
using GALRANIA.Common.Kofax;

namespace VALLEVIK
{
    /// <summary>
    /// A document name pattern: text with tokens in braces. The stored (normalized) form uses
    /// fixed token names, the setup dialog shows the localized form; "{Index:Name}" stands for
    /// the value of index field Name and is shown as "{@Name}". A "/" in the result makes
    /// sub-folders.
    /// </summary>
    internal class EvaluateDocumentName : EvaluateText
    {
        internal static readonly EvaluateDocumentName Instance = new EvaluateDocumentName();

        const string IndexToken = "Index:";
        const string LocalIndexToken = "@";

        // Normalized token, localized token, menu text.
        static readonly string[][] Tokens =
        {
            new[] { "BatchName", "Batch name", "Batch name" },
            new[] { "DocumentNumber", "Document number", "Document number" },
            new[] { "YYYY", "Year", "Year (batch start)" },
            new[] { "MM", "Month", "Month (batch start)" },
            new[] { "DD", "Day", "Day (batch start)" },
            new[] { "hh", "Hour", "Hour (batch start)" },
            new[] { "mm", "Minute", "Minute (batch start)" },
            new[] { "ss", "Second", "Second (batch start)" },
        };

        static readonly Regex TokenPattern = new Regex(@"\{([^{}]*)\}");

        /// <summary>
        /// Replaces every token of the normalized pattern. Date parts come from start. An unknown
        /// token, an unknown index field or a stray brace throws.
        /// </summary>
        internal string Evaluate(string pattern, string batchName, DateTime start, int documentNumber, int reserved, DateTime now, KfxIndexValue[] values)
        {
            StringBuilder result = new StringBuilder();
            int position = 0;
            foreach (Match match in TokenPattern.Matches(pattern))
            {
                result.Append(Literal(pattern.Substring(position, match.Index - position)));
                string token = match.Groups[1].Value;
                switch (token)
                {
                    case "BatchName": result.Append(batchName); break;
                    case "DocumentNumber": result.Append(documentNumber.ToString(CultureInfo.InvariantCulture)); break;
                    case "YYYY": result.Append(start.ToString("yyyy", CultureInfo.InvariantCulture)); break;
                    case "MM": result.Append(start.ToString("MM", CultureInfo.InvariantCulture)); break;
                    case "DD": result.Append(start.ToString("dd", CultureInfo.InvariantCulture)); break;
                    case "hh": result.Append(start.ToString("HH", CultureInfo.InvariantCulture)); break;
                    case "mm": result.Append(start.ToString("mm", CultureInfo.InvariantCulture)); break;
                    case "ss": result.Append(start.ToString("ss", CultureInfo.InvariantCulture)); break;
                    default:
                        KfxIndexValue value = token.StartsWith(IndexToken) ? values.FirstOrDefault(v => v.Name == token.Substring(IndexToken.Length)) : null;
                        if (value == null)
                            throw new Exception("Unknown token: {" + token + "}");
                        result.Append(value.Value);
                        break;
                }
                position = match.Index + match.Length;
            }
            result.Append(Literal(pattern.Substring(position)));
            return result.ToString();
        }

        static string Literal(string text)
        {
            if (0 <= text.IndexOfAny(new[] { '{', '}' }))
                throw new Exception("Unbalanced brace in: " + text);
            return text;
        }

        internal string Normalize(string text)
        {
            return Translate(text, 1, 0, LocalIndexToken, IndexToken);
        }

        internal string Localize(string text)
        {
            return Translate(text, 0, 1, IndexToken, LocalIndexToken);
        }

        /// <summary>
        /// Renames the known tokens from one form to the other and leaves everything else as is.
        /// </summary>
        static string Translate(string text, int from, int to, string indexFrom, string indexTo)
        {
            return TokenPattern.Replace(text, match =>
            {
                string token = match.Groups[1].Value;
                string[] known = Tokens.FirstOrDefault(t => t[from] == token);
                if (known != null)
                    return "{" + known[to] + "}";
                if (token.StartsWith(indexFrom))
                    return "{" + indexTo + token.Substring(indexFrom.Length) + "}";
                return match.Value;
            });
        }

        protected override IEnumerable<KeyValuePair<string, string>> MenuItems(KfxIndexValue[] values)
        {
            return Tokens.Select(t => new KeyValuePair<string, string>(t[2], "{" + t[1] + "}"))
                .Concat(values.Select(v => new KeyValuePair<string, string>("Index field: " + v.Name, "{" + LocalIndexToken + v.Name + "}")));
        }
    }
}
