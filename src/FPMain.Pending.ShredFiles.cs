// Pending handlers of the ShredFiles page: each is replaced by the real one in FPMain.ShredFiles.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadShredFiles()
        {
        }

        private void cmdShredAddItems_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredDeleteItems_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredFiles_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredFreeSpace_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredRecycleBin_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredSelectAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridShred_Resize(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridShred_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridShred_SelectionChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
