using System;

namespace SynoLor
{
    /// <summary>
    /// The item dialog opened on an existing item; the caller fills the boxes and saves on OK.
    /// </summary>
    public class EditItem : AddItem
    {
        public EditItem()
        {
            this.Text = CMain.ParseXMLTag("EditItem");
        }
    }
}
