/*
 * Builds the help file path from the program folder, then Help, then the folder in Path, then the
 * page, and opens the file with its default program. A missing file, or a start that throws, only
 * shows a warning.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Draberix.Help
{
    /// <summary>Opens a help page (file name) from the help folder Path below the program folder.</summary>
    public static class WebHelp
    {
        public static string Path = string.Empty;

        public static void ShowHelp(string aPage)
        {
            // A null Path or page counts as empty. A null page therefore ends at the Help folder
            // itself, and File.Exists reports false for a folder.
            string file = System.IO.Path.Combine(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help"),
                                                 System.IO.Path.Combine(Path ?? string.Empty, aPage ?? string.Empty));
            if (!File.Exists(file))
            {
                Draberix.Dialog.Msg.Warning("Ajuda não encontrada: " + aPage);
                return;
            }
            try { Process.Start(file); }
            catch (Exception ex) { Draberix.Dialog.Msg.Warning("Não foi possível abrir a ajuda: " + ex.Message); }
        }
    }
}
