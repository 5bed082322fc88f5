/*
 * Edits a saved grid column layout kept in a text file whose path MyCommon.GridFile builds from
 * the table name and a layout number. LoadGrid takes the number from the up-down box and adds one
 * grid row per file line, split on commas. toolStripButton1 writes the rows back one per line as
 * field, title, width and alignment, creating the folder if needed. myButtonPelmenia1 closes the
 * form.
 */
using System;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using System.Windows.Forms;
using TorbeTro.SelteVia;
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

    /// <summary>The saved layout tablename/num (lines field,title,width,align) into the grid.</summary>
    private void LoadGrid()
    {
        // num follows the up-down box here; the save step uses whatever num was last set here or
        // by the constructor.
        num = (int)myNumericUpDown1.Value;
        string f = MyCommon.GridFile(tablename, num);
        // Rows are cleared first, so a missing file leaves an empty grid.
        dataGridView1.Rows.Clear();
        if (System.IO.File.Exists(f))
            foreach (string line in System.IO.File.ReadAllLines(f)) dataGridView1.Rows.Add(line.Split(','));
    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        var lines = new System.Collections.Generic.List<string>();
        // The placeholder row for new entries is skipped. Each other row is written as
        // field,title,width,align, and the width goes through GetValueInt.
        foreach (DataGridViewRow r in dataGridView1.Rows)
            if (!r.IsNewRow) lines.Add(string.Join(",", ZnGeneral.GetValueString(r.Cells[0].Value), ZnGeneral.GetValueString(r.Cells[1].Value), ZnGeneral.GetValueInt(r.Cells[2].Value), ZnGeneral.GetValueString(r.Cells[3].Value)));
        string f = MyCommon.GridFile(tablename, num);
        // CreateDirectory does nothing when the folder already exists, so the file write has a
        // folder either way.
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(f));
        // WriteAllLines replaces the whole file; a grid with no rows writes an empty file.
        System.IO.File.WriteAllLines(f, lines.ToArray());
        ZnGeneral.JbMess("保存成功！");
    }
}
