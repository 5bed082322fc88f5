/*
 * A NumericUpDown subclass whose constructor only runs the designer's InitializeComponent.
 */
using System.Windows.Forms;

namespace valvalio.MyContral
{
    public partial class MyNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;
        public MyNumericUpDown() {
            InitializeComponent();
        }
    }
}
