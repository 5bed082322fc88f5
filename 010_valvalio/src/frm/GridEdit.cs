using System;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using ZnResources;
namespace valvalio.frm;

public partial class GridEdit : Form
{
    private System.Windows.Forms.DataGridView dataGridView1;

    private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

    private System.Windows.Forms.ToolStrip toolStrip1;

    private System.Windows.Forms.ToolStripButton toolStripButton1;

    private System.Windows.Forms.ToolStripButton toolStripButton2;

    private TorbeTro.MyControl.MyPanel myPanel1;

    private System.Windows.Forms.Label label1;

    private System.Windows.Forms.Label label2;

    private valvalio.MyContral.MyNumericUpDown myNumericUpDown1;

    private System.Windows.Forms.Label label3;

    public string tablename = "";

    /// <summary>
    /// The default of 3 only holds until the constructor overwrites it with its argument.
    /// </summary>
    public int num = 3;

    private System.ComponentModel.IContainer components = null;

    public GridEdit(string tablename, int num)
    {
        this.tablename = tablename;
        this.num = num;
        InitializeComponent();
    }

    private void myButtonPelmenia1_Click(object sender, EventArgs e)
    {
        Close();
    }
}
