// Stand-in for the managed wrappers over the Windows printer DLL DraberixW32.dll that ZENNETOR
// calls: DraberixW32.Dual, DraberixW32_ElginI9.Dual, DraberixW32_Epson.Dual and
// DraberixW32_Bematech4200.Dual (Texto, Char, Extendido, Negrito). What each call sends is appended,
// byte for byte (Latin-1), to spool/<port> under the current folder; Extendido and Negrito wrap the
// text in the printers' double-width (ESC W 1 / ESC W 0) and bold (ESC E 1 / ESC E 0) codes.
using System.IO;
using System.Text;

namespace DraberixW32
{
    public static class Dual
    {
        const string Esc = "\u001b";

        public static bool Texto(string texto, string porta)
        {
            try
            {
                string pasta = Path.Combine(Directory.GetCurrentDirectory(), "spool");
                Directory.CreateDirectory(pasta);
                byte[] b = Encoding.GetEncoding(28591).GetBytes(texto);
                using (var f = new FileStream(Path.Combine(pasta, porta), FileMode.Append)) f.Write(b, 0, b.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool Char(char c, string porta) { return Texto(c.ToString(), porta); }
        public static bool Extendido(string texto, string porta) { return Texto(Esc + "W1" + texto + Esc + "W0", porta); }
        public static bool Negrito(string texto, string porta) { return Texto(Esc + "E1" + texto + Esc + "E0", porta); }
    }
}

namespace DraberixW32_ElginI9
{
    public static class Dual
    {
        public static bool Texto(string texto, string porta) { return DraberixW32.Dual.Texto(texto, porta); }
        public static bool Char(char c, string porta) { return DraberixW32.Dual.Char(c, porta); }
        public static bool Extendido(string texto, string porta) { return DraberixW32.Dual.Extendido(texto, porta); }
        public static bool Negrito(string texto, string porta) { return DraberixW32.Dual.Negrito(texto, porta); }
    }
}

namespace DraberixW32_Epson
{
    public static class Dual
    {
        public static bool Texto(string texto, string porta) { return DraberixW32.Dual.Texto(texto, porta); }
        public static bool Char(char c, string porta) { return DraberixW32.Dual.Char(c, porta); }
        public static bool Extendido(string texto, string porta) { return DraberixW32.Dual.Extendido(texto, porta); }
        public static bool Negrito(string texto, string porta) { return DraberixW32.Dual.Negrito(texto, porta); }
    }
}

namespace DraberixW32_Bematech4200
{
    public static class Dual
    {
        public static bool Texto(string texto, string porta) { return DraberixW32.Dual.Texto(texto, porta); }
        public static bool Char(char c, string porta) { return DraberixW32.Dual.Char(c, porta); }
        public static bool Extendido(string texto, string porta) { return DraberixW32.Dual.Extendido(texto, porta); }
        public static bool Negrito(string texto, string porta) { return DraberixW32.Dual.Negrito(texto, porta); }
    }
}
