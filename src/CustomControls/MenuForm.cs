using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A főablak menüfája; minden csomópont Tag-je a menüpont azonosítója (int)
    /// </summary>
    public class MenuForm : TreeView
    {
        public new TreeNode SelectedNode()
        {
            return base.SelectedNode;
        }
    }
}
