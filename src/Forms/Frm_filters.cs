/*
 * A dialog that edits MainForm.Filters. The list box holds the same Filter objects, and the
 * property grid edits whichever one is selected. Plus adds a preset filter to both lists, and
 * minus removes the selected one from both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NCLA.Classes;

namespace NCLA.Forms
{
	public partial class Frm_filters : Form
	{
		private MainForm mainForm;

		public Frm_filters()
		{
			InitializeComponent();
		}

		public Frm_filters(MainForm form)
		{
			InitializeComponent();
			mainForm = form;
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			propertyGrid1.SelectedObject = listBox1.SelectedItem;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				if (listBox1.Items.Count <= 0) return;

				// Source is read before removal so that a ComboBox it holds can be emptied.
				var source = (listBox1.SelectedItem as Filter)?.Source;

				// The exact type is compared, so a subclass of ComboBox is not cleared.
				if (source?.GetType() == typeof(ComboBox))
				{
					((ComboBox)source).Text = "";
				}

				// Removal from both lists keeps them matching; SelectedItem must be read before
				// the list box drops it.
				mainForm.Filters.Remove(listBox1.SelectedItem as Filter);
				listBox1.Items.Remove(listBox1.SelectedItem);
			}
			catch (Exception exception)
			{
			    Console.WriteLine(exception);
			    throw;
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			var filter = new Filter()
			             {
				             Source       = "Custom filter",
				             Value = "Custom value"
			             };

			mainForm.Filters.Add(filter);
			listBox1.Items.Add(filter);
		}
	}
}
