/*
 * A date dialog with a month calendar. It exposes a date and its year, month and day as separate
 * public properties for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmRqSelect : Form
    {
        private MonthCalendar calendar;
        private TorbeTro.MyControl.MyPanel pnlMain;

        public DateTime RunDatetime { get; set; }

        public int RunYear { get; set; }

        public int RunMonth { get; set; }

        public int RunDay { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FrmRqSelect()
        {
            InitializeComponent();
        }
    }
}
