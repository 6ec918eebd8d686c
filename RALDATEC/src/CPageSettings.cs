using System;
using System.Drawing.Printing;

namespace RALDATEC
{
	/// <summary>
	/// Summary description for CPageSettings.
	/// </summary>
	public class CPageSettings
	{
		/// <summary>
		/// Paperesize object
		/// </summary>
		private PaperSize m_objPaper;
		/// <summary>
		/// Margin object
		/// </summary>
		private Margins m_objMargin;
		/// <summary>
		/// Printername as string
		/// </summary>
		private string m_strPrinterName;
		/// <summary>
		/// Is Landscape
		/// </summary>
		private bool m_bisLandScape;
		/// <summary>
		/// Is Color
		/// </summary>
		private bool m_bisColor;
		/// <summary>
		/// Gets/Sets paper size
		/// </summary>
		public PaperSize PSize{
			get{
				return m_objPaper;
			}
			set{
				m_objPaper=value;
			}
		}
		/// <summary>
		/// Gets/Sets Margin
		/// </summary>
		public Margins   PMargin{
			get{
				return m_objMargin;
			}
			set{
				m_objMargin=value;
			}
		}
		/// <summary>
		/// Gets/Sets printer name
		/// </summary>
		public string strPrinterName{
			get{
				return m_strPrinterName;
			}
			set{
				m_strPrinterName=value;
			}
		}
		/// <summary>
		/// Gets/Sets is landscape
		/// </summary>
		public bool isLandScape{
			get{
				return m_bisLandScape;
			}
			set{
				m_bisLandScape=value;
			}
		}
		/// <summary>
		/// Gets/Sets  If by color
		/// </summary>
		public bool bColor{
			get{
				return m_bisColor;
			}
			set{
				m_bisColor=value;
			}
		}

		/// <summary>
		/// Initilaize
		/// </summary>
		public CPageSettings()
		{
			// Defaults are created so getPageSettingsObject never assigns null margins or paper
			// size when nothing was loaded.
			m_objMargin=new Margins();
		    m_objPaper=new PaperSize();

		}
		/// <summary>
		/// create a PageSetings object from the values of the current class instance
		/// </summary>
		/// <returns></returns>
		public PageSettings  getPageSettingsObject()
		{
			// The object is created outside try so a partly filled one is still returned when a
			// setter throws.
			PageSettings obj=new PageSettings();
			try
			{
				obj.Color=bColor;
				obj.Landscape=isLandScape;
				// Margins and PaperSize are assigned by reference, so later changes to PMargin or
				// PSize also show in the returned settings.
				obj.Margins=PMargin;
				obj.PaperSize=PSize;
				// An empty or null printer name sets no specific printer and leaves the choice to
				// PrinterSettings.
				obj.PrinterSettings.PrinterName=strPrinterName;
				return obj;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return obj;
			}
		}
		/// <summary>
		/// Sets the values of the instance as per the pagesetting object
		/// </summary>
		/// <param name="obj"></param>
		public void setPageSettingsObject(PageSettings obj)
		{
			try
			{
				// A null argument throws here; the exception is logged and the fields set so far
				// keep their new values.
				strPrinterName=obj.PrinterSettings.PrinterName;
				PSize=obj.PaperSize;
				PMargin=obj.Margins;
				isLandScape=obj.Landscape;
				bColor=obj.Color;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}	
		}

	}
}
