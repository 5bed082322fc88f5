/*
 * Both methods build a receipt as a text file, temp\PrintTxt.txt under the startup folder, and
 * then run temp\prompt.bat through OtherApps.RunBatOn. The file mixes printer control characters
 * with lines built from the row's mzh30 and sqtime columns and from MyCmdText.CommandText("syfy").
 * The file is flushed and closed before the batch runs. PrintSqOn and PrintSqOn1 write identical
 * content to the same path, so whichever runs last decides what the batch gets. A false result
 * from RunBatOn shows a printer-status message, and any exception is shown with its full text.
 */
using System;
using System.Text;
using TorbeTro.SelteVia;
using System.Windows.Forms;
using System.Data;
using TorbeTro.MySql.MySqlClass;


namespace ZendaDex.Class
{
   /// <summary>
   /// Stateless holder: both methods are static and share nothing but the fixed file paths under
   /// Application.StartupPath.
   /// </summary>
   public class PrtClass
    {
       #region 打印收条
       /// <summary>
       /// 打印收条
       /// </summary>
       /// <param name="dr">行</param>
       public static void PrintSqOn(DataRow dr)
       {
           // Failures from creating the file, looking up a missing column, or running the batch
           // all land in the catch below, so the caller never sees an exception.
           try
           {
               // Supplies the text printed after the time on the sqtime line, looked up by the key
               // "syfy".
               MyCmdText myCmdText = new MyCmdText();
               // append is false, so each call overwrites the previous receipt. Encoding.Default
               // writes the Chinese text in the system's ANSI code page. If the temp folder is
               // missing, the constructor throws and the catch reports it.
               System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + @"\temp\PrintTxt.txt", false, System.Text.Encoding.Default);

               sw.WriteLine("将\u000e");//设置为9针打印机
               sw.WriteLine((char)12);//回到首行
               sw.WriteLine("\r");//回车换入Hex0D & Hex0A
               // WriteLine adds CR LF after its argument, so every line ending in "\r" is sent as
               // CR CR LF.
               sw.WriteLine("        示例市康宁诊所\r");
               sw.WriteLine("\r");
               // dr must belong to a table with an mzh30 column, otherwise the indexer throws. A
               // DBNull value prints as an empty string.
               sw.WriteLine("        门诊大楼第" + dr["mzh30"].ToString() + "位\r");
               sw.WriteLine("\r");
               sw.WriteLine("\r");
               // sqtime is printed with ToString(), so a DateTime value follows the current
               // culture's format.
               sw.WriteLine("        " + dr["sqtime"].ToString() + "  " + myCmdText.CommandText("syfy") + "\r");
               sw.WriteLine("        ----------------------------\r");
               sw.WriteLine("        凭此单到医院发票处办理挂号手续\r");
               sw.WriteLine("\r");
               sw.WriteLine("\r");
               // ESC, "J" and '8' go out as one command, followed by CR LF.
               sw.Write((char)27);
               sw.Write("J");
               sw.WriteLine("\u0038");//退纸剪音
               sw.WriteLine("\r");
               sw.WriteLine((char)12);//回到首行
               sw.WriteLine("\u000f");//回到首行
               // Flush and Close must come before the batch starts; otherwise the batch could read
               // a partly written or still locked file.
               sw.Flush();
               sw.Close();
               // The same Process object and batch path are handed to RunBatOn, whose bool result
               // decides whether the error message appears.
               System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
               myProcess.StartInfo.FileName = Application.StartupPath + @"\temp\prompt.bat";
               myProcess.StartInfo.CreateNoWindow = true;
               myProcess.StartInfo.CreateNoWindow = true;
               // Success needs no action, so only the false branch does work: it warns and
               // releases the Process.
               if (OtherApps.RunBatOn(myProcess, Application.StartupPath + @"\temp\prompt.bat"))
               {
               }
               else
               {
                   MessageBox.Show("打印错误，请检查打印机状态！");
                   myProcess.Close();
               }
           }
           catch (Exception er)
           {
               // er.ToString() includes the exception type and stack trace, not just the message.
               MessageBox.Show("打印错误！" + er.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
       }

       /// <summary>
       /// 打印收条
       /// </summary>
       /// <param name="dr">行</param>
       public static void PrintSqOn1(DataRow dr)
       {
           // Same steps, output file and batch as PrintSqOn, so the two are interchangeable and
           // either one replaces the other's file.
           try
           {
               MyCmdText myCmdText = new MyCmdText();
               // Same overwrite of temp\PrintTxt.txt as in PrintSqOn.
               System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + @"\temp\PrintTxt.txt", false, System.Text.Encoding.Default);

               sw.WriteLine("将\u000e");//设置为9针打印机
               sw.WriteLine((char)12);//回到首行
               sw.WriteLine("\r");//回车换入Hex0D & Hex0A
               sw.WriteLine("        示例市康宁诊所\r");
               sw.WriteLine("\r");
               sw.WriteLine("        门诊大楼第" + dr["mzh30"].ToString() + "位\r");
               sw.WriteLine("\r");
               sw.WriteLine("\r");
               sw.WriteLine("        " + dr["sqtime"].ToString() + "  " + myCmdText.CommandText("syfy") + "\r");
               sw.WriteLine("        ----------------------------\r");
               sw.WriteLine("        凭此单到医院发票处办理挂号手续\r");
               sw.WriteLine("\r");
               sw.WriteLine("\r");
               sw.Write((char)27);
               sw.Write("J");
               sw.WriteLine("\u0038");//退纸剪音
               sw.WriteLine("\r");
               sw.WriteLine((char)12);//回到首行
               sw.WriteLine("\u000f");//回到首行
               sw.Flush();
               sw.Close();
               // The batch reads the file closed just above.
               System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
               myProcess.StartInfo.FileName = Application.StartupPath + @"\temp\prompt.bat";
               myProcess.StartInfo.CreateNoWindow = true;
               myProcess.StartInfo.CreateNoWindow = true;
               if (OtherApps.RunBatOn(myProcess, Application.StartupPath + @"\temp\prompt.bat"))
               {
               }
               else
               {
                   // Shown only when RunBatOn returns false; exceptions go to the catch instead.
                   MessageBox.Show("打印错误，请检查打印机状态！");
                   myProcess.Close();
               }
           }
           catch (Exception er)
           {
               MessageBox.Show("打印错误！" + er.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
       }
       #endregion
    }
}
