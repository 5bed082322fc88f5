/*
 * A combo box cell subclass and a matching column that uses that cell for its rows.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
	{
		private IContainer components = null;

		public DataGridViewComboEditBoxCell()
		{
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
namespace valvalio.MyContral
{
	public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
	{
		public DataGridViewComboEditBoxColumn()
		{
			DataGridViewComboEditBoxCell cellTemplate = new DataGridViewComboEditBoxCell();
			// The column clones this template for each new cell, so every cell it creates is the
			// subclass type.
			base.CellTemplate = cellTemplate;
		}
	}
}
