using System.Windows.Forms;

namespace Draberix.Controls
{
    public static class kcmListviewMask
    {
        /// <summary>A column whose values are shown with the number mask aMask.</summary>
        public static ColumnHeader AddColumn(this kcmListview lv, string aText, int aWidth, string aMask)
        {
            return lv.AddColumn(aText, aWidth, aMask, HorizontalAlignment.Right);
        }
    }
}
