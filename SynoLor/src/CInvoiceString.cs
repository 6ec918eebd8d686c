/*
 * Builds one page of a plain-text payment receipt as newline-separated lines with fixed-width
 * columns. genrateString is called once per page with a row range. Every page repeats the company
 * header, payment reference, booth, time and column titles, but only the page that reaches the
 * last row adds the totals. Column pads each field to its width, and AddLine skips blank header
 * fields. On any error the text built so far is logged and returned.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Builds the receipt text of a payment: the company header from tblCompanyDetails, the
    /// booth and payment reference, one line per selected call (rows from..to of the list) and,
    /// on the page holding the last row, the amounts due, received and returned.
    /// </summary>
    public class CInvoiceString
    {
        /// <summary>
        /// from is inclusive and to exclusive; the four index parameters are SubItem positions in
        /// each ListViewItem. For example, with 25 items paged as 0..10, 10..20 and 20..30, the
        /// third call clamps to to 25 and is the only one that prints the totals.
        /// </summary>
        public string genrateString(ArrayList selectedListViewItems, string payId, string payDue, string amtRecvd, string amtReturned, string boothName, int calledNumIdx, int durationIdx, int chargesIdx, int timeCloseIdx, int from, int to)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                string currency = "";
                // Without a loaded configuration the currency is blank, and amounts are printed
                // with just a trailing space.
                if (CConfiguration.m_objConfig != null && CConfiguration.m_objConfig.Currency != null)
                {
                    currency = CConfiguration.m_objConfig.Currency;
                }

                CCompanyDetails objCompany = new CCompanyDetails();
                // Header lines appear only when SetDefaultValues returns true; empty fields add no
                // blank lines.
                if (objCompany.SetDefaultValues())
                {
                    AddLine(sb, objCompany.R_COMPNAME);
                    AddLine(sb, objCompany.R_COMPADDRESS);
                    AddLine(sb, objCompany.R_COMPTEL);
                    AddLine(sb, objCompany.R_COMPFAX);
                    AddLine(sb, objCompany.R_COMPWEBSITE);
                }
                sb.Append(new string('-', 72)).Append("\n");
                sb.Append(CMain.ParseXMLTag("PaymentReference")).Append(": ").Append(payId).Append("\n");
                sb.Append(boothName).Append("    ").Append(DateTime.Now.ToString()).Append("\n");
                sb.Append(new string('-', 72)).Append("\n");
                sb.Append(Column(CMain.ParseXMLTag("Destination"), 20))
                    .Append(Column(CMain.ParseXMLTag("Duration"), 12))
                    .Append(Column(CMain.ParseXMLTag("Charges"), 14))
                    .Append(CMain.ParseXMLTag("DisconnectTime")).Append("\n");

                // Clamping keeps the loop inside the list on the last, shorter page.
                if (to > selectedListViewItems.Count)
                {
                    to = selectedListViewItems.Count;
                }
                for (int i = from; i < to; i++)
                {
                    ListViewItem item = (ListViewItem)selectedListViewItems[i];
                    sb.Append(Column(item.SubItems[calledNumIdx].Text, 20))
                        .Append(Column(item.SubItems[durationIdx].Text, 12))
                        .Append(Column(item.SubItems[chargesIdx].Text + " " + currency, 14))
                        .Append(item.SubItems[timeCloseIdx].Text).Append("\n");
                }

                // The totals close the receipt, so they go on the page that holds the last row.
                if (to >= selectedListViewItems.Count)
                {
                    sb.Append(new string('-', 72)).Append("\n");
                    sb.Append(Column(CMain.ParseXMLTag("Total"), 32)).Append(payDue).Append(" ").Append(currency).Append("\n");
                    sb.Append(Column(CMain.ParseXMLTag("AmountReceived"), 32)).Append(amtRecvd).Append(" ").Append(currency).Append("\n");
                    sb.Append(Column(CMain.ParseXMLTag("AmountReturned"), 32)).Append(amtReturned).Append(" ").Append(currency).Append("\n");
                }
            }
            catch (Exception ex)
            {
                // The page is then returned cut off where the error happened.
                CLog.LogException(ex);
            }
            return sb.ToString();
        }

        private static void AddLine(StringBuilder sb, string text)
        {
            if (text != null && text.Trim().Length > 0)
            {
                sb.Append(text).Append("\n");
            }
        }

        /// <summary>
        /// Pads text to width; text as long or longer gets one space so fields never run together,
        /// though later columns then shift. E.g. Column("Charges", 14) gives "Charges" plus 7
        /// spaces, and a 22-character number at width 20 gives the number plus one space.
        /// </summary>
        private static string Column(string text, int width)
        {
            if (text == null)
            {
                text = "";
            }
            return text.Length >= width ? text + " " : text.PadRight(width);
        }
    }
}
