/*
 * A tool window that lists logged exceptions, one row each with time, level, source, message and
 * stack trace. Log can be called from any thread; it runs the row insert on the UI thread. Each
 * added row raises a counter that is passed to the main form's NewMessage. Showing the window
 * resets the counter, and closing only hides it.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using NCLA.Classes;

namespace NCLA.Forms
{
	public partial class Frm_console : Form
	{
		private       MainForm mainForm;
		/// <summary>
		/// Set on the first Error entry and kept afterwards.
		/// </summary>
		public        bool     errors    = false;

		/// <summary>
		/// Counts the rows added since the window was last shown.
		/// </summary>
		private int MessageCount = 0;

		public delegate void LogException(LogLevel level, Exception ex);

		public Frm_console()
		{
			InitializeComponent();
		}

		public Frm_console(MainForm form)
		{
			InitializeComponent();
			mainForm = form;
		}

		/// <summary>
		/// ex must be non-null, because its Source, Message and StackTrace are read.
		/// </summary>
		public void Log(LogLevel level, Exception ex)
		{
			Action inv = () =>
			             {
				             // The flag is set before the row is added, as adding it tells the main
				             // form, which reads the flag.
				             if (level == LogLevel.Error)
				             {
					             errors = true;
				             }
				             var index = exDataGridView1.Rows.Add(
					             new object[]
					             {
						             DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
						             level,
						             ex.Source,
						             ex.Message,
						             ex.StackTrace
					             });

				             // Only Error rows get a red level cell; nothing in this class
				             // clears the errors flag.
				             if (level == LogLevel.Error)
				             {
					             exDataGridView1.Rows[index].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
				             }
			             };
			if (InvokeRequired)
			{
				// Invoke blocks the calling thread until the row has been added.
				Invoke(inv);
			}
			else
			{
				inv();
			}
		}

		private void Frm_console_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the close keeps this form instance, and its rows, for reuse.
			e.Cancel = true;
			Hide();
		}

		private void exDataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			MessageCount++;
			// Needs the MainForm constructor; the parameterless one leaves mainForm null.
			mainForm.NewMessage(MessageCount);
		}

		private void exDataGridView1_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				// For example, three rows added while hidden report 1, 2 and 3; after showing, the
				// next row reports 1.
				MessageCount = 0;
			}
		}
	}
}
