/*
 * A form holding a single WebBrowser control, set up by InitializeComponent.
 */
using System.Windows.Forms;
using System.ComponentModel;
namespace valvalio.frm;

public partial class FrmWnl : Form
{
    private System.Windows.Forms.WebBrowser webBrowser1;

    private System.ComponentModel.IContainer components = null;

    public FrmWnl()
    {
        InitializeComponent();
    }
}
