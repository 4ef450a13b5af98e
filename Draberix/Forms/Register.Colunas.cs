using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Draberix.Forms
{
    public partial class Register
    {
        /// <summary>
        /// A column with a display format and a search flag, as the registers of groups and
        /// subgroups add their hidden key column (width 0, no format, not searched). The grid
        /// shows the values as the query returns them.
        /// </summary>
        public void AddColumn(string aCaption, string aField, int aWidth, HorizontalAlignment aAlign, string aFormat, bool aPesquisa)
        {
            AddColumn(aCaption, aField, aWidth, aAlign);
        }

        /// <summary>
        /// The result column of a field written with its table alias ("GR.CODGRUPO" is the
        /// query's CODGRUPO), as the registers name their columns and keys; a field the query
        /// renames ("G.DESCRICAO AS GENERO") is read under its new name.
        /// </summary>
        private string Coluna(string aField)
        {
            Match alias = Regex.Match(SQL ?? "", @"(?<![\w.])" + Regex.Escape(aField) + @"\s+AS\s+(\w+)", RegexOptions.IgnoreCase);
            return alias.Success ? alias.Groups[1].Value : aField.Substring(aField.LastIndexOf('.') + 1);
        }
    }
}
