using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NCLA.Classes;
using NCLA.Forms;

namespace NCLA
{
    public partial class MainForm : Form
    {
        private Reloader _reloader;
        private FrmProgress _frmProgress;
        private Frm_overlay frmOverlay;
        private Frm_filters frmFilters;
        private Frm_console frm_console;
        public List<Filter> Filters = new List<Filter>();
        private DateTime StartDateTime;
        private DateTime EndDateTime;
        private bool IsShowNonPlayers;
        private bool isManualDateTime;
        private bool CtrlDown;
        private Dictionary<string, IEnumerable<DPSResult>> DPSDic = new Dictionary<string, IEnumerable<DPSResult>>();
        private SynchronizationContext _context;
        private string _grid5LastSeletedValue = "";
        private string _grid6LastSeletedValue = "";
        private double selectionstart;
        private double selectionend;
        private IEnumerable<ComparedSkill> ComparedPerson1;
        private IEnumerable<ComparedSkill> ComparedPerson2;
        // One bold font for the report cells, so a rebind does not make a new one each time.
        private static readonly Font BoldFont = new Font(Control.DefaultFont, FontStyle.Bold);

        public MainForm()
        {
            InitializeComponent();
            _context = SynchronizationContext.Current;
            if (NVOClasses.СписокУмений.Count == 0)
            {
                NVOClasses.Init();
            }
            frm_console = new Frm_console(this);
            // The console's handle is made here, on the UI thread, so rows logged from the reader
            // thread are marshalled to it.
            _ = frm_console.Handle;
            ExLog.Logger = frm_console.Log;
            _frmProgress = new FrmProgress();
            frmOverlay = new Frm_overlay();
            frmFilters = new Frm_filters(this);
            menuStrip1.Renderer = new BackgroundImageRenderer();
            chart9.MouseWheel += Chart9OnMouseWheel;
        }
    }
}
