using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Draberix.Functions
{
    public static partial class Utils
    {
        /// <summary>The running program's name, without path or extension.</summary>
        public static string AppName()
        {
            return Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        }

        /// <summary>At most aLength characters of aText, starting at aStart.</summary>
        public static string Copy(string aText, int aLength, int aStart = 0)
        {
            if (string.IsNullOrEmpty(aText) || aStart >= aText.Length) return "";
            return aText.Substring(aStart, Math.Min(aLength, aText.Length - aStart));
        }

        /// <summary>True when the value has a fractional part.</summary>
        public static bool IsDecimal(decimal aValue)
        {
            return decimal.Truncate(aValue) != aValue;
        }

        /// <summary>The text with accents taken off (á becomes a, ç becomes c).</summary>
        public static string NormalizeAccentedChars(string aText)
        {
            if (string.IsNullOrEmpty(aText)) return aText ?? "";
            var sb = new StringBuilder();
            foreach (char c in aText.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static class CodBarra
        {
            /// <summary>
            /// The GS1 check digit (EAN-13, EAN-8, UPC-A, GTIN-14) of the digits given without it:
            /// from the right, weights 3, 1, 3, ...; the digit brings the sum to a multiple of ten.
            /// Empty when the code holds anything but digits.
            /// </summary>
            public static string getDigitoVerificador(string aCodigo)
            {
                if (string.IsNullOrEmpty(aCodigo)) return "";
                int sum = 0, weight = 3;
                for (int i = aCodigo.Length - 1; i >= 0; i--)
                {
                    if (!char.IsDigit(aCodigo[i])) return "";
                    sum += (aCodigo[i] - '0') * weight;
                    weight = 4 - weight;
                }
                return ((10 - sum % 10) % 10).ToString();
            }
        }
    }
}
