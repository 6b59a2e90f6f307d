using System.Windows.Forms;

namespace PawnManagement.Classes
{
    /// <summary>
    /// Puts the notice that GridClipboard writes on the clipboard as text, to be pasted into a
    /// chat.
    /// </summary>
    static class GridClipboard3
    {
        public static void Copy(DataGridView grid, string strShopName, string strShopAddress, string strTo, string strDate, string strMessage)
        {
            Clipboard.SetText(GridClipboard.getText(grid, strShopName, strShopAddress, strTo, strDate, strMessage));
        }
    }
}
