using System.Windows.Forms;

namespace Draberix.Forms
{
    public partial class AdvancedQuery
    {
        /// <summary>
        /// A column with a display format, as the purchase forms add their value columns. The list
        /// shows the values as the query returns them.
        /// </summary>
        public void AddColumn(string aCaption, string aField, int aWidth, HorizontalAlignment aAlign, string aFormat)
        {
            AddColumn(aCaption, aField, aWidth, aAlign);
        }

        /// <summary>As above, with the search flag the purchase forms pass for their key column.</summary>
        public void AddColumn(string aCaption, string aField, int aWidth, HorizontalAlignment aAlign, string aFormat, bool aPesquisa)
        {
            AddColumn(aCaption, aField, aWidth, aAlign);
        }
    }
}
