using System;
using System.Linq;

namespace Draberix.Functions
{
    public static partial class Utils
    {
        /// <summary>
        /// Checks a state registration (inscrição estadual) against the check-digit rule of its
        /// state (aUF). "ISENTO" is accepted for any state; an unknown state is not.
        /// </summary>
        public static bool ValidIE(string aIE, string aUF)
        {
            string ie = (aIE ?? "").Trim().ToUpperInvariant();
            if (ie == "ISENTO") return true;
            string n = new string(ie.Where(char.IsDigit).ToArray());
            if (n.Length == 0) return false;
            switch ((aUF ?? "").Trim().ToUpperInvariant())
            {
                case "AC": return n.Length == 13 && n.StartsWith("01") && Dv(n, 11, Mod11(n, 11, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2)) && Dv(n, 12, Mod11(n, 12, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                case "AL": return n.Length == 9 && n.StartsWith("24") && Dv(n, 8, Sum(n, 8, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11 % 10);
                case "AP": return n.Length == 9 && n.StartsWith("03") && Dv(n, 8, Amapa(n));
                case "AM": return n.Length == 9 && Dv(n, 8, Amazonas(Sum(n, 8, 9, 8, 7, 6, 5, 4, 3, 2)));
                case "BA": return Bahia(n);
                case "CE": case "PB": case "PI": case "SE": return n.Length == 9 && Dv(n, 8, Mod11Z(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "DF": return n.Length == 13 && n.StartsWith("07") && Dv(n, 11, Mod11Z(n, 11, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2)) && Dv(n, 12, Mod11Z(n, 12, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                case "ES": case "SC": return n.Length == 9 && Dv(n, 8, Mod11(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "GO": return n.Length == 9 && (n.StartsWith("10") || n.StartsWith("11") || n.StartsWith("15")) && Dv(n, 8, Goias(n));
                case "MA": return n.Length == 9 && n.StartsWith("12") && Dv(n, 8, Mod11(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "MT": n = n.PadLeft(11, '0'); return n.Length == 11 && Dv(n, 10, Mod11(n, 10, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                case "MS": return n.Length == 9 && n.StartsWith("28") && Dv(n, 8, Mod11Z(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "MG": return MinasGerais(n);
                case "PA": return n.Length == 9 && n.StartsWith("15") && Dv(n, 8, Mod11(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "PR": return n.Length == 10 && Dv(n, 8, Mod11(n, 8, 3, 2, 7, 6, 5, 4, 3, 2)) && Dv(n, 9, Mod11(n, 9, 4, 3, 2, 7, 6, 5, 4, 3, 2));
                case "PE": return n.Length == 9 && Dv(n, 7, Mod11(n, 7, 8, 7, 6, 5, 4, 3, 2)) && Dv(n, 8, Mod11(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                case "RJ": return n.Length == 8 && Dv(n, 7, Mod11(n, 7, 2, 7, 6, 5, 4, 3, 2));
                case "RN":
                    if (!n.StartsWith("20")) return false;
                    if (n.Length == 9) return Dv(n, 8, Sum(n, 8, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11 % 10);
                    return n.Length == 10 && Dv(n, 9, Sum(n, 9, 10, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11 % 10);
                case "RS": return n.Length == 10 && Dv(n, 9, Mod11Z(n, 9, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                case "RO":
                    n = n.PadLeft(14, '0');
                    int ro = 11 - Sum(n, 13, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                    return n.Length == 14 && Dv(n, 13, ro >= 10 ? ro - 10 : ro);
                case "RR": return n.Length == 9 && n.StartsWith("24") && Dv(n, 8, Sum(n, 8, 1, 2, 3, 4, 5, 6, 7, 8) % 9);
                case "SP": return n.Length == 12 && Dv(n, 8, Sum(n, 8, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10) && Dv(n, 11, Sum(n, 11, 3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2) % 11 % 10);
                case "TO":
                    if (n.Length == 11)
                    {
                        string cat = n.Substring(2, 2);
                        if (cat != "01" && cat != "02" && cat != "03" && cat != "99") return false;
                        n = n.Substring(0, 2) + n.Substring(4);
                    }
                    return n.Length == 9 && Dv(n, 8, Mod11(n, 8, 9, 8, 7, 6, 5, 4, 3, 2));
                default: return false;
            }
        }

        private static bool Dv(string n, int pos, int digit) => n[pos] - '0' == digit;

        private static int Sum(string n, int count, params int[] weights)
        {
            int s = 0;
            for (int i = 0; i < count; i++) s += (n[i] - '0') * weights[i];
            return s;
        }

        // Remainder below 2 gives 0, otherwise 11 - remainder.
        private static int Mod11(string n, int count, params int[] weights)
        {
            int r = Sum(n, count, weights) % 11;
            return r < 2 ? 0 : 11 - r;
        }

        // 11 - remainder, where 10 and 11 give 0.
        private static int Mod11Z(string n, int count, params int[] weights)
        {
            int d = 11 - Sum(n, count, weights) % 11;
            return d >= 10 ? 0 : d;
        }

        private static int Amazonas(int sum)
        {
            if (sum < 11) return 11 - sum;
            int r = sum % 11;
            return r <= 1 ? 0 : 11 - r;
        }

        private static int Amapa(string n)
        {
            long num = long.Parse(n.Substring(0, 8));
            int p = 0, d = 0;
            if (num >= 3000001 && num <= 3017000) { p = 5; d = 0; }
            else if (num >= 3017001 && num <= 3019022) { p = 9; d = 1; }
            int dig = 11 - (p + Sum(n, 8, 9, 8, 7, 6, 5, 4, 3, 2)) % 11;
            return dig == 10 ? 0 : dig == 11 ? d : dig;
        }

        private static int Goias(string n)
        {
            int r = Sum(n, 8, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
            if (r == 0) return 0;
            if (r == 1)
            {
                long num = long.Parse(n.Substring(0, 8));
                return num >= 10103105 && num <= 10119997 ? 1 : 0;
            }
            return 11 - r;
        }

        // Bahia: the last digit is worked out first, then the one before it; modulus 10 or 11
        // depends on the first digit (8 digits) or the second digit (9 digits).
        private static bool Bahia(string n)
        {
            if (n.Length != 8 && n.Length != 9) return false;
            int baseLen = n.Length - 2;
            char key = n.Length == 8 ? n[0] : n[1];
            bool mod10 = "0123458".IndexOf(key) >= 0;
            int[] w2 = Enumerable.Range(2, baseLen).Reverse().ToArray();
            int[] w1 = Enumerable.Range(2, baseLen + 1).Reverse().ToArray();
            Func<int, int> calc = s => mod10 ? (10 - s % 10) % 10 : (s % 11 < 2 ? 0 : 11 - s % 11);
            int d2 = calc(Sum(n, baseLen, w2));
            string withD2 = n.Substring(0, baseLen) + d2;
            int d1 = calc(Sum(withD2, baseLen + 1, w1));
            return n[baseLen] - '0' == d1 && n[baseLen + 1] - '0' == d2;
        }

        // Minas Gerais: first digit from the 11 digits with a 0 after the third, weights 1,2
        // alternating and the digits of each product summed; second digit modulus 11.
        private static bool MinasGerais(string n)
        {
            if (n.Length != 13) return false;
            string b = n.Substring(0, 3) + "0" + n.Substring(3, 8);
            int s = 0;
            for (int i = 0; i < 12; i++)
            {
                int p = (b[i] - '0') * (i % 2 == 0 ? 1 : 2);
                s += p / 10 + p % 10;
            }
            int d1 = (10 - s % 10) % 10;
            return Dv(n, 11, d1) && Dv(n, 12, Mod11(n, 12, 3, 2, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2));
        }
    }
}
