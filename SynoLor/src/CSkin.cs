/*
 * Loads the program's skin bitmaps from resources embedded in the executing assembly into public
 * Image arrays that other code reads by index. Each Load method fills one array, or a fixed set of
 * its slots, and reports success as a bool. The methods can be called in any order and share no
 * state except the arrays. The one exception is that LoadB8 and LoadB12 write the same array, so
 * whichever runs last decides its contents.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Data.SqlTypes;



namespace SynoLor
{
	/// <summary>
	/// Holds the image sets. A slot stays null until the Load method that targets it has succeeded.
	/// </summary>
	public class CSkin
	{
		private RALDATEC.CRegConfigurations obj = new RALDATEC.CRegConfigurations();

		/// <summary>
		/// Each five-slot board array uses one layout: 0 Active, 1 Busy, 2 Booth, 3 Inactive, 4
		/// background, matching the resource order in the Load methods.
		/// </summary>
		public Image[] m_B16Images = new Image[5];
		public Image[] m_B4Images = new Image[5];
		public Image[] m_B8Images = new Image[5];
		public Image[] m_B2Images = new Image[5];
		/// <summary>
		/// Sixteen slots, but LoadClickedImages fills only 0, 2 to 6 and 10 to 14. Slots 1, 7, 8, 9
		/// and 15 stay null, so callers must not draw them unchecked.
		/// </summary>
		public Image[] m_ClickedImages = new Image[16];
		/// <summary>
		/// LoadOverImages fills slots 0 to 2, 5 to 8 and 12 to 14. Slots 3, 4, 9, 10, 11 and 15
		/// remain null.
		/// </summary>
		public Image[] m_OverImages = new Image[16];
		/// <summary>
		/// Loadrd8boothImages fills slots 2 to 8 and 12 to 14. Slots 0, 1, 9, 10, 11 and 15 remain
		/// null, so this array's indices do not line up with m_ClickedImages.
		/// </summary>
		public Image[] m_rd8boothImages = new Image[16];
		public Image[] m_nMain = new Image[1];
		/// <summary>
		/// Four arrow images, in the order down N, down S, up N, up S, as loaded by
		/// LoadArrowImages.
		/// </summary>
		public Image[] m_Arrows = new Image[4];


		/// <summary>
		/// Fills m_B2Images from the same B4 resource names that LoadB4 uses. The two arrays end up
		/// with equal-looking but separate Image objects.
		/// </summary>
		public bool LoadB2()
		{
			// Resource names are case-sensitive and take the form default namespace, folder path,
			// then file name. A name that does not resolve makes the load throw, which lands in
			// the catch below.
			try
			{

				// b2	
				m_B2Images[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Active.jpg"));
				// The stream from GetManifestResourceStream is left open. Image.FromStream needs
				// its stream to stay readable for as long as the image is used.
				m_B2Images[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Busy.jpg"));
				m_B2Images[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Booth.jpg"));
				m_B2Images[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Inactive.jpg"));
				m_B2Images[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.BackImg.jpg"));

				// True only when all five slots were assigned without an exception.
				return true;
			}
			catch (Exception ec)
			{
				// Any failure is logged and reported as false rather than thrown. Slots assigned
				// before the failing line keep their new images, and the later ones keep their
				// previous value. For example, if Busy.jpg failed, only slot 0 would have been
				// replaced.
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

		/// <summary>
		/// Loads the five B4 board images into m_B4Images, in the standard five-slot layout.
		/// </summary>
		public bool LoadB4()
		{
			try
			{

				// b4	
				m_B4Images[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Active.jpg"));
				m_B4Images[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Busy.jpg"));
				m_B4Images[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Booth.jpg"));
				m_B4Images[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.Inactive.jpg"));
				m_B4Images[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B4.BackImg.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}
		
		/// <summary>
		/// Loads the five B8 board images into m_B8Images.
		/// </summary>
		public bool LoadB8()
		{
			try
			{

				// b8	
				m_B8Images[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Active.jpg"));
				m_B8Images[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Busy.jpg"));
				m_B8Images[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Booth.jpg"));
				m_B8Images[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Inactive.jpg"));
				m_B8Images[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.BackImg.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

		/// <summary>
		/// Fills m_B8Images, not a separate array, with the B8 images but with BackImgB12h.jpg as
		/// the background in slot 4. After LoadB8 then LoadB12, slot 4 holds the B12 background. In
		/// the reverse order, it holds the plain B8 one.
		/// </summary>
		public bool LoadB12()
		{
			try
			{

				// b12	
				m_B8Images[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Active.jpg"));
				m_B8Images[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Busy.jpg"));
				m_B8Images[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Booth.jpg"));
				m_B8Images[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Inactive.jpg"));
				// This is the only slot whose resource differs from LoadB8.
				m_B8Images[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.BackImgB12h.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}
		
		/// <summary>
		/// Fills m_B16Images from the B8 resources, including the plain B8 background, so it looks
		/// the same as what LoadB8 produces.
		/// </summary>
		public bool LoadB16()
		{
			try
			{

				// b16	
				m_B16Images[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Active.jpg"));
				m_B16Images[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Busy.jpg"));
				m_B16Images[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Booth.jpg"));
				m_B16Images[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.Inactive.jpg"));
				m_B16Images[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.B8.BackImg.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

		/// <summary>
		/// Fills the pressed-state button images into fixed slots of m_ClickedImages. Slot 1 is
		/// skipped between Booth_Starter and Clear_Mid.
		/// </summary>
		public bool LoadClickedImages()
		{
			try
			{

				m_ClickedImages[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Booth_Starter.jpg"));
				m_ClickedImages[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Clear_Mid.jpg"));
				// The resource name here is spelled Clear_Starer. It must match the embedded file
				// name exactly, or the whole method returns false.
				m_ClickedImages[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Clear_Starer.jpg"));
				m_ClickedImages[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Config_Starter.jpg"));
				m_ClickedImages[5] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Help_Starter.jpg"));
				m_ClickedImages[6] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Mid.jpg"));
				m_ClickedImages[10] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Reports_Starter.jpg"));
				m_ClickedImages[11] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Clear_Ending.jpg"));
				m_ClickedImages[12] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Ending.jpg"));
				// Slots 13 and 14 both decode Balance_Starter.jpg. Each call creates its own
				// Image, so disposing one leaves the other usable.
				m_ClickedImages[13] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Balance_Starter.jpg"));
				m_ClickedImages[14] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Clicked.Balance_Starter.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}
		/// <summary>
		/// Fills the mouse-over images from the MOver folder. Its slot numbers differ from those of
		/// m_ClickedImages for the same button part; for example, Config_Starter is slot 5 here and
		/// slot 4 there.
		/// </summary>
		public bool LoadOverImages()
		{
			try
			{
				// Slots 0 to 2 hold the BC end, mid and starter pieces, which have no counterpart
				// in the clicked set.
				m_OverImages[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.BC_End.jpg"));
				m_OverImages[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.BC_Mid.jpg"));
				m_OverImages[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.BC_Starter.jpg"));

				m_OverImages[5] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Config_Starter.jpg"));
				m_OverImages[6] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Ending.jpg"));
				m_OverImages[7] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Help_Starter.jpg"));
				m_OverImages[8] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Mid.jpg"));
				m_OverImages[12] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Reports_Starter.jpg"));
				m_OverImages[13] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Balance_Starter.jpg"));
				m_OverImages[14] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.MOver.Balance_Starter.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}
		
		/// <summary>
		/// Fills the normal-state images from the Normal folder, using the same slot numbers as
		/// m_OverImages for Config through Balance (5 to 8 and 12 to 14).
		/// </summary>
		public bool Loadrd8boothImages()
		{
			try
			{
				// rd8booth
				m_rd8boothImages[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Clear_End.jpg"));
				m_rd8boothImages[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Clear_Mid.jpg"));
				m_rd8boothImages[4] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Clear_Starter.jpg"));

				m_rd8boothImages[5] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Config_Starter.jpg"));
				m_rd8boothImages[6] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Ending.jpg"));
				m_rd8boothImages[7] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Help_Starter.jpg"));
				m_rd8boothImages[8] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Mid.jpg"));
				m_rd8boothImages[12] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Reports_Starter.jpg"));
				m_rd8boothImages[13] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Balance_Starter.jpg"));
				m_rd8boothImages[14] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Normal.Balance_Starter.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

		/// <summary>
		/// Loads nothing and returns true unless an exception occurs, so m_nMain keeps its single
		/// null slot.
		/// </summary>
		public bool LoadMainImages()
		{
			try
			{

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

		/// <summary>
		/// Fills all four m_Arrows slots. A false return means that the arrows after the failing
		/// one were not loaded.
		/// </summary>
		public bool LoadArrowImages()
		{
			try
			{

				m_Arrows[0] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Arrows.downN.jpg"));
				m_Arrows[1] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Arrows.downS.jpg"));
				m_Arrows[2] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Arrows.UpN.jpg"));
				m_Arrows[3] = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("SynoLor.RES.Arrows.UpS.jpg"));

				return true;
			}
			catch (Exception ec)
			{
				RALDATEC.CLog.LogException(ec);
				return false;
			}
		}

	}

}
