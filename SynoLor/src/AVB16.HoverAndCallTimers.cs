/*
 * Handles two things for the booth panels on this form: hover highlighting and live call timing.
 * Each MouseEnter handler paints one booth's nine picture controls with skin hover images, and the
 * matching MouseLeave handler paints them back with booth images from m_objSkin. Each
 * TimerN_Elapsed handler drives booth N's call on every tick. It computes whole seconds since the
 * booth's StartTime, shows them on lblTimerN and calls CTimerEventProcessor. At each billing point
 * it also reprices the call, charges prepaid booths and sends the cost to the client. Per booth,
 * FirstRunN, dtNStart and CurrentTimerN carry state from one tick to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;
namespace SynoLor
{
	public partial class AVB16 : System.Windows.Forms.Form
	{
		private void BC2_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				// Hover mapping used by every MouseEnter handler here: Starter pieces take
				// m_OverImages[2], END pieces [0] and Mid pieces [1], across the plain, "O" and
				// "_1" control rows. If the array is shorter than three, this first assignment
				// throws and booth 2 keeps its current images.
				BC2_Starter.Image = m_objSkin.m_OverImages[2];
				BC2_END.Image = m_objSkin.m_OverImages[0];
				BC2_Mid.Image = m_objSkin.m_OverImages[1];
				BC2_StarterO.Image = m_objSkin.m_OverImages[2];
				BC2_ENDO.Image = m_objSkin.m_OverImages[0];
				BC2_MidO.Image = m_objSkin.m_OverImages[1];
				BC2_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC2_1_END.Image = m_objSkin.m_OverImages[0];
				BC2_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				// Image failures are only logged and not rethrown, so a bad skin array leaves the
				// booth partly or wholly unhighlighted but never breaks mouse handling.
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Same hover swap as booth 2, applied to booth 3's nine controls.
		/// </summary>
		private void BC3_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				// Assignments run in order, so an exception leaves the earlier controls already
				// switched and the later ones unchanged.
				BC3_Starter.Image = m_objSkin.m_OverImages[2];
				BC3_END.Image = m_objSkin.m_OverImages[0];
				BC3_Mid.Image = m_objSkin.m_OverImages[1];
				BC3_StarterO.Image = m_objSkin.m_OverImages[2];
				BC3_ENDO.Image = m_objSkin.m_OverImages[0];
				BC3_MidO.Image = m_objSkin.m_OverImages[1];
				BC3_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC3_1_END.Image = m_objSkin.m_OverImages[0];
				BC3_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 5's Starter, END and Mid controls and their "O" and "_1" copies.
		/// </summary>
		private void BC5_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC5_Starter.Image = m_objSkin.m_OverImages[2];
				BC5_END.Image = m_objSkin.m_OverImages[0];
				BC5_Mid.Image = m_objSkin.m_OverImages[1];
				BC5_StarterO.Image = m_objSkin.m_OverImages[2];
				BC5_ENDO.Image = m_objSkin.m_OverImages[0];
				BC5_MidO.Image = m_objSkin.m_OverImages[1];
				BC5_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC5_1_END.Image = m_objSkin.m_OverImages[0];
				BC5_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 6, with the same index mapping into m_OverImages.
		/// </summary>
		private void BC6_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC6_Starter.Image = m_objSkin.m_OverImages[2];
				BC6_END.Image = m_objSkin.m_OverImages[0];
				BC6_Mid.Image = m_objSkin.m_OverImages[1];
				BC6_StarterO.Image = m_objSkin.m_OverImages[2];
				BC6_ENDO.Image = m_objSkin.m_OverImages[0];
				BC6_MidO.Image = m_objSkin.m_OverImages[1];
				BC6_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC6_1_END.Image = m_objSkin.m_OverImages[0];
				BC6_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Booth 7's hover handler is tied to the Starter control rather than Mid, but it repaints
		/// the same nine-control set as the other booths.
		/// </summary>
		private void BC7_Starter_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC7_Starter.Image = m_objSkin.m_OverImages[2];
				BC7_END.Image = m_objSkin.m_OverImages[0];
				BC7_Mid.Image = m_objSkin.m_OverImages[1];
				BC7_StarterO.Image = m_objSkin.m_OverImages[2];
				BC7_ENDO.Image = m_objSkin.m_OverImages[0];
				BC7_MidO.Image = m_objSkin.m_OverImages[1];
				BC7_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC7_1_END.Image = m_objSkin.m_OverImages[0];
				BC7_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 8; the same images are set, but the "_1" row is assigned first.
		/// </summary>
		private void BC8_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				// Because the "_1" controls come first here, an index failure part-way through
				// leaves a different subset switched than in the other booths.
				BC8_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC8_1_END.Image = m_objSkin.m_OverImages[0];
				BC8_1_Mid.Image = m_objSkin.m_OverImages[1];
				BC8_StarterO.Image = m_objSkin.m_OverImages[2];
				BC8_ENDO.Image = m_objSkin.m_OverImages[0];
				BC8_MidO.Image = m_objSkin.m_OverImages[1];
				BC8_Starter.Image = m_objSkin.m_OverImages[2];
				BC8_END.Image = m_objSkin.m_OverImages[0];
				BC8_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 9.
		/// </summary>
		private void BC9_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC9_Starter.Image = m_objSkin.m_OverImages[2];
				BC9_END.Image = m_objSkin.m_OverImages[0];
				BC9_Mid.Image = m_objSkin.m_OverImages[1];
				BC9_StarterO.Image = m_objSkin.m_OverImages[2];
				BC9_ENDO.Image = m_objSkin.m_OverImages[0];
				BC9_MidO.Image = m_objSkin.m_OverImages[1];
				BC9_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC9_1_END.Image = m_objSkin.m_OverImages[0];
				BC9_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 10.
		/// </summary>
		private void BC10_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC10_Starter.Image = m_objSkin.m_OverImages[2];
				BC10_END.Image = m_objSkin.m_OverImages[0];
				BC10_Mid.Image = m_objSkin.m_OverImages[1];
				BC10_StarterO.Image = m_objSkin.m_OverImages[2];
				BC10_ENDO.Image = m_objSkin.m_OverImages[0];
				BC10_MidO.Image = m_objSkin.m_OverImages[1];
				BC10_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC10_1_END.Image = m_objSkin.m_OverImages[0];
				BC10_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 11.
		/// </summary>
		private void BC11_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC11_Starter.Image = m_objSkin.m_OverImages[2];
				BC11_END.Image = m_objSkin.m_OverImages[0];
				BC11_Mid.Image = m_objSkin.m_OverImages[1];
				BC11_StarterO.Image = m_objSkin.m_OverImages[2];
				BC11_ENDO.Image = m_objSkin.m_OverImages[0];
				BC11_MidO.Image = m_objSkin.m_OverImages[1];
				BC11_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC11_1_END.Image = m_objSkin.m_OverImages[0];
				BC11_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 12.
		/// </summary>
		private void BC12_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC12_Starter.Image = m_objSkin.m_OverImages[2];
				BC12_END.Image = m_objSkin.m_OverImages[0];
				BC12_Mid.Image = m_objSkin.m_OverImages[1];
				BC12_StarterO.Image = m_objSkin.m_OverImages[2];
				BC12_ENDO.Image = m_objSkin.m_OverImages[0];
				BC12_MidO.Image = m_objSkin.m_OverImages[1];
				BC12_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC12_1_END.Image = m_objSkin.m_OverImages[0];
				BC12_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Hover swap for booth 4; same mapping and logging as the others.
		/// </summary>
		private void BC4_Mid_MouseEnter(Object sender, EventArgs e)
		{
			try
			{
				BC4_Starter.Image = m_objSkin.m_OverImages[2];
				BC4_END.Image = m_objSkin.m_OverImages[0];
				BC4_Mid.Image = m_objSkin.m_OverImages[1];
				BC4_StarterO.Image = m_objSkin.m_OverImages[2];
				BC4_ENDO.Image = m_objSkin.m_OverImages[0];
				BC4_MidO.Image = m_objSkin.m_OverImages[1];
				BC4_1_Starter.Image = m_objSkin.m_OverImages[2];
				BC4_1_END.Image = m_objSkin.m_OverImages[0];
				BC4_1_Mid.Image = m_objSkin.m_OverImages[1];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 1's normal look on mouse exit. Starter pieces take m_rd8boothImages[4],
		/// END pieces [2] and Mid pieces [3], so that array must hold at least five images.
		/// </summary>
		private void BC1_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC1_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC1_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC1_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC1_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC1_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC1_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC1_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				// As on enter, a failure is logged and swallowed, leaving any controls not yet
				// reassigned in the hover state.
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Undoes BC2_Mid_MouseEnter by putting the normal booth images back on all nine booth 2
		/// controls.
		/// </summary>
		private void BC2_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC2_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC2_END.Image = m_objSkin.m_rd8boothImages[2];
				BC2_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC2_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC2_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC2_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC2_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC2_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC2_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 3's normal images.
		/// </summary>
		private void BC3_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC3_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC3_END.Image = m_objSkin.m_rd8boothImages[2];
				BC3_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC3_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC3_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC3_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC3_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC3_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC3_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 5's normal images.
		/// </summary>
		private void BC5_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC5_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC5_END.Image = m_objSkin.m_rd8boothImages[2];
				BC5_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC5_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC5_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC5_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC5_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC5_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC5_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 6's normal images.
		/// </summary>
		private void BC6_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC6_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC6_END.Image = m_objSkin.m_rd8boothImages[2];
				BC6_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC6_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC6_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC6_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC6_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC6_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC6_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 7's normal images; like its enter handler, it hangs off the Starter
		/// control.
		/// </summary>
		private void BC7_Starter_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC7_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC7_END.Image = m_objSkin.m_rd8boothImages[2];
				BC7_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC7_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC7_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC7_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC7_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC7_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC7_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 8's normal images, in plain, "O", "_1" order, unlike its enter handler.
		/// </summary>
		private void BC8_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC8_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC8_END.Image = m_objSkin.m_rd8boothImages[2];
				BC8_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC8_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC8_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC8_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC8_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC8_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC8_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 9's normal images.
		/// </summary>
		private void BC9_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC9_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC9_END.Image = m_objSkin.m_rd8boothImages[2];
				BC9_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC9_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC9_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC9_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC9_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC9_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC9_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 10's normal images.
		/// </summary>
		private void BC10_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC10_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC10_END.Image = m_objSkin.m_rd8boothImages[2];
				BC10_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC10_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC10_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC10_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC10_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC10_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC10_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 11's normal images.
		/// </summary>
		private void BC11_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC11_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC11_END.Image = m_objSkin.m_rd8boothImages[2];
				BC11_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC11_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC11_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC11_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC11_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC11_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC11_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 12's normal images.
		/// </summary>
		private void BC12_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC12_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC12_END.Image = m_objSkin.m_rd8boothImages[2];
				BC12_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC12_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC12_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC12_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC12_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC12_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC12_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Restores booth 4's normal images.
		/// </summary>
		private void BC4_Mid_MouseLeave(Object sender, EventArgs e)
		{
			try
			{
				BC4_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC4_END.Image = m_objSkin.m_rd8boothImages[2];
				BC4_Mid.Image = m_objSkin.m_rd8boothImages[3];
				BC4_StarterO.Image = m_objSkin.m_rd8boothImages[4];
				BC4_ENDO.Image = m_objSkin.m_rd8boothImages[2];
				BC4_MidO.Image = m_objSkin.m_rd8boothImages[3];
				BC4_1_Starter.Image = m_objSkin.m_rd8boothImages[4];
				BC4_1_END.Image = m_objSkin.m_rd8boothImages[2];
				BC4_1_Mid.Image = m_objSkin.m_rd8boothImages[3];
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Per-tick call handler for booth 1. Unlike the hover handlers it has no try/catch, so a
		/// failing parse or soft-switch call leaves the handler before FirstRun1 is cleared.
		/// </summary>
		private void Timer1_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			// The start time is read from the booth object only on the first tick; later ticks
			// reuse dt1Start.
			if (FirstRun1)
			{
				dt1Start = objSoftSwitch.GetBoothObjectByID(1).StartTime;
			}
			// Ticks are 100 ns, so dividing by 10000 gives milliseconds and then by 1000 gives
			// whole seconds, truncated. Example: a difference of 25,000,000 ticks gives 2500 ms,
			// which becomes 2 s.
			long nsec = (DateTime.Now.Ticks - dt1Start.Ticks) / 10000L / 1000L;
			// The label shows dt1's time of day advanced by nsec seconds, formatted as HH:mm:ss.
			DateTime ts = dt1.AddSeconds(nsec);
			lblTimer1.Text = ts.ToString("HH:mm:ss");
			lblTimer1.ForeColor = Color.Red;
			CTimerEventProcessor(1, nsec);
			// Billing point test. It fires on the first tick, or once elapsed seconds pass
			// CurrentTimer1 minus CMain.latancy. Example: CurrentTimer1 = 60, latancy = 2,
			// RTSecInterval1 = 30. The test fires at nsec 59 (59 > 58) and moves the threshold to
			// 90, so the next charge comes at nsec 89.
			if (nsec > CurrentTimer1 - CMain.latancy || FirstRun1)
			{
				if (!FirstRun1)
				{
					// The threshold moves forward only one interval per tick, so after a stall it
					// catches up by one billing step per tick rather than all at once.
					CurrentTimer1 += RTSecInterval1;
				}
				// The cost is recomputed from total elapsed seconds with booth 1's rate settings;
				// the long is turned into an int through its string form.
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
				IblRate1.Text = rate;
				IblRate1.ForeColor = Color.Red;
				// Prepaid booths are charged only after the first tick. The booth type is compared
				// with the value CMain.ParseXMLTag returns for "Prepaid", not with the literal
				// word.
				if (objSoftSwitch.GetBoothObjectByID(1).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun1)
				{
					// The charge is based on one RTSecInterval1 step together with the freshly
					// parsed rate. decimal.Parse uses the current culture, so the rate string must
					// match it.
					objSoftSwitch.AdjustPerpaidBalance(1, RTSecInterval1, decimal.Parse(rate), RatePerMin1, RTFirstInterval1, RTSecInterval1, ConnCharges1);
				}
				// The client gets the cost at every billing point, the first tick included.
				objSoftSwitch.SendUpdateToClient(1, "Call Cost: " + rate);
			}
			// Status is saved only on ticks where ts's seconds field reads 1. If dt1 has zero
			// seconds, that is when nsec is 1, 61, 121 and so on.
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(1, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(1).PrepaidBalance);
			}
			// Cleared last, so every first-run branch above sees the same true value during the
			// first tick.
			FirstRun1 = false;
		}
		/// <summary>
		/// Booth 2's call timer; same flow as Timer1_Elapsed, using the fields numbered 2.
		/// </summary>
		private void Timer2_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun2)
			{
				dt2Start = objSoftSwitch.GetBoothObjectByID(2).StartTime;
			}
			// Whole seconds since dt2Start; for example, 9,990,000 ticks is 999 ms, which
			// truncates to 0 s.
			long nsec = (DateTime.Now.Ticks - dt2Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt2.AddSeconds(nsec);
			lblTimer2.Text = ts.ToString("HH:mm:ss");
			lblTimer2.ForeColor = Color.Red;
			CTimerEventProcessor(2, nsec);
			// Example: with CurrentTimer2 = 30 and latancy = 0, the first repeat charge happens at
			// nsec 31, since the test is strictly greater than.
			if (nsec > CurrentTimer2 - CMain.latancy || FirstRun2)
			{
				if (!FirstRun2)
				{
					CurrentTimer2 += RTSecInterval2;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
				IblRate2.Text = rate;
				IblRate2.ForeColor = Color.Red;
				// Booth 2 is charged only when its type matches the parsed "Prepaid" tag, and
				// never on the first tick.
				if (objSoftSwitch.GetBoothObjectByID(2).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun2)
				{
					objSoftSwitch.AdjustPerpaidBalance(2, RTSecInterval2, decimal.Parse(rate), RatePerMin2, RTFirstInterval2, RTSecInterval2, ConnCharges2);
				}
				objSoftSwitch.SendUpdateToClient(2, "Call Cost: " + rate);
			}
			// Booth 2's stored call time is refreshed only on ticks where ts's seconds field is 1.
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(2, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(2).PrepaidBalance);
			}
			FirstRun2 = false;
		}
		/// <summary>
		/// Booth 3's call timer, using the fields numbered 3.
		/// </summary>
		private void Timer3_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun3)
			{
				dt3Start = objSoftSwitch.GetBoothObjectByID(3).StartTime;
			}
			long nsec = (DateTime.Now.Ticks - dt3Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt3.AddSeconds(nsec);
			lblTimer3.Text = ts.ToString("HH:mm:ss");
			lblTimer3.ForeColor = Color.Red;
			CTimerEventProcessor(3, nsec);
			// On the first tick the rate is shown and sent, but CurrentTimer3 stays at its
			// starting value.
			if (nsec > CurrentTimer3 - CMain.latancy || FirstRun3)
			{
				if (!FirstRun3)
				{
					CurrentTimer3 += RTSecInterval3;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
				IblRate3.Text = rate;
				IblRate3.ForeColor = Color.Red;
				// Prepaid deduction for booth 3 on billing points after the first.
				if (objSoftSwitch.GetBoothObjectByID(3).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun3)
				{
					objSoftSwitch.AdjustPerpaidBalance(3, RTSecInterval3, decimal.Parse(rate), RatePerMin3, RTFirstInterval3, RTSecInterval3, ConnCharges3);
				}
				objSoftSwitch.SendUpdateToClient(3, "Call Cost: " + rate);
			}
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(3, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(3).PrepaidBalance);
			}
			FirstRun3 = false;
		}
		/// <summary>
		/// Booth 4's call timer, with the same ordering: compute seconds, show them, call
		/// CTimerEventProcessor, then bill.
		/// </summary>
		private void Timer4_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun4)
			{
				dt4Start = objSoftSwitch.GetBoothObjectByID(4).StartTime;
			}
			long nsec = (DateTime.Now.Ticks - dt4Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt4.AddSeconds(nsec);
			lblTimer4.Text = ts.ToString("HH:mm:ss");
			lblTimer4.ForeColor = Color.Red;
			// CTimerEventProcessor gets the booth number and elapsed seconds on every tick, before
			// the billing test.
			CTimerEventProcessor(4, nsec);
			if (nsec > CurrentTimer4 - CMain.latancy || FirstRun4)
			{
				if (!FirstRun4)
				{
					CurrentTimer4 += RTSecInterval4;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
				IblRate4.Text = rate;
				IblRate4.ForeColor = Color.Red;
				// Prepaid deduction for booth 4 after the first tick.
				if (objSoftSwitch.GetBoothObjectByID(4).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun4)
				{
					objSoftSwitch.AdjustPerpaidBalance(4, RTSecInterval4, decimal.Parse(rate), RatePerMin4, RTFirstInterval4, RTSecInterval4, ConnCharges4);
				}
				objSoftSwitch.SendUpdateToClient(4, "Call Cost: " + rate);
			}
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(4, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(4).PrepaidBalance);
			}
			FirstRun4 = false;
		}
		/// <summary>
		/// Booth 5's call timer, using the fields numbered 5.
		/// </summary>
		private void Timer5_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun5)
			{
				dt5Start = objSoftSwitch.GetBoothObjectByID(5).StartTime;
			}
			long nsec = (DateTime.Now.Ticks - dt5Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt5.AddSeconds(nsec);
			lblTimer5.Text = ts.ToString("HH:mm:ss");
			lblTimer5.ForeColor = Color.Red;
			CTimerEventProcessor(5, nsec);
			// A larger CMain.latancy makes each billing point fire that many seconds early for
			// every booth, since all timers share it.
			if (nsec > CurrentTimer5 - CMain.latancy || FirstRun5)
			{
				if (!FirstRun5)
				{
					CurrentTimer5 += RTSecInterval5;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
				IblRate5.Text = rate;
				IblRate5.ForeColor = Color.Red;
				// Prepaid deduction for booth 5.
				if (objSoftSwitch.GetBoothObjectByID(5).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun5)
				{
					objSoftSwitch.AdjustPerpaidBalance(5, RTSecInterval5, decimal.Parse(rate), RatePerMin5, RTFirstInterval5, RTSecInterval5, ConnCharges5);
				}
				objSoftSwitch.SendUpdateToClient(5, "Call Cost: " + rate);
			}
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(5, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(5).PrepaidBalance);
			}
			FirstRun5 = false;
		}
		/// <summary>
		/// Booth 6's call timer, using the fields numbered 6.
		/// </summary>
		private void Timer6_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun6)
			{
				dt6Start = objSoftSwitch.GetBoothObjectByID(6).StartTime;
			}
			long nsec = (DateTime.Now.Ticks - dt6Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt6.AddSeconds(nsec);
			lblTimer6.Text = ts.ToString("HH:mm:ss");
			lblTimer6.ForeColor = Color.Red;
			CTimerEventProcessor(6, nsec);
			// Same threshold test as booth 1, applied to CurrentTimer6 and RTSecInterval6.
			if (nsec > CurrentTimer6 - CMain.latancy || FirstRun6)
			{
				if (!FirstRun6)
				{
					CurrentTimer6 += RTSecInterval6;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
				IblRate6.Text = rate;
				IblRate6.ForeColor = Color.Red;
				// Prepaid deduction for booth 6.
				if (objSoftSwitch.GetBoothObjectByID(6).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun6)
				{
					objSoftSwitch.AdjustPerpaidBalance(6, RTSecInterval6, decimal.Parse(rate), RatePerMin6, RTFirstInterval6, RTSecInterval6, ConnCharges6);
				}
				objSoftSwitch.SendUpdateToClient(6, "Call Cost: " + rate);
			}
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(6, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(6).PrepaidBalance);
			}
			FirstRun6 = false;
		}
		/// <summary>
		/// Booth 7's call timer, using the fields numbered 7.
		/// </summary>
		private void Timer7_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (FirstRun7)
			{
				dt7Start = objSoftSwitch.GetBoothObjectByID(7).StartTime;
			}
			long nsec = (DateTime.Now.Ticks - dt7Start.Ticks) / 10000L / 1000L;
			DateTime ts = dt7.AddSeconds(nsec);
			lblTimer7.Text = ts.ToString("HH:mm:ss");
			lblTimer7.ForeColor = Color.Red;
			CTimerEventProcessor(7, nsec);
			// Same threshold test as booth 1, applied to CurrentTimer7.
			if (nsec > CurrentTimer7 - CMain.latancy || FirstRun7)
			{
				if (!FirstRun7)
				{
					CurrentTimer7 += RTSecInterval7;
				}
				string rate = objSoftSwitch.CalculateCallRate(int.Parse(nsec.ToString()), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
				IblRate7.Text = rate;
				IblRate7.ForeColor = Color.Red;
				// Prepaid deduction for booth 7 after the first tick.
				if (objSoftSwitch.GetBoothObjectByID(7).BoothType.Equals(CMain.ParseXMLTag("Prepaid")) && !FirstRun7)
				{
					objSoftSwitch.AdjustPerpaidBalance(7, RTSecInterval7, decimal.Parse(rate), RatePerMin7, RTFirstInterval7, RTSecInterval7, ConnCharges7);
				}
				objSoftSwitch.SendUpdateToClient(7, "Call Cost: " + rate);
			}
			if (ts.Second == 1)
			{
				m_objCurrentBStatus.UpdateBoothCallTimeByBoothID(7, int.Parse(nsec.ToString()), objSoftSwitch.GetBoothObjectByID(7).PrepaidBalance);
			}
			// Later ticks reuse dt7Start and move CurrentTimer7 forward by the billing interval.
			FirstRun7 = false;
		}
	}
}
