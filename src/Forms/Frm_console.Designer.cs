using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NCLA.Classes;

namespace NCLA.Forms
{
	partial class Frm_console
	{
		private IContainer components = null;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_console));
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.exDataGridView1 = new ExDataGridView();
			this.Время = new DataGridViewTextBoxColumn();
			this.Тип = new DataGridViewTextBoxColumn();
			this.Модуль = new DataGridViewTextBoxColumn();
			this.Сообщение = new DataGridViewTextBoxColumn();
			this.Трассировка = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.exDataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// exDataGridView1
			// 
			this.exDataGridView1.AllowUserToResizeRows = false;
			this.exDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.exDataGridView1.BorderStyle = BorderStyle.None;
			this.exDataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			this.exDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.Время,
				this.Тип,
				this.Модуль,
				this.Сообщение,
				this.Трассировка});
			resources.ApplyResources(this.exDataGridView1, "exDataGridView1");
			this.exDataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.exDataGridView1.MultiSelect = false;
			this.exDataGridView1.Name = "exDataGridView1";
			this.exDataGridView1.RowHeadersVisible = false;
			this.exDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.exDataGridView1.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.exDataGridView1.RowTemplate.Height = 25;
			this.exDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.exDataGridView1.RowsAdded += new DataGridViewRowsAddedEventHandler(this.exDataGridView1_RowsAdded);
			this.exDataGridView1.VisibleChanged += new EventHandler(this.exDataGridView1_VisibleChanged);
			// 
			// Время
			// 
			this.Время.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			resources.ApplyResources(this.Время, "Время");
			this.Время.Name = "Время";
			// 
			// Тип
			// 
			this.Тип.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			resources.ApplyResources(this.Тип, "Тип");
			this.Тип.Name = "Тип";
			// 
			// Модуль
			// 
			this.Модуль.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			resources.ApplyResources(this.Модуль, "Модуль");
			this.Модуль.Name = "Модуль";
			// 
			// Сообщение
			// 
			this.Сообщение.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.Сообщение.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.Сообщение, "Сообщение");
			this.Сообщение.Name = "Сообщение";
			// 
			// Трассировка
			// 
			this.Трассировка.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.Трассировка.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.Трассировка, "Трассировка");
			this.Трассировка.Name = "Трассировка";
			// 
			// Frm_console
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.exDataGridView1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.Name = "Frm_console";
			this.FormClosing += new FormClosingEventHandler(this.Frm_console_FormClosing);
			((ISupportInitialize)(this.exDataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		private ExDataGridView exDataGridView1;
		private DataGridViewTextBoxColumn Время;
		private DataGridViewTextBoxColumn Тип;
		private DataGridViewTextBoxColumn Модуль;
		private DataGridViewTextBoxColumn Сообщение;
		private DataGridViewTextBoxColumn Трассировка;
	}
}
