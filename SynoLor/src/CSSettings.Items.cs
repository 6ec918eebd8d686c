/*
 * Lets the settings form rename, reprice and delete the entries shown in listViewOItems, keeping
 * them in step with the store behind objothers. EditItem and DeleteItem each take the first
 * selected row, look up its ID by the name in the first column, confirm with the user, call
 * objothers, and then reload the list through FillListListItemsFromDb. The objothers properties
 * are set before Edit is called, because Edit reads them as shared state. The other handlers
 * enable or disable controls, and Dispose frees the designer components.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{
    public partial class CSSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Edits the first selected row through the EditItem dialog, which is prefilled from the
        /// row's two columns. Any exception is logged and swallowed, so a failure leaves the list
        /// unchanged and shows no error box.
        /// </summary>
        private void EditItem()
        {
            try
            {
                if (this.listViewOItems.SelectedItems == null)
                {
                    return;
                }
                else
                {
                    // If no row is selected, the user is asked to pick one first.
                    if (this.listViewOItems.SelectedItems.Count == 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg3"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                ListViewItem current_item = this.listViewOItems.SelectedItems[0];
                if (current_item == null)
                {
                    return;
                }
                string item = current_item.SubItems[0].Text;
                string name = current_item.SubItems[1].Text.Trim(); 
                EditItem frm = new EditItem();
                frm.txtItemName.Text = current_item.SubItems[0].Text;
                frm.txtItemPrice.Text = current_item.SubItems[1].Text;
                // The ID is looked up from the old name before the dialog can change it, because
                // the old name is what finds the stored record.
                int ID_to_Edit = objothers.GetIDbyItemName(item);
                if (DialogResult.OK == frm.ShowDialog())
                {
                    objothers.Other_Type = frm.txtItemName.Text.Trim();
                    // The price is rounded to CMain.decimalpoint places. If the text is not a
                    // decimal, Convert.ToDecimal throws and the catch logs it, so no update is
                    // made.
                    objothers.Other_Price = Math.Round(Convert.ToDecimal(frm.txtItemPrice.Text.Trim()), CMain.decimalpoint);
                    objothers.Other_ID = ID_to_Edit;
                    // A rename is rejected only when the new name differs from the old one and
                    // already belongs to a different ID. For example, renaming Tea (ID 3) to
                    // Coffee while Coffee has ID 7 shows the error.
                    if (item != objothers.Other_Type && (objothers.SearchByItemName(objothers.Other_Type) && objothers.GetIDbyItemName(objothers.Other_Type) != ID_to_Edit))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("Item") + objothers.Other_Type + CMain.ParseXMLTag("Already") + "\n" + CMain.ParseXMLTag("BoothMessage12"), CMain.ParseXMLTag("RoleMsg7"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bool status = objothers.Edit(ID_to_Edit);
                    if (!status)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg6"), CMain.ParseXMLTag("RoleMsg6"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        System.Threading.Thread.Sleep(500);
                        MessageBox.Show(CMain.ParseXMLTag("Updatedsuccessfully"), CMain.ParseXMLTag("Updatedsuccessfully"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The reload shows the new name and price in the list.
                        FillListListItemsFromDb(); 
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btndeleteitem_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        /// <summary>
        /// Deletes the first selected row after a Yes/No prompt. Answering No does nothing.
        /// </summary>
        private void DeleteItem()
        {
            try
            {
                if (this.listViewOItems.SelectedItems == null)
                {
                    return;
                }
                else
                {
                    if (this.listViewOItems.SelectedItems.Count == 0)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg8"), CMain.ParseXMLTag("SelectionRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                ListViewItem current_item = this.listViewOItems.SelectedItems[0];
                if (current_item == null)
                {
                    return;
                }
                string item = current_item.SubItems[0].Text;
                string descr = current_item.SubItems[1].Text;
                // The ID is taken from the name in the first column before the prompt is shown.
                int IDToDelete = objothers.GetIDbyItemName(item);
                DialogResult result = DialogResult.No;
                result = MessageBox.Show(CMain.ParseXMLTag("UserMsg10") + item + " ?", CMain.ParseXMLTag("RoleMsg11"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // The name is checked again before the delete, so a record that was already
                    // removed gives a not-exists message and no delete call is made.
                    bool status = objothers.SearchByItemName(item);
                    if (!status)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("ItemName ") + item + CMain.ParseXMLTag("notexists"), CMain.ParseXMLTag("RoleMsg12"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    status = objothers.DeleteItem(IDToDelete);
                    if (!status)
                    {
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg14"), CMain.ParseXMLTag("RoleMsg14"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        System.Threading.Thread.Sleep(500);
                        MessageBox.Show(CMain.ParseXMLTag("RoleMsg13"), CMain.ParseXMLTag("RoleMsg13"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        FillListListItemsFromDb();
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void listViewOItems_DoubleClick(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Checking rd2booth enables rdoBooth and rdoGrid. Unchecking it leaves both as they are.
        /// </summary>
        private void rd2booth_CheckedChanged(object sender, EventArgs e)
        {
            if (rd2booth.Checked)
            {
                rdoBooth.Enabled = true;
                rdoGrid.Enabled = true;
            }
          
        }

        private void btnAdvSettings_Click(object sender, EventArgs e)
        {
            AdvanceSettings objAdv = new AdvanceSettings(objMain, obj);
            objAdv.ShowDialog();
            // IsSelect on the closed advanced dialog decides the state. When it is set,
            // txtOutIPBox and its link and picture are disabled; otherwise all three are enabled
            // again.
            if (objAdv.IsSelect)
            {
                txtOutIPBox.Enabled = false;
                linkLabel2.Enabled = false;
                pictureBox2.Enabled = false;
            }
            else
            {
                txtOutIPBox.Enabled = true;
                linkLabel2.Enabled = true;
                pictureBox2.Enabled = true;
            }
        }
   
        /// <summary>
        /// The designer components are freed only when disposing explicitly, and then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
   
}
