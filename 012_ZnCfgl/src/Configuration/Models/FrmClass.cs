using System.Windows.Forms;

namespace Configuration.Models
{
    /// <summary>Grid helpers shared by the prescription screens.</summary>
    public static class FrmClass
    {
        /// <summary>A value the grid cannot show is left as it is instead of raising the error box.</summary>
        public static void DgvDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }
}
