/*
 * Short overloads that fill in default arguments and forward to fuller overloads of the same
 * names, so callers can leave those defaults out. Each overload supplies its missing trailing
 * arguments with a fixed value: true, null, or 10.
 */
using System.Windows.Forms;
using TorbeTro.MyControl;
using System.Data;
using System.Collections;

namespace valvalio.MyClass
{
    public partial class MyCommon
    {
        /// <summary>
        /// Forwards with true as the fourth argument.
        /// </summary>
        public void BsQuery(string In_sSql, string[] In_arrs, BindingSource In_Bs)
        {
            BsQuery(In_sSql, In_arrs, In_Bs, true);
        }

        public void DictSet(int i_Type)
        {
            // Casting null to MyComboBox makes the compiler choose the overload that takes a combo
            // box.
            DictSet(i_Type, (TorbeTro.MyControl.MyComboBox)null);
        }
        public void BRedit(string connstr, TextBox In_txtQuery)
        {
            BRedit(connstr, In_txtQuery, (Form)null);
        }
        public void StringToDataTable(object sFile, DataTable iTable)
        {
            // By default the table is cleared and no Hashtable is passed.
            StringToDataTable(sFile, iTable, true, (Hashtable)null);
        }
        public void StringToDataTable(object sFile, DataTable iTable, bool bClearTable)
        {
            StringToDataTable(sFile, iTable, bClearTable, (Hashtable)null);
        }
        public void SetDateTimePicker(DateTimePicker In_dtp, string In_sDate)
        {
            // Passes 10 as the third argument; that value is read only by the fuller overload.
            SetDateTimePicker(In_dtp, In_sDate, 10);
        }
     



    }
}
