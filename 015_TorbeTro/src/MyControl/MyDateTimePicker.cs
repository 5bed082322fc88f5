/*
 * Subclasses DateTimePicker; the constructor only runs the designer's InitializeComponent, so it
 * adds no behavior here.
 */
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    public partial class MyDateTimePicker : DateTimePicker
    {
        private System.ComponentModel.IContainer components = null;

        public MyDateTimePicker()
        {
            InitializeComponent();
        }
    }
}
