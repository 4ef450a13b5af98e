using System;

/// <summary>
/// Summary description for AssemblyInfo
/// </summary>
public class AssemblyInfo
{
    /// <summary>
    /// Returns the formatted version number.
    /// </summary>
    public string Version
    {
        get
        {
            System.Type _myType = typeof(Draberix.NFe.ImportXml.Formularios.FrmImportXmlNfe);

            string _myVers = _myType.Assembly.GetName().Version.ToString();

            string _a = ""; int i = 0;
            // The dot that starts the fourth part is never added, because the break happens before
            // that character is appended.
            foreach (char c in _myVers)
            {
                if (c == '.') { i += 1; }
                if (i > 2) { break; }
                _a = _a + c;
            }
            return _a;
        }
    }

    /// <summary>
    /// This property returns all four parts, build and revision included, with no trimming.
    /// </summary>
    public string VersionComplete
    {
        get
        {
            System.Type _myType = typeof(Draberix.NFe.ImportXml.Formularios.FrmImportXmlNfe);

            System.Version _myVers = _myType.Assembly.GetName().Version;

            return _myVers.ToString();
        }
    }
}
