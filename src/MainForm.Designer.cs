using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using NCLA.Classes;

namespace NCLA
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the menu, the filter bar above the tabs and the fourteen report pages.
        /// The page order is the index RefreshReports switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea("ChartArea1");
            Legend legend1 = new Legend("Legend1");
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea("ChartArea1");
            Series series2 = new Series("Series1");
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea("ChartArea1");
            Series series3 = new Series("Series1");
            Title title3 = new Title();
            ChartArea chartArea4 = new ChartArea("ChartArea1");
            Legend legend2 = new Legend("Legend1");
            Series series4 = new Series("Series1");
            Title title4 = new Title();
            ChartArea chartArea5 = new ChartArea("ChartArea1");
            Legend legend3 = new Legend("Legend1");
            Series series5 = new Series("Series1");
            Title title5 = new Title();
            ChartArea chartArea6 = new ChartArea("ChartArea1");
            Series series6 = new Series("Series1");
            Title title6 = new Title();
            ChartArea chartArea7 = new ChartArea("ChartArea1");
            Legend legend4 = new Legend("Legend1");
            Series series7 = new Series("Series1");
            Title title7 = new Title();
            ChartArea chartArea8 = new ChartArea("ChartArea1");
            Legend legend5 = new Legend("Legend1");
            Series series8 = new Series("Series1");
            Title title8 = new Title();
            ChartArea chartArea9 = new ChartArea("ChartArea1");
            Legend legend6 = new Legend("Legend1");
            Series series9 = new Series("Series1");
            Title title9 = new Title();
            ChartArea chartArea10 = new ChartArea("ChartArea1");
            Legend legend7 = new Legend("Legend1");
            Series series10 = new Series("Series1");
            Title title10 = new Title();
            ChartArea chartArea11 = new ChartArea("ChartArea1");
            Legend legend8 = new Legend("Legend1");
            Series series11 = new Series("Series1");
            Title title11 = new Title();
            ChartArea chartArea12 = new ChartArea("ChartArea1");
            Legend legend9 = new Legend("Legend1");
            Series series12 = new Series("Series1");
            Title title12 = new Title();
            this.menuStrip1 = new MenuStrip();
            this.файлToolStripMenuItem = new ToolStripMenuItem();
            this.открытьToolStripMenuItem = new ToolStripMenuItem();
            this.чтениеНовыхФайловToolStripMenuItem = new ToolStripMenuItem();
            this.параметрыToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.выходToolStripMenuItem = new ToolStripMenuItem();
            this.видToolStripMenuItem = new ToolStripMenuItem();
            this.отображатьДескрипторыToolStripMenuItem = new ToolStripMenuItem();
            this.включитьДопСтильToolStripMenuItem = new ToolStripMenuItem();
            this.отображатьНеИгроковToolStripMenuItem = new ToolStripMenuItem();
            this.включитьОверлейToolStripMenuItem = new ToolStripMenuItem();
            this.консольСообщенийToolStripMenuItem = new ToolStripMenuItem();
            this.поддержатьПроектToolStripMenuItem = new ToolStripMenuItem();
            this.pAYPALToolStripMenuItem = new ToolStripMenuItem();
            this.yANDEXMONEYToolStripMenuItem = new ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.выбратьToolStripMenuItem = new ToolStripMenuItem();
            this.исключитьЗначениеToolStripMenuItem = new ToolStripMenuItem();
            this.сбросToolStripMenuItem = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label3 = new Label();
            this.comboBox3 = new ComboBox();
            this.label4 = new Label();
            this.comboBox4 = new ComboBox();
            this.checkBox2 = new CheckBox();
            this.button3 = new Button();
            this.buttonReset = new Button();
            this.label5 = new Label();
            this.textBox1 = new TextBox();
            this.label39 = new Label();
            this.label41 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.tabPage9 = new TabPage();
            this.tabPage10 = new TabPage();
            this.tabPage11 = new TabPage();
            this.tabPage12 = new TabPage();
            this.tabPage13 = new TabPage();
            this.tabPage14 = new TabPage();
            this.exDataGridView1 = new ExDataGridView();
            this.chart9 = new Chart();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.label6 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.chart12 = new Chart();
            this.chart13 = new Chart();
            this.hScrollBar1 = new HScrollBar();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.chart1 = new Chart();
            this.exDataGridView2 = new ExDataGridView();
            this.chart2 = new Chart();
            this.exDataGridView4 = new ExDataGridView();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.label7 = new Label();
            this.comboBox2 = new ComboBox();
            this.label8 = new Label();
            this.dateTimePicker3 = new DateTimePicker();
            this.label9 = new Label();
            this.dateTimePicker4 = new DateTimePicker();
            this.label10 = new Label();
            this.comboBox1 = new ComboBox();
            this.label11 = new Label();
            this.dateTimePicker5 = new DateTimePicker();
            this.label12 = new Label();
            this.dateTimePicker6 = new DateTimePicker();
            this.button1 = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.shLabel1 = new ShLabel();
            this.shLabel2 = new ShLabel();
            this.exDataGridView3 = new ExDataGridView();
            this.exDataGridView9 = new ExDataGridView();
            this.chart11 = new Chart();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.lab_GreenDmg1 = new Label();
            this.lab_GreenDmg2 = new Label();
            this.label17 = new Label();
            this.lab_GreenCount1 = new Label();
            this.lab_GreenCount2 = new Label();
            this.label18 = new Label();
            this.lab_SelfDmg1 = new Label();
            this.lab_SelfDmg2 = new Label();
            this.label19 = new Label();
            this.lab_AverageCrit1 = new Label();
            this.lab_AverageCrit2 = new Label();
            this.label20 = new Label();
            this.lab_AverageAcc1 = new Label();
            this.lab_AverageAcc2 = new Label();
            this.label21 = new Label();
            this.lab_AverageEff1 = new Label();
            this.lab_AverageEff2 = new Label();
            this.label22 = new Label();
            this.lab_AverageDef1 = new Label();
            this.lab_AverageDef2 = new Label();
            this.label23 = new Label();
            this.lab_GetDmg1 = new Label();
            this.lab_GetDmg2 = new Label();
            this.label24 = new Label();
            this.lab_Deaths1 = new Label();
            this.lab_Deaths2 = new Label();
            this.label25 = new Label();
            this.lab_encounter1 = new Label();
            this.lab_encounter2 = new Label();
            this.label26 = new Label();
            this.lab_atwill1 = new Label();
            this.lab_atwill2 = new Label();
            this.label27 = new Label();
            this.lab_daily1 = new Label();
            this.lab_daily2 = new Label();
            this.label28 = new Label();
            this.lab_encounter1_с = new Label();
            this.lab_encounter2_c = new Label();
            this.label29 = new Label();
            this.lab_atwill1_с = new Label();
            this.lab_atwill2_c = new Label();
            this.label30 = new Label();
            this.lab_daily1_с = new Label();
            this.lab_daily2_c = new Label();
            this.label31 = new Label();
            this.lab_encounter1_avr = new Label();
            this.lab_encounter2_avr = new Label();
            this.label32 = new Label();
            this.lab_atwill1_avr = new Label();
            this.lab_atwill2_avr = new Label();
            this.label33 = new Label();
            this.lab_daily1_avr = new Label();
            this.lab_daily2_avr = new Label();
            this.label34 = new Label();
            this.lab_classsum1 = new Label();
            this.lab_classsum2 = new Label();
            this.label35 = new Label();
            this.lab_classcount1 = new Label();
            this.lab_classcount2 = new Label();
            this.label36 = new Label();
            this.lab_classaverage1 = new Label();
            this.lab_classaverage2 = new Label();
            this.label37 = new Label();
            this.lab_AveragePerSkill1 = new Label();
            this.lab_AveragePerSkill2 = new Label();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.splitContainer3 = new SplitContainer();
            this.exDataGridView5 = new ExDataGridView();
            this.splitContainer5 = new SplitContainer();
            this.exDataGridView6 = new ExDataGridView();
            this.exDataGridView7 = new ExDataGridView();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.chart8 = new Chart();
            this.exDataGridView8 = new ExDataGridView();
            this.exDataGridView10 = new ExDataGridView();
            this.exDataGridView11 = new ExDataGridView();
            this.button7 = new Button();
            this.textBox2 = new TextBox();
            this.chart3 = new Chart();
            this.chart4 = new Chart();
            this.chart7 = new Chart();
            this.chart6 = new Chart();
            this.chart5 = new Chart();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((ISupportInitialize)(this.exDataGridView1)).BeginInit();
            ((ISupportInitialize)(this.chart9)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((ISupportInitialize)(this.chart12)).BeginInit();
            ((ISupportInitialize)(this.chart13)).BeginInit();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView2)).BeginInit();
            ((ISupportInitialize)(this.chart2)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView4)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView3)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView9)).BeginInit();
            ((ISupportInitialize)(this.chart11)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView5)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView6)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView7)).BeginInit();
            ((ISupportInitialize)(this.chart8)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView8)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView10)).BeginInit();
            ((ISupportInitialize)(this.exDataGridView11)).BeginInit();
            ((ISupportInitialize)(this.chart3)).BeginInit();
            ((ISupportInitialize)(this.chart4)).BeginInit();
            ((ISupportInitialize)(this.chart7)).BeginInit();
            ((ISupportInitialize)(this.chart6)).BeginInit();
            ((ISupportInitialize)(this.chart5)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.файлToolStripMenuItem,
                this.видToolStripMenuItem,
                this.поддержатьПроектToolStripMenuItem,
                this.оПрограммеToolStripMenuItem,
                this.toolStripMenuItem5});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1280, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.открытьToolStripMenuItem,
                this.чтениеНовыхФайловToolStripMenuItem,
                this.параметрыToolStripMenuItem,
                this.toolStripSeparator1,
                this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new Size(40, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // открытьToolStripMenuItem
            // 
            this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
            this.открытьToolStripMenuItem.Size = new Size(210, 22);
            this.открытьToolStripMenuItem.Text = "Открыть…";
            this.открытьToolStripMenuItem.Click += new EventHandler(this.ОткрытьToolStripMenuItem_Click);
            // 
            // чтениеНовыхФайловToolStripMenuItem
            // 
            this.чтениеНовыхФайловToolStripMenuItem.Name = "чтениеНовыхФайловToolStripMenuItem";
            this.чтениеНовыхФайловToolStripMenuItem.Size = new Size(210, 22);
            this.чтениеНовыхФайловToolStripMenuItem.Text = "Читать новые файлы";
            this.чтениеНовыхФайловToolStripMenuItem.Click += new EventHandler(this.чтениеНовыхФайловToolStripMenuItem_Click);
            // 
            // параметрыToolStripMenuItem
            // 
            this.параметрыToolStripMenuItem.Name = "параметрыToolStripMenuItem";
            this.параметрыToolStripMenuItem.Size = new Size(210, 22);
            this.параметрыToolStripMenuItem.Text = "Параметры…";
            this.параметрыToolStripMenuItem.Click += new EventHandler(this.ПараметрыToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(177, 6);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new Size(210, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // видToolStripMenuItem
            // 
            this.видToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.отображатьДескрипторыToolStripMenuItem,
                this.включитьДопСтильToolStripMenuItem,
                this.отображатьНеИгроковToolStripMenuItem,
                this.включитьОверлейToolStripMenuItem,
                this.консольСообщенийToolStripMenuItem});
            this.видToolStripMenuItem.Name = "видToolStripMenuItem";
            this.видToolStripMenuItem.Size = new Size(33, 20);
            this.видToolStripMenuItem.Text = "Вид";
            // 
            // отображатьДескрипторыToolStripMenuItem
            // 
            this.отображатьДескрипторыToolStripMenuItem.Name = "отображатьДескрипторыToolStripMenuItem";
            this.отображатьДескрипторыToolStripMenuItem.Size = new Size(210, 22);
            this.отображатьДескрипторыToolStripMenuItem.Text = "Отображать дескрипторы";
            this.отображатьДескрипторыToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // включитьДопСтильToolStripMenuItem
            // 
            this.включитьДопСтильToolStripMenuItem.Name = "включитьДопСтильToolStripMenuItem";
            this.включитьДопСтильToolStripMenuItem.Size = new Size(210, 22);
            this.включитьДопСтильToolStripMenuItem.Text = "Дополнительный стиль";
            this.включитьДопСтильToolStripMenuItem.Click += new EventHandler(this.ВключитьДопСтильToolStripMenuItem_Click);
            // 
            // отображатьНеИгроковToolStripMenuItem
            // 
            this.отображатьНеИгроковToolStripMenuItem.Name = "отображатьНеИгроковToolStripMenuItem";
            this.отображатьНеИгроковToolStripMenuItem.Size = new Size(210, 22);
            this.отображатьНеИгроковToolStripMenuItem.Text = "Отображать не игроков";
            this.отображатьНеИгроковToolStripMenuItem.Click += new EventHandler(this.отображатьНеИгроковToolStripMenuItem_Click);
            // 
            // включитьОверлейToolStripMenuItem
            // 
            this.включитьОверлейToolStripMenuItem.Name = "включитьОверлейToolStripMenuItem";
            this.включитьОверлейToolStripMenuItem.Size = new Size(210, 22);
            this.включитьОверлейToolStripMenuItem.Text = "Оверлей";
            this.включитьОверлейToolStripMenuItem.Click += new EventHandler(this.включитьОверлейToolStripMenuItem_Click);
            // 
            // консольСообщенийToolStripMenuItem
            // 
            this.консольСообщенийToolStripMenuItem.Name = "консольСообщенийToolStripMenuItem";
            this.консольСообщенийToolStripMenuItem.Size = new Size(210, 22);
            this.консольСообщенийToolStripMenuItem.Text = "Консоль сообщений";
            this.консольСообщенийToolStripMenuItem.Click += new EventHandler(this.консольСообщенийToolStripMenuItem_Click);
            // 
            // поддержатьПроектToolStripMenuItem
            // 
            this.поддержатьПроектToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.pAYPALToolStripMenuItem,
                this.yANDEXMONEYToolStripMenuItem});
            this.поддержатьПроектToolStripMenuItem.Name = "поддержатьПроектToolStripMenuItem";
            this.поддержатьПроектToolStripMenuItem.Size = new Size(131, 20);
            this.поддержатьПроектToolStripMenuItem.Text = "Поддержать проект";
            this.поддержатьПроектToolStripMenuItem.Click += new EventHandler(this.поддержатьПроектToolStripMenuItem_Click);
            this.поддержатьПроектToolStripMenuItem.MouseHover += new EventHandler(this.поддержатьПроектToolStripMenuItem_MouseHover_1);
            this.поддержатьПроектToolStripMenuItem.MouseLeave += new EventHandler(this.поддержатьПроектToolStripMenuItem_MouseLeave);
            // 
            // pAYPALToolStripMenuItem
            // 
            this.pAYPALToolStripMenuItem.Name = "pAYPALToolStripMenuItem";
            this.pAYPALToolStripMenuItem.Size = new Size(210, 22);
            this.pAYPALToolStripMenuItem.Text = "PayPal";
            this.pAYPALToolStripMenuItem.Click += new EventHandler(this.pAYPALToolStripMenuItem_Click);
            // 
            // yANDEXMONEYToolStripMenuItem
            // 
            this.yANDEXMONEYToolStripMenuItem.Name = "yANDEXMONEYToolStripMenuItem";
            this.yANDEXMONEYToolStripMenuItem.Size = new Size(210, 22);
            this.yANDEXMONEYToolStripMenuItem.Text = "Yandex";
            this.yANDEXMONEYToolStripMenuItem.Click += new EventHandler(this.yANDEXMONEYToolStripMenuItem_Click);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new Size(89, 20);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new EventHandler(this.ОПрограммеToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Alignment = ToolStripItemAlignment.Right;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(12, 20);
            this.toolStripMenuItem5.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.выбратьToolStripMenuItem,
                this.исключитьЗначениеToolStripMenuItem,
                this.сбросToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(181, 70);
            this.contextMenuStrip1.Closed += new ToolStripDropDownClosedEventHandler(this.contextMenuStrip1_Closed);
            // 
            // выбратьToolStripMenuItem
            // 
            this.выбратьToolStripMenuItem.Name = "выбратьToolStripMenuItem";
            this.выбратьToolStripMenuItem.Size = new Size(210, 22);
            this.выбратьToolStripMenuItem.Text = "Выбрать значение";
            this.выбратьToolStripMenuItem.Click += new EventHandler(this.ВыбратьToolStripMenuItem_Click);
            // 
            // исключитьЗначениеToolStripMenuItem
            // 
            this.исключитьЗначениеToolStripMenuItem.Name = "исключитьЗначениеToolStripMenuItem";
            this.исключитьЗначениеToolStripMenuItem.Size = new Size(210, 22);
            this.исключитьЗначениеToolStripMenuItem.Text = "Исключить значение";
            this.исключитьЗначениеToolStripMenuItem.Click += new EventHandler(this.исключитьЗначениеToolStripMenuItem_Click);
            // 
            // сбросToolStripMenuItem
            // 
            this.сбросToolStripMenuItem.Name = "сбросToolStripMenuItem";
            this.сбросToolStripMenuItem.Size = new Size(210, 22);
            this.сбросToolStripMenuItem.Text = "Сброс";
            this.сбросToolStripMenuItem.Click += new EventHandler(this.СбросToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.FileOk += new CancelEventHandler(this.OpenFileDialog1_FileOk);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePicker1);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePicker2);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.comboBox3);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.comboBox4);
            this.flowLayoutPanel1.Controls.Add(this.checkBox2);
            this.flowLayoutPanel1.Controls.Add(this.button3);
            this.flowLayoutPanel1.Controls.Add(this.buttonReset);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.textBox1);
            this.flowLayoutPanel1.Controls.Add(this.label39);
            this.flowLayoutPanel1.Controls.Add(this.label41);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(0, 24);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Size = new Size(1280, 32);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0, 0);
            this.label1.Margin = new Padding(3, 8, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "С:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(0, 0);
            this.dateTimePicker1.Margin = new Padding(3, 5, 3, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(140, 20);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(3, 8, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "По:";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new Point(0, 0);
            this.dateTimePicker2.Margin = new Padding(3, 5, 3, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(140, 20);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.ValueChanged += new EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 0);
            this.label3.Margin = new Padding(3, 8, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Умение:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDown;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new Point(0, 0);
            this.comboBox3.Margin = new Padding(3, 5, 3, 0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(150, 21);
            this.comboBox3.TabIndex = 5;
            this.comboBox3.DropDown += new EventHandler(this.ComboBox3_DropDown);
            this.comboBox3.SelectedValueChanged += new EventHandler(this.ComboBox3_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 0);
            this.label4.Margin = new Padding(3, 8, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(28, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Тип:";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = ComboBoxStyle.DropDown;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new Point(0, 0);
            this.comboBox4.Margin = new Padding(3, 5, 3, 0);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(110, 21);
            this.comboBox4.TabIndex = 7;
            this.comboBox4.DropDown += new EventHandler(this.ComboBox4_DropDown);
            this.comboBox4.SelectedValueChanged += new EventHandler(this.ComboBox4_SelectedValueChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Appearance = Appearance.Button;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(0, 0);
            this.checkBox2.Margin = new Padding(3, 4, 3, 0);
            this.checkBox2.MinimumSize = new Size(0, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(62, 23);
            this.checkBox2.TabIndex = 8;
            this.checkBox2.Text = "Фильтры";
            this.checkBox2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkBox2.UseVisualStyleBackColor = true;
            // CheckedChanged, as Mono raises no CheckStateChanged when Checked changes.
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // button3
            // 
            this.button3.Location = new Point(0, 0);
            this.button3.Margin = new Padding(3, 4, 3, 0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "Обновить";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new Point(0, 0);
            this.buttonReset.Margin = new Padding(3, 4, 3, 0);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(60, 23);
            this.buttonReset.TabIndex = 10;
            this.buttonReset.Text = "Сброс";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.Button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0, 0);
            this.label5.Margin = new Padding(3, 8, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(42, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Поиск:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Margin = new Padding(3, 5, 3, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(130, 20);
            this.textBox1.TabIndex = 12;
            this.textBox1.KeyDown += new KeyEventHandler(this.TextBox1_KeyDown);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(0, 0);
            this.label39.Margin = new Padding(3, 8, 0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new Size(98, 13);
            this.label39.TabIndex = 13;
            this.label39.Text = "Новых строк: 0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label41.ForeColor = Color.DarkBlue;
            this.label41.Location = new Point(0, 0);
            this.label41.Margin = new Padding(3, 7, 0, 0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(7, 13);
            this.label41.TabIndex = 14;
            this.label41.Text = "▬";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1280, 744);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.exDataGridView1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1272, 718);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Лог";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // exDataGridView1
            // 
            this.exDataGridView1.AllowUserToAddRows = false;
            this.exDataGridView1.AllowUserToDeleteRows = false;
            this.exDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView1.Dock = DockStyle.Fill;
            this.exDataGridView1.Location = new Point(3, 3);
            this.exDataGridView1.Name = "exDataGridView1";
            this.exDataGridView1.ReadOnly = true;
            this.exDataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.exDataGridView1.Size = new Size(1266, 712);
            this.exDataGridView1.TabIndex = 0;
            this.exDataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.ExDataGridView1_CellMouseClick);
            this.exDataGridView1.DoubleClick += new EventHandler(this.exDataGridView1_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart9);
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1272, 718);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Урон по времени";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chart9
            // 
            chartArea1.AxisX.ScaleView.Zoomable = true;
            chartArea1.CursorX.AutoScroll = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            this.chart9.ChartAreas.Add(chartArea1);
            this.chart9.Legends.Add(legend1);
            this.chart9.Dock = DockStyle.Fill;
            this.chart9.Location = new Point(3, 35);
            this.chart9.Name = "chart9";
            this.chart9.Size = new Size(1266, 680);
            this.chart9.TabIndex = 0;
            title1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title1.Text = "Урон по времени";
            this.chart9.Titles.Add(title1);
            this.chart9.MouseMove += new MouseEventHandler(this.chart9_MouseMove);
            this.chart9.SelectionRangeChanged += new EventHandler<CursorEventArgs>(this.chart9_SelectionRangeChanged);
            this.chart9.CursorPositionChanging += new EventHandler<CursorEventArgs>(this.chart9_CursorPositionChanging);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label6);
            this.flowLayoutPanel2.Controls.Add(this.numericUpDown1);
            this.flowLayoutPanel2.Controls.Add(this.button4);
            this.flowLayoutPanel2.Controls.Add(this.button5);
            this.flowLayoutPanel2.Controls.Add(this.button6);
            this.flowLayoutPanel2.Dock = DockStyle.Top;
            this.flowLayoutPanel2.Location = new Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(1266, 32);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0, 0);
            this.label6.Margin = new Padding(3, 8, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Источников:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(0, 0);
            this.numericUpDown1.Margin = new Padding(3, 5, 3, 0);
            this.numericUpDown1.Maximum = new decimal(new int[] {
                50,
                0,
                0,
                0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(50, 20);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = new decimal(new int[] {
                5,
                0,
                0,
                0});
            // 
            // button4
            // 
            this.button4.Location = new Point(0, 0);
            this.button4.Margin = new Padding(3, 4, 3, 0);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "60 мин";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new Point(0, 0);
            this.button5.Margin = new Padding(3, 4, 3, 0);
            this.button5.Name = "button5";
            this.button5.Size = new Size(75, 23);
            this.button5.TabIndex = 3;
            this.button5.Text = "30 мин";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new Point(0, 0);
            this.button6.Margin = new Padding(3, 4, 3, 0);
            this.button6.Name = "button6";
            this.button6.Size = new Size(75, 23);
            this.button6.TabIndex = 4;
            this.button6.Text = "15 мин";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel1);
            this.tabPage3.Controls.Add(this.hScrollBar1);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(1272, 718);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Эффективность";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chart12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chart13, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(1266, 695);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chart12
            // 
            chartArea2.AxisX.ScaleView.Zoomable = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            this.chart12.ChartAreas.Add(chartArea2);
            this.chart12.Dock = DockStyle.Fill;
            this.chart12.Location = new Point(3, 3);
            this.chart12.Name = "chart12";
            series2.ChartType = SeriesChartType.Line;
            series2.IsValueShownAsLabel = true;
            series2.IsXValueIndexed = true;
            this.chart12.Series.Add(series2);
            this.chart12.Size = new Size(1260, 341);
            this.chart12.TabIndex = 0;
            title2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title2.Text = "Эффективность";
            this.chart12.Titles.Add(title2);
            this.chart12.AxisViewChanged += new EventHandler<ViewEventArgs>(this.chart12_AxisViewChanged);
            // 
            // chart13
            // 
            chartArea3.AxisX.ScaleView.Zoomable = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            this.chart13.ChartAreas.Add(chartArea3);
            this.chart13.Dock = DockStyle.Fill;
            this.chart13.Location = new Point(3, 350);
            this.chart13.Name = "chart13";
            series3.ChartType = SeriesChartType.Column;
            series3.IsValueShownAsLabel = true;
            series3.IsXValueIndexed = true;
            this.chart13.Series.Add(series3);
            this.chart13.Size = new Size(1260, 341);
            this.chart13.TabIndex = 1;
            title3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title3.Text = "Урон";
            this.chart13.Titles.Add(title3);
            this.chart13.AxisViewChanged += new EventHandler<ViewEventArgs>(this.chart13_AxisViewChanged);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = DockStyle.Bottom;
            this.hScrollBar1.Location = new Point(3, 698);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new Size(1266, 17);
            this.hScrollBar1.TabIndex = 1;
            this.hScrollBar1.Scroll += new ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel2);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(1272, 718);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Сводка";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.chart1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.exDataGridView2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chart2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.exDataGridView4, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(1266, 712);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.ChartAreas.Add(chartArea4);
            this.chart1.Legends.Add(legend2);
            this.chart1.Dock = DockStyle.Fill;
            this.chart1.Location = new Point(3, 3);
            this.chart1.Name = "chart1";
            series4.ChartType = SeriesChartType.Column;
            series4.IsValueShownAsLabel = true;
            series4.Legend = "Legend1";
            this.chart1.Series.Add(series4);
            this.chart1.Size = new Size(627, 350);
            this.chart1.TabIndex = 0;
            title4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title4.Text = "Урон";
            this.chart1.Titles.Add(title4);
            // 
            // exDataGridView2
            // 
            this.exDataGridView2.AllowUserToAddRows = false;
            this.exDataGridView2.AllowUserToDeleteRows = false;
            this.exDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView2.Dock = DockStyle.Fill;
            this.exDataGridView2.Location = new Point(636, 3);
            this.exDataGridView2.Name = "exDataGridView2";
            this.exDataGridView2.ReadOnly = true;
            this.exDataGridView2.Size = new Size(627, 350);
            this.exDataGridView2.TabIndex = 1;
            // 
            // chart2
            // 
            this.chart2.ChartAreas.Add(chartArea5);
            this.chart2.Legends.Add(legend3);
            this.chart2.Dock = DockStyle.Fill;
            this.chart2.Location = new Point(3, 359);
            this.chart2.Name = "chart2";
            series5.ChartType = SeriesChartType.Column;
            series5.IsValueShownAsLabel = true;
            series5.Legend = "Legend1";
            this.chart2.Series.Add(series5);
            this.chart2.Size = new Size(627, 350);
            this.chart2.TabIndex = 2;
            title5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title5.Text = "Очки действия";
            this.chart2.Titles.Add(title5);
            // 
            // exDataGridView4
            // 
            this.exDataGridView4.AllowUserToAddRows = false;
            this.exDataGridView4.AllowUserToDeleteRows = false;
            this.exDataGridView4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView4.Dock = DockStyle.Fill;
            this.exDataGridView4.Location = new Point(636, 359);
            this.exDataGridView4.Name = "exDataGridView4";
            this.exDataGridView4.ReadOnly = true;
            this.exDataGridView4.Size = new Size(627, 350);
            this.exDataGridView4.TabIndex = 3;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel4);
            this.tabPage5.Controls.Add(this.tableLayoutPanel3);
            this.tabPage5.Controls.Add(this.tableLayoutPanel6);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(1272, 718);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Сравнение";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 8;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.comboBox2, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker3, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label9, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker4, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.comboBox1, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label11, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker5, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.label12, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker6, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.button1, 6, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Top;
            this.tableLayoutPanel6.Location = new Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.SetRowSpan(this.button1, 2);
            this.tableLayoutPanel6.Size = new Size(1266, 60);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Персонаж 1:";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = AnchorStyles.Left;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(0, 0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(180, 21);
            this.comboBox2.TabIndex = 1;
            this.comboBox2.DropDown += new EventHandler(this.ComboBox2_Click);
            this.comboBox2.SelectedValueChanged += new EventHandler(this.ComboBox2_SelectedValueChanged);
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(7, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "с";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Anchor = AnchorStyles.Left;
            this.dateTimePicker3.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker3.Enabled = false;
            this.dateTimePicker3.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new Point(0, 0);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new Size(140, 20);
            this.dateTimePicker3.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(14, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "по";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Anchor = AnchorStyles.Left;
            this.dateTimePicker4.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker4.Enabled = false;
            this.dateTimePicker4.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new Point(0, 0);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new Size(140, 20);
            this.dateTimePicker4.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(77, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Персонаж 2:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = AnchorStyles.Left;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(0, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(180, 21);
            this.comboBox1.TabIndex = 7;
            this.comboBox1.DropDown += new EventHandler(this.comboBox1_DropDown);
            this.comboBox1.SelectedValueChanged += new EventHandler(this.ComboBox1_SelectedValueChanged);
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(7, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "с";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Anchor = AnchorStyles.Left;
            this.dateTimePicker5.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker5.Enabled = false;
            this.dateTimePicker5.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new Point(0, 0);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new Size(140, 20);
            this.dateTimePicker5.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(14, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "по";
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Anchor = AnchorStyles.Left;
            this.dateTimePicker6.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dateTimePicker6.Enabled = false;
            this.dateTimePicker6.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new Point(0, 0);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new Size(140, 20);
            this.dateTimePicker6.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Left;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 40);
            this.button1.TabIndex = 12;
            this.button1.Text = "Сравнить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label14, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lab_GreenDmg1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lab_GreenDmg2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lab_GreenCount1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lab_GreenCount2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lab_SelfDmg1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lab_SelfDmg2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label19, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageCrit1, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageCrit2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageAcc1, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageAcc2, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageEff1, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageEff2, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label22, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageDef1, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.lab_AverageDef2, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.label23, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lab_GetDmg1, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.lab_GetDmg2, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.label24, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.lab_Deaths1, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.lab_Deaths2, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.label25, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter1, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter2, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.label26, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill1, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill2, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.label27, 0, 12);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily1, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily2, 2, 12);
            this.tableLayoutPanel3.Controls.Add(this.label28, 0, 13);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter1_с, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter2_c, 2, 13);
            this.tableLayoutPanel3.Controls.Add(this.label29, 0, 14);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill1_с, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill2_c, 2, 14);
            this.tableLayoutPanel3.Controls.Add(this.label30, 0, 15);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily1_с, 1, 15);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily2_c, 2, 15);
            this.tableLayoutPanel3.Controls.Add(this.label31, 0, 16);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter1_avr, 1, 16);
            this.tableLayoutPanel3.Controls.Add(this.lab_encounter2_avr, 2, 16);
            this.tableLayoutPanel3.Controls.Add(this.label32, 0, 17);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill1_avr, 1, 17);
            this.tableLayoutPanel3.Controls.Add(this.lab_atwill2_avr, 2, 17);
            this.tableLayoutPanel3.Controls.Add(this.label33, 0, 18);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily1_avr, 1, 18);
            this.tableLayoutPanel3.Controls.Add(this.lab_daily2_avr, 2, 18);
            this.tableLayoutPanel3.Controls.Add(this.label34, 0, 19);
            this.tableLayoutPanel3.Controls.Add(this.lab_classsum1, 1, 19);
            this.tableLayoutPanel3.Controls.Add(this.lab_classsum2, 2, 19);
            this.tableLayoutPanel3.Controls.Add(this.label35, 0, 20);
            this.tableLayoutPanel3.Controls.Add(this.lab_classcount1, 1, 20);
            this.tableLayoutPanel3.Controls.Add(this.lab_classcount2, 2, 20);
            this.tableLayoutPanel3.Controls.Add(this.label36, 0, 21);
            this.tableLayoutPanel3.Controls.Add(this.lab_classaverage1, 1, 21);
            this.tableLayoutPanel3.Controls.Add(this.lab_classaverage2, 2, 21);
            this.tableLayoutPanel3.Controls.Add(this.label37, 0, 22);
            this.tableLayoutPanel3.Controls.Add(this.lab_AveragePerSkill1, 1, 22);
            this.tableLayoutPanel3.Controls.Add(this.lab_AveragePerSkill2, 2, 22);
            this.tableLayoutPanel3.Dock = DockStyle.Right;
            this.tableLayoutPanel3.Location = new Point(829, 63);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new Padding(3);
            this.tableLayoutPanel3.RowCount = 24;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(440, 652);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(70, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Показатель";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new Point(0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(70, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Персонаж 1";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new Point(0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(70, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Персонаж 2";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(126, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Урон общих умений:";
            // 
            // lab_GreenDmg1
            // 
            this.lab_GreenDmg1.Anchor = AnchorStyles.Left;
            this.lab_GreenDmg1.AutoSize = true;
            this.lab_GreenDmg1.Location = new Point(0, 0);
            this.lab_GreenDmg1.Name = "lab_GreenDmg1";
            this.lab_GreenDmg1.Size = new Size(0, 13);
            this.lab_GreenDmg1.TabIndex = 4;
            this.lab_GreenDmg1.Text = "";
            // 
            // lab_GreenDmg2
            // 
            this.lab_GreenDmg2.Anchor = AnchorStyles.Left;
            this.lab_GreenDmg2.AutoSize = true;
            this.lab_GreenDmg2.Location = new Point(0, 0);
            this.lab_GreenDmg2.Name = "lab_GreenDmg2";
            this.lab_GreenDmg2.Size = new Size(0, 13);
            this.lab_GreenDmg2.TabIndex = 5;
            this.lab_GreenDmg2.Text = "";
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(133, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Число общих умений:";
            // 
            // lab_GreenCount1
            // 
            this.lab_GreenCount1.Anchor = AnchorStyles.Left;
            this.lab_GreenCount1.AutoSize = true;
            this.lab_GreenCount1.Location = new Point(0, 0);
            this.lab_GreenCount1.Name = "lab_GreenCount1";
            this.lab_GreenCount1.Size = new Size(0, 13);
            this.lab_GreenCount1.TabIndex = 7;
            this.lab_GreenCount1.Text = "";
            // 
            // lab_GreenCount2
            // 
            this.lab_GreenCount2.Anchor = AnchorStyles.Left;
            this.lab_GreenCount2.AutoSize = true;
            this.lab_GreenCount2.Location = new Point(0, 0);
            this.lab_GreenCount2.Name = "lab_GreenCount2";
            this.lab_GreenCount2.Size = new Size(0, 13);
            this.lab_GreenCount2.TabIndex = 8;
            this.lab_GreenCount2.Text = "";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(126, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "Урон своих умений:";
            // 
            // lab_SelfDmg1
            // 
            this.lab_SelfDmg1.Anchor = AnchorStyles.Left;
            this.lab_SelfDmg1.AutoSize = true;
            this.lab_SelfDmg1.Location = new Point(0, 0);
            this.lab_SelfDmg1.Name = "lab_SelfDmg1";
            this.lab_SelfDmg1.Size = new Size(0, 13);
            this.lab_SelfDmg1.TabIndex = 10;
            this.lab_SelfDmg1.Text = "";
            // 
            // lab_SelfDmg2
            // 
            this.lab_SelfDmg2.Anchor = AnchorStyles.Left;
            this.lab_SelfDmg2.AutoSize = true;
            this.lab_SelfDmg2.Location = new Point(0, 0);
            this.lab_SelfDmg2.Name = "lab_SelfDmg2";
            this.lab_SelfDmg2.Size = new Size(0, 13);
            this.lab_SelfDmg2.TabIndex = 11;
            this.lab_SelfDmg2.Text = "";
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(91, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Средний крит:";
            // 
            // lab_AverageCrit1
            // 
            this.lab_AverageCrit1.Anchor = AnchorStyles.Left;
            this.lab_AverageCrit1.AutoSize = true;
            this.lab_AverageCrit1.Location = new Point(0, 0);
            this.lab_AverageCrit1.Name = "lab_AverageCrit1";
            this.lab_AverageCrit1.Size = new Size(0, 13);
            this.lab_AverageCrit1.TabIndex = 13;
            this.lab_AverageCrit1.Text = "";
            // 
            // lab_AverageCrit2
            // 
            this.lab_AverageCrit2.Anchor = AnchorStyles.Left;
            this.lab_AverageCrit2.AutoSize = true;
            this.lab_AverageCrit2.Location = new Point(0, 0);
            this.lab_AverageCrit2.Name = "lab_AverageCrit2";
            this.lab_AverageCrit2.Size = new Size(0, 13);
            this.lab_AverageCrit2.TabIndex = 14;
            this.lab_AverageCrit2.Text = "";
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(119, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "Средняя точность:";
            // 
            // lab_AverageAcc1
            // 
            this.lab_AverageAcc1.Anchor = AnchorStyles.Left;
            this.lab_AverageAcc1.AutoSize = true;
            this.lab_AverageAcc1.Location = new Point(0, 0);
            this.lab_AverageAcc1.Name = "lab_AverageAcc1";
            this.lab_AverageAcc1.Size = new Size(0, 13);
            this.lab_AverageAcc1.TabIndex = 16;
            this.lab_AverageAcc1.Text = "";
            // 
            // lab_AverageAcc2
            // 
            this.lab_AverageAcc2.Anchor = AnchorStyles.Left;
            this.lab_AverageAcc2.AutoSize = true;
            this.lab_AverageAcc2.Location = new Point(0, 0);
            this.lab_AverageAcc2.Name = "lab_AverageAcc2";
            this.lab_AverageAcc2.Size = new Size(0, 13);
            this.lab_AverageAcc2.TabIndex = 17;
            this.lab_AverageAcc2.Text = "";
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(154, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Средняя эффективность:";
            // 
            // lab_AverageEff1
            // 
            this.lab_AverageEff1.Anchor = AnchorStyles.Left;
            this.lab_AverageEff1.AutoSize = true;
            this.lab_AverageEff1.Location = new Point(0, 0);
            this.lab_AverageEff1.Name = "lab_AverageEff1";
            this.lab_AverageEff1.Size = new Size(0, 13);
            this.lab_AverageEff1.TabIndex = 19;
            this.lab_AverageEff1.Text = "";
            // 
            // lab_AverageEff2
            // 
            this.lab_AverageEff2.Anchor = AnchorStyles.Left;
            this.lab_AverageEff2.AutoSize = true;
            this.lab_AverageEff2.Location = new Point(0, 0);
            this.lab_AverageEff2.Name = "lab_AverageEff2";
            this.lab_AverageEff2.Size = new Size(0, 13);
            this.lab_AverageEff2.TabIndex = 20;
            this.lab_AverageEff2.Text = "";
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(105, 13);
            this.label22.TabIndex = 21;
            this.label22.Text = "Средняя защита:";
            // 
            // lab_AverageDef1
            // 
            this.lab_AverageDef1.Anchor = AnchorStyles.Left;
            this.lab_AverageDef1.AutoSize = true;
            this.lab_AverageDef1.Location = new Point(0, 0);
            this.lab_AverageDef1.Name = "lab_AverageDef1";
            this.lab_AverageDef1.Size = new Size(0, 13);
            this.lab_AverageDef1.TabIndex = 22;
            this.lab_AverageDef1.Text = "";
            // 
            // lab_AverageDef2
            // 
            this.lab_AverageDef2.Anchor = AnchorStyles.Left;
            this.lab_AverageDef2.AutoSize = true;
            this.lab_AverageDef2.Location = new Point(0, 0);
            this.lab_AverageDef2.Name = "lab_AverageDef2";
            this.lab_AverageDef2.Size = new Size(0, 13);
            this.lab_AverageDef2.TabIndex = 23;
            this.lab_AverageDef2.Text = "";
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.Left;
            this.label23.AutoSize = true;
            this.label23.Location = new Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(105, 13);
            this.label23.TabIndex = 24;
            this.label23.Text = "Получено урона:";
            // 
            // lab_GetDmg1
            // 
            this.lab_GetDmg1.Anchor = AnchorStyles.Left;
            this.lab_GetDmg1.AutoSize = true;
            this.lab_GetDmg1.Location = new Point(0, 0);
            this.lab_GetDmg1.Name = "lab_GetDmg1";
            this.lab_GetDmg1.Size = new Size(0, 13);
            this.lab_GetDmg1.TabIndex = 25;
            this.lab_GetDmg1.Text = "";
            // 
            // lab_GetDmg2
            // 
            this.lab_GetDmg2.Anchor = AnchorStyles.Left;
            this.lab_GetDmg2.AutoSize = true;
            this.lab_GetDmg2.Location = new Point(0, 0);
            this.lab_GetDmg2.Name = "lab_GetDmg2";
            this.lab_GetDmg2.Size = new Size(0, 13);
            this.lab_GetDmg2.TabIndex = 26;
            this.lab_GetDmg2.Text = "";
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(56, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "Смертей:";
            // 
            // lab_Deaths1
            // 
            this.lab_Deaths1.Anchor = AnchorStyles.Left;
            this.lab_Deaths1.AutoSize = true;
            this.lab_Deaths1.Location = new Point(0, 0);
            this.lab_Deaths1.Name = "lab_Deaths1";
            this.lab_Deaths1.Size = new Size(0, 13);
            this.lab_Deaths1.TabIndex = 28;
            this.lab_Deaths1.Text = "";
            // 
            // lab_Deaths2
            // 
            this.lab_Deaths2.Anchor = AnchorStyles.Left;
            this.lab_Deaths2.AutoSize = true;
            this.lab_Deaths2.Location = new Point(0, 0);
            this.lab_Deaths2.Name = "lab_Deaths2";
            this.lab_Deaths2.Size = new Size(0, 13);
            this.lab_Deaths2.TabIndex = 29;
            this.lab_Deaths2.Text = "";
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.Location = new Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(49, 13);
            this.label25.TabIndex = 30;
            this.label25.Text = "Боевые:";
            // 
            // lab_encounter1
            // 
            this.lab_encounter1.Anchor = AnchorStyles.Left;
            this.lab_encounter1.AutoSize = true;
            this.lab_encounter1.Location = new Point(0, 0);
            this.lab_encounter1.Name = "lab_encounter1";
            this.lab_encounter1.Size = new Size(0, 13);
            this.lab_encounter1.TabIndex = 31;
            this.lab_encounter1.Text = "";
            // 
            // lab_encounter2
            // 
            this.lab_encounter2.Anchor = AnchorStyles.Left;
            this.lab_encounter2.AutoSize = true;
            this.lab_encounter2.Location = new Point(0, 0);
            this.lab_encounter2.Name = "lab_encounter2";
            this.lab_encounter2.Size = new Size(0, 13);
            this.lab_encounter2.TabIndex = 32;
            this.lab_encounter2.Text = "";
            // 
            // label26
            // 
            this.label26.Anchor = AnchorStyles.Left;
            this.label26.AutoSize = true;
            this.label26.Location = new Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(70, 13);
            this.label26.TabIndex = 33;
            this.label26.Text = "Свободные:";
            // 
            // lab_atwill1
            // 
            this.lab_atwill1.Anchor = AnchorStyles.Left;
            this.lab_atwill1.AutoSize = true;
            this.lab_atwill1.Location = new Point(0, 0);
            this.lab_atwill1.Name = "lab_atwill1";
            this.lab_atwill1.Size = new Size(0, 13);
            this.lab_atwill1.TabIndex = 34;
            this.lab_atwill1.Text = "";
            // 
            // lab_atwill2
            // 
            this.lab_atwill2.Anchor = AnchorStyles.Left;
            this.lab_atwill2.AutoSize = true;
            this.lab_atwill2.Location = new Point(0, 0);
            this.lab_atwill2.Name = "lab_atwill2";
            this.lab_atwill2.Size = new Size(0, 13);
            this.lab_atwill2.TabIndex = 35;
            this.lab_atwill2.Text = "";
            // 
            // label27
            // 
            this.label27.Anchor = AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Location = new Point(0, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(77, 13);
            this.label27.TabIndex = 36;
            this.label27.Text = "Ежедневные:";
            // 
            // lab_daily1
            // 
            this.lab_daily1.Anchor = AnchorStyles.Left;
            this.lab_daily1.AutoSize = true;
            this.lab_daily1.Location = new Point(0, 0);
            this.lab_daily1.Name = "lab_daily1";
            this.lab_daily1.Size = new Size(0, 13);
            this.lab_daily1.TabIndex = 37;
            this.lab_daily1.Text = "";
            // 
            // lab_daily2
            // 
            this.lab_daily2.Anchor = AnchorStyles.Left;
            this.lab_daily2.AutoSize = true;
            this.lab_daily2.Location = new Point(0, 0);
            this.lab_daily2.Name = "lab_daily2";
            this.lab_daily2.Size = new Size(0, 13);
            this.lab_daily2.TabIndex = 38;
            this.lab_daily2.Text = "";
            // 
            // label28
            // 
            this.label28.Anchor = AnchorStyles.Left;
            this.label28.AutoSize = true;
            this.label28.Location = new Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(91, 13);
            this.label28.TabIndex = 39;
            this.label28.Text = "Боевые: число";
            // 
            // lab_encounter1_с
            // 
            this.lab_encounter1_с.Anchor = AnchorStyles.Left;
            this.lab_encounter1_с.AutoSize = true;
            this.lab_encounter1_с.Location = new Point(0, 0);
            this.lab_encounter1_с.Name = "lab_encounter1_с";
            this.lab_encounter1_с.Size = new Size(0, 13);
            this.lab_encounter1_с.TabIndex = 40;
            this.lab_encounter1_с.Text = "";
            // 
            // lab_encounter2_c
            // 
            this.lab_encounter2_c.Anchor = AnchorStyles.Left;
            this.lab_encounter2_c.AutoSize = true;
            this.lab_encounter2_c.Location = new Point(0, 0);
            this.lab_encounter2_c.Name = "lab_encounter2_c";
            this.lab_encounter2_c.Size = new Size(0, 13);
            this.lab_encounter2_c.TabIndex = 41;
            this.lab_encounter2_c.Text = "";
            // 
            // label29
            // 
            this.label29.Anchor = AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Size = new Size(112, 13);
            this.label29.TabIndex = 42;
            this.label29.Text = "Свободные: число";
            // 
            // lab_atwill1_с
            // 
            this.lab_atwill1_с.Anchor = AnchorStyles.Left;
            this.lab_atwill1_с.AutoSize = true;
            this.lab_atwill1_с.Location = new Point(0, 0);
            this.lab_atwill1_с.Name = "lab_atwill1_с";
            this.lab_atwill1_с.Size = new Size(0, 13);
            this.lab_atwill1_с.TabIndex = 43;
            this.lab_atwill1_с.Text = "";
            // 
            // lab_atwill2_c
            // 
            this.lab_atwill2_c.Anchor = AnchorStyles.Left;
            this.lab_atwill2_c.AutoSize = true;
            this.lab_atwill2_c.Location = new Point(0, 0);
            this.lab_atwill2_c.Name = "lab_atwill2_c";
            this.lab_atwill2_c.Size = new Size(0, 13);
            this.lab_atwill2_c.TabIndex = 44;
            this.lab_atwill2_c.Text = "";
            // 
            // label30
            // 
            this.label30.Anchor = AnchorStyles.Left;
            this.label30.AutoSize = true;
            this.label30.Location = new Point(0, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(119, 13);
            this.label30.TabIndex = 45;
            this.label30.Text = "Ежедневные: число";
            // 
            // lab_daily1_с
            // 
            this.lab_daily1_с.Anchor = AnchorStyles.Left;
            this.lab_daily1_с.AutoSize = true;
            this.lab_daily1_с.Location = new Point(0, 0);
            this.lab_daily1_с.Name = "lab_daily1_с";
            this.lab_daily1_с.Size = new Size(0, 13);
            this.lab_daily1_с.TabIndex = 46;
            this.lab_daily1_с.Text = "";
            // 
            // lab_daily2_c
            // 
            this.lab_daily2_c.Anchor = AnchorStyles.Left;
            this.lab_daily2_c.AutoSize = true;
            this.lab_daily2_c.Location = new Point(0, 0);
            this.lab_daily2_c.Name = "lab_daily2_c";
            this.lab_daily2_c.Size = new Size(0, 13);
            this.lab_daily2_c.TabIndex = 47;
            this.lab_daily2_c.Text = "";
            // 
            // label31
            // 
            this.label31.Anchor = AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new Size(105, 13);
            this.label31.TabIndex = 48;
            this.label31.Text = "Боевые: среднее";
            // 
            // lab_encounter1_avr
            // 
            this.lab_encounter1_avr.Anchor = AnchorStyles.Left;
            this.lab_encounter1_avr.AutoSize = true;
            this.lab_encounter1_avr.Location = new Point(0, 0);
            this.lab_encounter1_avr.Name = "lab_encounter1_avr";
            this.lab_encounter1_avr.Size = new Size(0, 13);
            this.lab_encounter1_avr.TabIndex = 49;
            this.lab_encounter1_avr.Text = "";
            // 
            // lab_encounter2_avr
            // 
            this.lab_encounter2_avr.Anchor = AnchorStyles.Left;
            this.lab_encounter2_avr.AutoSize = true;
            this.lab_encounter2_avr.Location = new Point(0, 0);
            this.lab_encounter2_avr.Name = "lab_encounter2_avr";
            this.lab_encounter2_avr.Size = new Size(0, 13);
            this.lab_encounter2_avr.TabIndex = 50;
            this.lab_encounter2_avr.Text = "";
            // 
            // label32
            // 
            this.label32.Anchor = AnchorStyles.Left;
            this.label32.AutoSize = true;
            this.label32.Location = new Point(0, 0);
            this.label32.Name = "label32";
            this.label32.Size = new Size(126, 13);
            this.label32.TabIndex = 51;
            this.label32.Text = "Свободные: среднее";
            // 
            // lab_atwill1_avr
            // 
            this.lab_atwill1_avr.Anchor = AnchorStyles.Left;
            this.lab_atwill1_avr.AutoSize = true;
            this.lab_atwill1_avr.Location = new Point(0, 0);
            this.lab_atwill1_avr.Name = "lab_atwill1_avr";
            this.lab_atwill1_avr.Size = new Size(0, 13);
            this.lab_atwill1_avr.TabIndex = 52;
            this.lab_atwill1_avr.Text = "";
            // 
            // lab_atwill2_avr
            // 
            this.lab_atwill2_avr.Anchor = AnchorStyles.Left;
            this.lab_atwill2_avr.AutoSize = true;
            this.lab_atwill2_avr.Location = new Point(0, 0);
            this.lab_atwill2_avr.Name = "lab_atwill2_avr";
            this.lab_atwill2_avr.Size = new Size(0, 13);
            this.lab_atwill2_avr.TabIndex = 53;
            this.lab_atwill2_avr.Text = "";
            // 
            // label33
            // 
            this.label33.Anchor = AnchorStyles.Left;
            this.label33.AutoSize = true;
            this.label33.Location = new Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new Size(133, 13);
            this.label33.TabIndex = 54;
            this.label33.Text = "Ежедневные: среднее";
            // 
            // lab_daily1_avr
            // 
            this.lab_daily1_avr.Anchor = AnchorStyles.Left;
            this.lab_daily1_avr.AutoSize = true;
            this.lab_daily1_avr.Location = new Point(0, 0);
            this.lab_daily1_avr.Name = "lab_daily1_avr";
            this.lab_daily1_avr.Size = new Size(0, 13);
            this.lab_daily1_avr.TabIndex = 55;
            this.lab_daily1_avr.Text = "";
            // 
            // lab_daily2_avr
            // 
            this.lab_daily2_avr.Anchor = AnchorStyles.Left;
            this.lab_daily2_avr.AutoSize = true;
            this.lab_daily2_avr.Location = new Point(0, 0);
            this.lab_daily2_avr.Name = "lab_daily2_avr";
            this.lab_daily2_avr.Size = new Size(0, 13);
            this.lab_daily2_avr.TabIndex = 56;
            this.lab_daily2_avr.Text = "";
            // 
            // label34
            // 
            this.label34.Anchor = AnchorStyles.Left;
            this.label34.AutoSize = true;
            this.label34.Location = new Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new Size(112, 13);
            this.label34.TabIndex = 57;
            this.label34.Text = "Классовые: сумма";
            // 
            // lab_classsum1
            // 
            this.lab_classsum1.Anchor = AnchorStyles.Left;
            this.lab_classsum1.AutoSize = true;
            this.lab_classsum1.Location = new Point(0, 0);
            this.lab_classsum1.Name = "lab_classsum1";
            this.lab_classsum1.Size = new Size(0, 13);
            this.lab_classsum1.TabIndex = 58;
            this.lab_classsum1.Text = "";
            // 
            // lab_classsum2
            // 
            this.lab_classsum2.Anchor = AnchorStyles.Left;
            this.lab_classsum2.AutoSize = true;
            this.lab_classsum2.Location = new Point(0, 0);
            this.lab_classsum2.Name = "lab_classsum2";
            this.lab_classsum2.Size = new Size(0, 13);
            this.lab_classsum2.TabIndex = 59;
            this.lab_classsum2.Text = "";
            // 
            // label35
            // 
            this.label35.Anchor = AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.Location = new Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new Size(112, 13);
            this.label35.TabIndex = 60;
            this.label35.Text = "Классовые: число";
            // 
            // lab_classcount1
            // 
            this.lab_classcount1.Anchor = AnchorStyles.Left;
            this.lab_classcount1.AutoSize = true;
            this.lab_classcount1.Location = new Point(0, 0);
            this.lab_classcount1.Name = "lab_classcount1";
            this.lab_classcount1.Size = new Size(0, 13);
            this.lab_classcount1.TabIndex = 61;
            this.lab_classcount1.Text = "";
            // 
            // lab_classcount2
            // 
            this.lab_classcount2.Anchor = AnchorStyles.Left;
            this.lab_classcount2.AutoSize = true;
            this.lab_classcount2.Location = new Point(0, 0);
            this.lab_classcount2.Name = "lab_classcount2";
            this.lab_classcount2.Size = new Size(0, 13);
            this.lab_classcount2.TabIndex = 62;
            this.lab_classcount2.Text = "";
            // 
            // label36
            // 
            this.label36.Anchor = AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.Location = new Point(0, 0);
            this.label36.Name = "label36";
            this.label36.Size = new Size(126, 13);
            this.label36.TabIndex = 63;
            this.label36.Text = "Классовые: среднее";
            // 
            // lab_classaverage1
            // 
            this.lab_classaverage1.Anchor = AnchorStyles.Left;
            this.lab_classaverage1.AutoSize = true;
            this.lab_classaverage1.Location = new Point(0, 0);
            this.lab_classaverage1.Name = "lab_classaverage1";
            this.lab_classaverage1.Size = new Size(0, 13);
            this.lab_classaverage1.TabIndex = 64;
            this.lab_classaverage1.Text = "";
            // 
            // lab_classaverage2
            // 
            this.lab_classaverage2.Anchor = AnchorStyles.Left;
            this.lab_classaverage2.AutoSize = true;
            this.lab_classaverage2.Location = new Point(0, 0);
            this.lab_classaverage2.Name = "lab_classaverage2";
            this.lab_classaverage2.Size = new Size(0, 13);
            this.lab_classaverage2.TabIndex = 65;
            this.lab_classaverage2.Text = "";
            // 
            // label37
            // 
            this.label37.Anchor = AnchorStyles.Left;
            this.label37.AutoSize = true;
            this.label37.Location = new Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Size = new Size(126, 13);
            this.label37.TabIndex = 66;
            this.label37.Text = "Среднее на умение:";
            // 
            // lab_AveragePerSkill1
            // 
            this.lab_AveragePerSkill1.Anchor = AnchorStyles.Left;
            this.lab_AveragePerSkill1.AutoSize = true;
            this.lab_AveragePerSkill1.Location = new Point(0, 0);
            this.lab_AveragePerSkill1.Name = "lab_AveragePerSkill1";
            this.lab_AveragePerSkill1.Size = new Size(0, 13);
            this.lab_AveragePerSkill1.TabIndex = 67;
            this.lab_AveragePerSkill1.Text = "";
            // 
            // lab_AveragePerSkill2
            // 
            this.lab_AveragePerSkill2.Anchor = AnchorStyles.Left;
            this.lab_AveragePerSkill2.AutoSize = true;
            this.lab_AveragePerSkill2.Location = new Point(0, 0);
            this.lab_AveragePerSkill2.Name = "lab_AveragePerSkill2";
            this.lab_AveragePerSkill2.Size = new Size(0, 13);
            this.lab_AveragePerSkill2.TabIndex = 68;
            this.lab_AveragePerSkill2.Text = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.shLabel1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.shLabel2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.exDataGridView3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.exDataGridView9, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.chart11, 0, 2);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 63);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 55F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 45F));
            this.tableLayoutPanel4.SetColumnSpan(this.chart11, 2);
            this.tableLayoutPanel4.Size = new Size(826, 652);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // shLabel1
            // 
            this.shLabel1.Anchor = AnchorStyles.Left;
            this.shLabel1.AutoSize = true;
            this.shLabel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.shLabel1.Location = new Point(0, 0);
            this.shLabel1.Margin = new Padding(3, 4, 3, 4);
            this.shLabel1.Name = "shLabel1";
            this.shLabel1.Size = new Size(0, 20);
            this.shLabel1.Softness = 1F;
            this.shLabel1.TabIndex = 0;
            this.shLabel1.Text = "";
            // 
            // shLabel2
            // 
            this.shLabel2.Anchor = AnchorStyles.Left;
            this.shLabel2.AutoSize = true;
            this.shLabel2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.shLabel2.Location = new Point(0, 0);
            this.shLabel2.Margin = new Padding(3, 4, 3, 4);
            this.shLabel2.Name = "shLabel2";
            this.shLabel2.Size = new Size(0, 20);
            this.shLabel2.Softness = 1F;
            this.shLabel2.TabIndex = 1;
            this.shLabel2.Text = "";
            // 
            // exDataGridView3
            // 
            this.exDataGridView3.AllowUserToAddRows = false;
            this.exDataGridView3.AllowUserToDeleteRows = false;
            this.exDataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView3.Dock = DockStyle.Fill;
            this.exDataGridView3.Location = new Point(3, 3);
            this.exDataGridView3.Name = "exDataGridView3";
            this.exDataGridView3.ReadOnly = true;
            this.exDataGridView3.Size = new Size(407, 340);
            this.exDataGridView3.TabIndex = 2;
            // 
            // exDataGridView9
            // 
            this.exDataGridView9.AllowUserToAddRows = false;
            this.exDataGridView9.AllowUserToDeleteRows = false;
            this.exDataGridView9.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView9.Dock = DockStyle.Fill;
            this.exDataGridView9.Location = new Point(3, 3);
            this.exDataGridView9.Visible = false;
            this.exDataGridView9.Name = "exDataGridView9";
            this.exDataGridView9.ReadOnly = true;
            this.exDataGridView9.Size = new Size(407, 340);
            this.exDataGridView9.TabIndex = 3;
            // 
            // chart11
            // 
            this.chart11.ChartAreas.Add(chartArea6);
            this.chart11.Dock = DockStyle.Fill;
            this.chart11.Location = new Point(3, 3);
            this.chart11.Name = "chart11";
            series6.ChartType = SeriesChartType.Column;
            series6.IsValueShownAsLabel = true;
            this.chart11.Series.Add(series6);
            this.chart11.Size = new Size(820, 260);
            this.chart11.TabIndex = 4;
            title6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title6.Text = "Умения";
            this.chart11.Titles.Add(title6);
            this.chart11.MouseMove += new MouseEventHandler(this.chart11_MouseMove);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.splitContainer3);
            this.tabPage6.Controls.Add(this.panel1);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(1272, 718);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Цели";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1266, 32);
            this.panel1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new Point(3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "Обновить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.Location = new Point(3, 35);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.exDataGridView5);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer3.Size = new Size(1266, 680);
            this.splitContainer3.SplitterDistance = 620;
            this.splitContainer3.TabIndex = 0;
            // 
            // exDataGridView5
            // 
            this.exDataGridView5.AllowUserToAddRows = false;
            this.exDataGridView5.AllowUserToDeleteRows = false;
            this.exDataGridView5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView5.Dock = DockStyle.Fill;
            this.exDataGridView5.Location = new Point(0, 0);
            this.exDataGridView5.MultiSelect = false;
            this.exDataGridView5.Name = "exDataGridView5";
            this.exDataGridView5.ReadOnly = true;
            this.exDataGridView5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.exDataGridView5.Size = new Size(620, 680);
            this.exDataGridView5.TabIndex = 0;
            this.exDataGridView5.CellClick += new DataGridViewCellEventHandler(this.ExDataGridView5_CellClick);
            this.exDataGridView5.CellPainting += new DataGridViewCellPaintingEventHandler(this.exDataGridView5_CellPainting);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = DockStyle.Fill;
            this.splitContainer5.Location = new Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.exDataGridView6);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.exDataGridView7);
            this.splitContainer5.Size = new Size(642, 680);
            this.splitContainer5.SplitterDistance = 340;
            this.splitContainer5.TabIndex = 0;
            // 
            // exDataGridView6
            // 
            this.exDataGridView6.AllowUserToAddRows = false;
            this.exDataGridView6.AllowUserToDeleteRows = false;
            this.exDataGridView6.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView6.Dock = DockStyle.Fill;
            this.exDataGridView6.Location = new Point(0, 0);
            this.exDataGridView6.Name = "exDataGridView6";
            this.exDataGridView6.ReadOnly = true;
            this.exDataGridView6.Size = new Size(642, 340);
            this.exDataGridView6.TabIndex = 0;
            this.exDataGridView6.CellClick += new DataGridViewCellEventHandler(this.ExDataGridView6_CellClick);
            // 
            // exDataGridView7
            // 
            this.exDataGridView7.AllowUserToAddRows = false;
            this.exDataGridView7.AllowUserToDeleteRows = false;
            this.exDataGridView7.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView7.Dock = DockStyle.Fill;
            this.exDataGridView7.Location = new Point(0, 0);
            this.exDataGridView7.Name = "exDataGridView7";
            this.exDataGridView7.ReadOnly = true;
            this.exDataGridView7.Size = new Size(642, 336);
            this.exDataGridView7.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tableLayoutPanel5);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(1272, 718);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Лечение";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.chart8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.exDataGridView8, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.exDataGridView10, 1, 1);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel5.SetColumnSpan(this.chart8, 2);
            this.tableLayoutPanel5.Size = new Size(1266, 712);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // chart8
            // 
            this.chart8.ChartAreas.Add(chartArea7);
            this.chart8.Legends.Add(legend4);
            this.chart8.Dock = DockStyle.Fill;
            this.chart8.Location = new Point(3, 3);
            this.chart8.Name = "chart8";
            series7.ChartType = SeriesChartType.Column;
            series7.IsValueShownAsLabel = true;
            series7.Legend = "Legend1";
            this.chart8.Series.Add(series7);
            this.chart8.Size = new Size(1260, 350);
            this.chart8.TabIndex = 0;
            title7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title7.Text = "Лечение";
            this.chart8.Titles.Add(title7);
            // 
            // exDataGridView8
            // 
            this.exDataGridView8.AllowUserToAddRows = false;
            this.exDataGridView8.AllowUserToDeleteRows = false;
            this.exDataGridView8.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView8.Dock = DockStyle.Fill;
            this.exDataGridView8.Location = new Point(3, 359);
            this.exDataGridView8.Name = "exDataGridView8";
            this.exDataGridView8.ReadOnly = true;
            this.exDataGridView8.Size = new Size(627, 350);
            this.exDataGridView8.TabIndex = 1;
            this.exDataGridView8.CellClick += new DataGridViewCellEventHandler(this.exDataGridView8_CellClick);
            // 
            // exDataGridView10
            // 
            this.exDataGridView10.AllowUserToAddRows = false;
            this.exDataGridView10.AllowUserToDeleteRows = false;
            this.exDataGridView10.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView10.Dock = DockStyle.Fill;
            this.exDataGridView10.Location = new Point(636, 359);
            this.exDataGridView10.Name = "exDataGridView10";
            this.exDataGridView10.ReadOnly = true;
            this.exDataGridView10.Size = new Size(627, 350);
            this.exDataGridView10.TabIndex = 2;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.exDataGridView11);
            this.tabPage8.Location = new Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(1272, 718);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Входящий урон";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // exDataGridView11
            // 
            this.exDataGridView11.AllowUserToAddRows = false;
            this.exDataGridView11.AllowUserToDeleteRows = false;
            this.exDataGridView11.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridView11.Dock = DockStyle.Fill;
            this.exDataGridView11.Location = new Point(3, 3);
            this.exDataGridView11.Name = "exDataGridView11";
            this.exDataGridView11.ReadOnly = true;
            this.exDataGridView11.Size = new Size(1266, 712);
            this.exDataGridView11.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.textBox2);
            this.tabPage9.Controls.Add(this.button7);
            this.tabPage9.Location = new Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new Size(1272, 718);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "История смертей";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = SystemColors.Window;
            this.textBox2.Dock = DockStyle.Fill;
            this.textBox2.Location = new Point(3, 33);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new Size(1266, 682);
            this.textBox2.TabIndex = 1;
            this.textBox2.WordWrap = true;
            // 
            // button7
            // 
            this.button7.Dock = DockStyle.Top;
            this.button7.Location = new Point(3, 3);
            this.button7.Name = "button7";
            this.button7.Size = new Size(1266, 30);
            this.button7.TabIndex = 0;
            this.button7.Text = "Построить историю";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.chart3);
            this.tabPage10.Location = new Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new Padding(3);
            this.tabPage10.Size = new Size(1272, 718);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Защита";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chart3
            // 
            this.chart3.ChartAreas.Add(chartArea8);
            this.chart3.Legends.Add(legend5);
            this.chart3.Dock = DockStyle.Fill;
            this.chart3.Location = new Point(3, 3);
            this.chart3.Name = "chart3";
            series8.ChartType = SeriesChartType.Column;
            series8.IsValueShownAsLabel = true;
            series8.Legend = "Legend1";
            this.chart3.Series.Add(series8);
            this.chart3.Size = new Size(1266, 712);
            this.chart3.TabIndex = 0;
            title8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title8.Text = "Защита";
            this.chart3.Titles.Add(title8);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.chart4);
            this.tabPage11.Location = new Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new Padding(3);
            this.tabPage11.Size = new Size(1272, 718);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Эффективность урона";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // chart4
            // 
            this.chart4.ChartAreas.Add(chartArea9);
            this.chart4.Legends.Add(legend6);
            this.chart4.Dock = DockStyle.Fill;
            this.chart4.Location = new Point(3, 3);
            this.chart4.Name = "chart4";
            series9.ChartType = SeriesChartType.Column;
            series9.IsValueShownAsLabel = true;
            series9.Legend = "Legend1";
            this.chart4.Series.Add(series9);
            this.chart4.Size = new Size(1266, 712);
            this.chart4.TabIndex = 0;
            title9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title9.Text = "Эффективность урона";
            this.chart4.Titles.Add(title9);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.chart7);
            this.tabPage12.Location = new Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new Padding(3);
            this.tabPage12.Size = new Size(1272, 718);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "Убийства";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // chart7
            // 
            this.chart7.ChartAreas.Add(chartArea10);
            this.chart7.Legends.Add(legend7);
            this.chart7.Dock = DockStyle.Fill;
            this.chart7.Location = new Point(3, 3);
            this.chart7.Name = "chart7";
            series10.ChartType = SeriesChartType.Column;
            series10.IsValueShownAsLabel = true;
            series10.Legend = "Legend1";
            this.chart7.Series.Add(series10);
            this.chart7.Size = new Size(1266, 712);
            this.chart7.TabIndex = 0;
            title10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title10.Text = "Убийства";
            this.chart7.Titles.Add(title10);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.chart6);
            this.tabPage13.Location = new Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new Padding(3);
            this.tabPage13.Size = new Size(1272, 718);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "Полученный урон";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // chart6
            // 
            this.chart6.ChartAreas.Add(chartArea11);
            this.chart6.Legends.Add(legend8);
            this.chart6.Dock = DockStyle.Fill;
            this.chart6.Location = new Point(3, 3);
            this.chart6.Name = "chart6";
            series11.ChartType = SeriesChartType.Column;
            series11.IsValueShownAsLabel = true;
            series11.Legend = "Legend1";
            this.chart6.Series.Add(series11);
            this.chart6.Size = new Size(1266, 712);
            this.chart6.TabIndex = 0;
            title11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title11.Text = "Полученный урон";
            this.chart6.Titles.Add(title11);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.chart5);
            this.tabPage14.Location = new Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new Padding(3);
            this.tabPage14.Size = new Size(1272, 718);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "Активность";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // chart5
            // 
            this.chart5.ChartAreas.Add(chartArea12);
            this.chart5.Legends.Add(legend9);
            this.chart5.Dock = DockStyle.Fill;
            this.chart5.Location = new Point(3, 3);
            this.chart5.Name = "chart5";
            series12.ChartType = SeriesChartType.Column;
            series12.IsValueShownAsLabel = true;
            series12.Legend = "Legend1";
            this.chart5.Series.Add(series12);
            this.chart5.Size = new Size(1266, 712);
            this.chart5.TabIndex = 0;
            title12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            title12.Text = "Активность";
            this.chart5.Titles.Add(title12);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1160, 740);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(800, 500);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NCLA";
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new KeyEventHandler(this.MainForm_KeyUp);
            ((ISupportInitialize)(this.exDataGridView1)).EndInit();
            ((ISupportInitialize)(this.chart9)).EndInit();
            ((ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((ISupportInitialize)(this.chart12)).EndInit();
            ((ISupportInitialize)(this.chart13)).EndInit();
            ((ISupportInitialize)(this.chart1)).EndInit();
            ((ISupportInitialize)(this.exDataGridView2)).EndInit();
            ((ISupportInitialize)(this.chart2)).EndInit();
            ((ISupportInitialize)(this.exDataGridView4)).EndInit();
            ((ISupportInitialize)(this.exDataGridView3)).EndInit();
            ((ISupportInitialize)(this.exDataGridView9)).EndInit();
            ((ISupportInitialize)(this.chart11)).EndInit();
            ((ISupportInitialize)(this.exDataGridView5)).EndInit();
            ((ISupportInitialize)(this.exDataGridView6)).EndInit();
            ((ISupportInitialize)(this.exDataGridView7)).EndInit();
            ((ISupportInitialize)(this.chart8)).EndInit();
            ((ISupportInitialize)(this.exDataGridView8)).EndInit();
            ((ISupportInitialize)(this.exDataGridView10)).EndInit();
            ((ISupportInitialize)(this.exDataGridView11)).EndInit();
            ((ISupportInitialize)(this.chart3)).EndInit();
            ((ISupportInitialize)(this.chart4)).EndInit();
            ((ISupportInitialize)(this.chart7)).EndInit();
            ((ISupportInitialize)(this.chart6)).EndInit();
            ((ISupportInitialize)(this.chart5)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem файлToolStripMenuItem;
        private ToolStripMenuItem открытьToolStripMenuItem;
        private ToolStripMenuItem чтениеНовыхФайловToolStripMenuItem;
        private ToolStripMenuItem параметрыToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem выходToolStripMenuItem;
        private ToolStripMenuItem видToolStripMenuItem;
        private ToolStripMenuItem отображатьДескрипторыToolStripMenuItem;
        private ToolStripMenuItem включитьДопСтильToolStripMenuItem;
        private ToolStripMenuItem отображатьНеИгроковToolStripMenuItem;
        private ToolStripMenuItem включитьОверлейToolStripMenuItem;
        private ToolStripMenuItem консольСообщенийToolStripMenuItem;
        private ToolStripMenuItem поддержатьПроектToolStripMenuItem;
        private ToolStripMenuItem pAYPALToolStripMenuItem;
        private ToolStripMenuItem yANDEXMONEYToolStripMenuItem;
        private ToolStripMenuItem оПрограммеToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem выбратьToolStripMenuItem;
        private ToolStripMenuItem исключитьЗначениеToolStripMenuItem;
        private ToolStripMenuItem сбросToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private Label label3;
        private ComboBox comboBox3;
        private Label label4;
        private ComboBox comboBox4;
        private CheckBox checkBox2;
        private Button button3;
        private Button buttonReset;
        private Label label5;
        private TextBox textBox1;
        private Label label39;
        private Label label41;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private ExDataGridView exDataGridView1;
        private Chart chart9;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label6;
        private NumericUpDown numericUpDown1;
        private Button button4;
        private Button button5;
        private Button button6;
        private TableLayoutPanel tableLayoutPanel1;
        private Chart chart12;
        private Chart chart13;
        private HScrollBar hScrollBar1;
        private TableLayoutPanel tableLayoutPanel2;
        private Chart chart1;
        private ExDataGridView exDataGridView2;
        private Chart chart2;
        private ExDataGridView exDataGridView4;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label7;
        private ComboBox comboBox2;
        private Label label8;
        private DateTimePicker dateTimePicker3;
        private Label label9;
        private DateTimePicker dateTimePicker4;
        private Label label10;
        private ComboBox comboBox1;
        private Label label11;
        private DateTimePicker dateTimePicker5;
        private Label label12;
        private DateTimePicker dateTimePicker6;
        private Button button1;
        private TableLayoutPanel tableLayoutPanel4;
        private ShLabel shLabel1;
        private ShLabel shLabel2;
        private ExDataGridView exDataGridView3;
        private ExDataGridView exDataGridView9;
        private Chart chart11;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label lab_GreenDmg1;
        private Label lab_GreenDmg2;
        private Label label17;
        private Label lab_GreenCount1;
        private Label lab_GreenCount2;
        private Label label18;
        private Label lab_SelfDmg1;
        private Label lab_SelfDmg2;
        private Label label19;
        private Label lab_AverageCrit1;
        private Label lab_AverageCrit2;
        private Label label20;
        private Label lab_AverageAcc1;
        private Label lab_AverageAcc2;
        private Label label21;
        private Label lab_AverageEff1;
        private Label lab_AverageEff2;
        private Label label22;
        private Label lab_AverageDef1;
        private Label lab_AverageDef2;
        private Label label23;
        private Label lab_GetDmg1;
        private Label lab_GetDmg2;
        private Label label24;
        private Label lab_Deaths1;
        private Label lab_Deaths2;
        private Label label25;
        private Label lab_encounter1;
        private Label lab_encounter2;
        private Label label26;
        private Label lab_atwill1;
        private Label lab_atwill2;
        private Label label27;
        private Label lab_daily1;
        private Label lab_daily2;
        private Label label28;
        private Label lab_encounter1_с;
        private Label lab_encounter2_c;
        private Label label29;
        private Label lab_atwill1_с;
        private Label lab_atwill2_c;
        private Label label30;
        private Label lab_daily1_с;
        private Label lab_daily2_c;
        private Label label31;
        private Label lab_encounter1_avr;
        private Label lab_encounter2_avr;
        private Label label32;
        private Label lab_atwill1_avr;
        private Label lab_atwill2_avr;
        private Label label33;
        private Label lab_daily1_avr;
        private Label lab_daily2_avr;
        private Label label34;
        private Label lab_classsum1;
        private Label lab_classsum2;
        private Label label35;
        private Label lab_classcount1;
        private Label lab_classcount2;
        private Label label36;
        private Label lab_classaverage1;
        private Label lab_classaverage2;
        private Label label37;
        private Label lab_AveragePerSkill1;
        private Label lab_AveragePerSkill2;
        private Panel panel1;
        private Button button2;
        private SplitContainer splitContainer3;
        private ExDataGridView exDataGridView5;
        private SplitContainer splitContainer5;
        private ExDataGridView exDataGridView6;
        private ExDataGridView exDataGridView7;
        private TableLayoutPanel tableLayoutPanel5;
        private Chart chart8;
        private ExDataGridView exDataGridView8;
        private ExDataGridView exDataGridView10;
        private ExDataGridView exDataGridView11;
        private Button button7;
        private TextBox textBox2;
        private Chart chart3;
        private Chart chart4;
        private Chart chart7;
        private Chart chart6;
        private Chart chart5;
    }
}
