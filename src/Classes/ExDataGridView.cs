using System;
using System.Windows.Forms;

namespace NCLA.Classes
{
	/// <summary>
	/// The double-buffered DataGridView every grid of the program is made of.
	/// </summary>
	public class ExDataGridView : DataGridView
	{
		public ExDataGridView()
		{
			DoubleBuffered = true;
		}

		/// <summary>
		/// Generated columns are named by their property, as the reports look them up; Mono would
		/// name them by their display name.
		/// </summary>
		protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.Column.DataPropertyName))
			{
				var header = e.Column.HeaderText;
				e.Column.Name = e.Column.DataPropertyName;
				e.Column.HeaderText = header;
			}
			base.OnColumnAdded(e);
		}

		/// <summary>
		/// The reports set formats and fonts after binding, which Mono does not size auto-sized
		/// columns for; they are sized again once the report is done.
		/// </summary>
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);
			if (IsHandleCreated)
			{
				BeginInvoke(new Action(SizeColumnsToText));
			}
		}

		private void SizeColumnsToText()
		{
			foreach (DataGridViewColumn column in Columns)
			{
				var mode = column.InheritedAutoSizeMode;
				if (mode != DataGridViewAutoSizeColumnMode.AllCells && mode != DataGridViewAutoSizeColumnMode.AllCellsExceptHeader) continue;
				var width = mode == DataGridViewAutoSizeColumnMode.AllCells ? TextRenderer.MeasureText(column.HeaderText, ColumnHeadersDefaultCellStyle.Font ?? Font).Width : 0;
				foreach (DataGridViewRow row in Rows)
				{
					var cell = row.Cells[column.Index];
					width = Math.Max(width, TextRenderer.MeasureText(cell.FormattedValue?.ToString() ?? "", cell.InheritedStyle.Font ?? Font).Width);
				}
				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				column.Width = width + 24;
			}
		}
	}
}
