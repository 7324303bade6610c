using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NCLA.Properties;

namespace NCLA.Forms
{
	partial class Frm_filters
	{
		private IContainer components = null;

		private void Frm_filters_Load(object sender, EventArgs e)
		{
			listBox1.Items.Clear();
			foreach (var filter in mainForm.Filters)
			{
				listBox1.DisplayMember = "Value";
				listBox1.Items.Add(filter);
			}

			if (listBox1.Items.Count > 0)
			{
				listBox1.SelectedIndex = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_filters));
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.propertyGrid1 = new PropertyGrid();
			this.listBox1 = new ListBox();
			this.panel1 = new Panel();
			this.button3 = new Button();
			this.button2 = new Button();
			this.button1 = new Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.propertyGrid1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.listBox1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.button1, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// propertyGrid1
			// 
			resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.Name = "propertyGrid1";
			// 
			// listBox1
			// 
			resources.ApplyResources(this.listBox1, "listBox1");
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Name = "listBox1";
			this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.button3);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Name = "panel1";
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "button3");
			this.button3.BackgroundImage = Resources.minus;
			this.button3.Name = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new EventHandler(this.button3_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackColor = Color.Transparent;
			this.button2.BackgroundImage = Resources.plus;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// Frm_filters
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "Frm_filters";
			this.Load += new EventHandler(this.Frm_filters_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TableLayoutPanel tableLayoutPanel1;
		private Button button1;
		private PropertyGrid propertyGrid1;
		private ListBox listBox1;
		private Panel panel1;
		private Button button2;
		private Button button3;
	}
}
