using System;
using System.Drawing;
using System.Drawing.Printing;

namespace SynoLor
{
    /// <summary>
    /// A PrintDocument that prints its Text in its Font, as many lines per page as the page's
    /// margins hold, and goes on to the next page until the text is printed.
    /// </summary>
    public class myPrintDocument : PrintDocument
    {
        public string Text;
        public Font Font;

        private string[] m_lines;
        private int m_nextLine;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            m_lines = (Text == null ? "" : Text).Replace("\r\n", "\n").Split('\n');
            m_nextLine = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Font font = Font ?? new Font(FontFamily.GenericMonospace, 10);
            float lineHeight = font.GetHeight(e.Graphics);
            int linesPerPage = Math.Max(1, (int)(e.MarginBounds.Height / lineHeight));
            float y = e.MarginBounds.Top;
            int printed = 0;
            while (m_nextLine < m_lines.Length && printed < linesPerPage)
            {
                e.Graphics.DrawString(m_lines[m_nextLine], font, Brushes.Black, e.MarginBounds.Left, y, new StringFormat());
                y += lineHeight;
                m_nextLine++;
                printed++;
            }
            e.HasMorePages = m_nextLine < m_lines.Length;
        }
    }
}
