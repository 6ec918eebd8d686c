using System.Drawing;
using System.Drawing.Printing;

namespace SynoLor
{
    /// <summary>
    /// The print document the payment screen hands to its print dialog with the receipt text
    /// and font.
    /// </summary>
    public class myPrintDocument : PrintDocument
    {
        public string Text;
        public Font Font;
    }
}
