/*
 * Sets up the program's shared layer: the entry point, generated resource and settings accessors,
 * print and preview classes, process-wide runtime state, general helpers, data-command wrappers
 * and forms. Every static constructor here calls obvozo.Startup as its first statement, so
 * touching any of these types runs it before that type's own static setup. Resources builds one
 * ResourceManager on first use and hands bitmaps out by literal key, optionally under a chosen
 * culture. ZnPublicClass and ZnGeneral run obvozo.Startup and then old_acctor_mc when first
 * touched. RunSqlCommon reads ZnGeneral.DataType() during its own type initialization, so
 * ZnGeneral is always initialized first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using C1.Win.C1FlexGrid;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Common;
using ICSharpCode.SharpZipLib.Zip;
using TorbeTro;

namespace TorbeTro
{
    /// <summary>
    /// Holds the entry point; its type initializer runs before Main, so obvozo.Startup is called
    /// before any other line of Main.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles apply only to controls created after this call, so it has to come
            // before any form or control is built.
            Application.EnableVisualStyles();
            // WinForms throws InvalidOperationException if this is called after the first window
            // has been created; false makes controls draw text with the GDI-based TextRenderer
            // instead of GDI+.
            Application.SetCompatibleTextRenderingDefault(false);
        }

        /// <summary>
        /// Declaring an explicit static constructor means the type initializer runs exactly when
        /// Program is first used, which for the entry-point class is just before Main begins.
        /// </summary>
        static Program()
        {
            // obvozo.Startup is called from the type initializer of every class in this library,
            // so it runs many times per process and any one-time work inside it sees repeated
            // calls.
            obvozo.Startup();
        }
    }
    namespace Properties
    {
        /// <summary>
        ///   一个强类型的资源类，用于查找本地化的字符串等。
        /// </summary>
        // 此类是由 StronglyTypedResourceBuilder
        // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
        // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
        // (以 /str 作为命令选项)，或重新生成 VS 项目。
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public class Resources
        {
            /// <summary>
            /// Stays null until the ResourceManager getter first runs; every bitmap property then
            /// reads through this one cached instance.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceMan;

            /// <summary>
            /// Null unless Culture is set; a null culture passed to GetObject makes the manager
            /// fall back to the current thread's CurrentUICulture.
            /// </summary>
            private static global::System.Globalization.CultureInfo resourceCulture;

            /// <summary>
            /// Runs before the first read of any property below, so obvozo.Startup has finished
            /// before any resource lookup starts.
            /// </summary>
            static Resources()
            {
                obvozo.Startup();
            }

            /// <summary>
            /// Each getter passes its own literal key to the shared manager; a key missing from
            /// every resource set yields null, and a stored object that is not a Bitmap throws
            /// InvalidCastException at the cast.
            /// </summary>
            public static System.Drawing.Bitmap a00018
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00018", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00175
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00175", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00177
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00177", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00237
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00237", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00263
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00263", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00364
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00364", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00444
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00444", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00445
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00445", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00548
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00548", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a00748
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a00748", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a01675
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a01675", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a02521
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a02521", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a02611
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a02611", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a03076
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a03076", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a03518
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a03518", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a05896
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a05896", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a06862
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a06862", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a07782
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a07782", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a07783
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a07783", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a09651
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a09651", resourceCulture);
                }
            }

            /// <summary>
            /// The key is the string literal, not the property name, so this entry differs from
            /// a09651 only by its extra trailing digit; renaming the property alone leaves the
            /// lookup unchanged.
            /// </summary>
            public static System.Drawing.Bitmap a096511
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a096511", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a09700
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a09700", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a09701
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a09701", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a09702
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a09702", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a09703
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a09703", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a22
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a22", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap a57
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("a57", resourceCulture);
                }
            }

            /// <summary>
            /// Text-named keys such as this one follow the same rule: the lookup matches the
            /// literal exactly and case-sensitively, since the manager's IgnoreCase stays at its
            /// default false.
            /// </summary>
            public static System.Drawing.Bitmap abort
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("abort", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap b0511
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("b0511", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap b1106
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("b1106", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap back
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("back", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap Backup
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("Backup", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap BOOTBACA
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("BOOTBACA", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap BOOTBACK
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("BOOTBACK", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0171
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0171", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0221
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0221", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0321
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0321", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0602
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0602", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0652
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0652", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0681
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0681", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c0731
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c0731", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c1016
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c1016", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c1066
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c1066", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c1116
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c1116", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap c2122
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("c2122", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap cs_pic
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("cs_pic", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap cz_pic
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("cz_pic", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap exit
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("exit", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap first
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("first", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0005
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0005", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0006
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0006", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0042
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0042", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0052
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0052", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0055
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0055", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ic0059
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ic0059", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap j00137
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("j00137", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jb916
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jb916", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jb988
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jb988", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jbcx
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jbcx", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jbedit
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jbedit", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jbhelp
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jbhelp", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jbno
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jbno", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap jbok
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("jbok", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap last
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("last", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap load
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("load", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap m1
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("m1", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap next
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("next", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap picLogin
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("picLogin", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap prev
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("prev", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap print
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap Resume
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("Resume", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap save
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap SoftBack
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("SoftBack", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap tool
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("tool", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ZoomIn
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomIn", resourceCulture);
                }
            }

            public static System.Drawing.Bitmap ZoomOut
            {
                get
                {
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomOut", resourceCulture);
                }
            }

            /// <summary>
            ///   查找类似 System.Drawing.Bitmap 的本地化资源。
            /// </summary>
            public static System.Drawing.Bitmap 智能商标圆48
            {
                get
                {
                    // Non-ASCII keys work the same way; the embedded resource must carry exactly
                    // these characters or the getter returns null.
                    return (System.Drawing.Bitmap)ResourceManager.GetObject("智能商标圆48", resourceCulture);
                }
            }

            /// <summary>
            ///   返回此类使用的缓存的 ResourceManager 实例。
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public static global::System.Resources.ResourceManager ResourceManager
            {
                get
                {
                    // Checks by reference, so the manager is built only once per process under
                    // normal single-threaded first use.
                    if (object.ReferenceEquals(resourceMan, null))
                    {
                        // The base name must equal the manifest name of the embedded .resources
                        // file; a mismatch does not throw here but raises
                        // MissingManifestResourceException on the first GetObject call.
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TorbeTro.Properties.Resources", typeof(Resources).Assembly);
                        // Concurrent first reads could each build a manager; whichever assignment
                        // lands last is kept, and each instance reads the same embedded resources.
                        resourceMan = temp;
                    }
                    // Later calls skip the creation branch and return this same cached manager.
                    return resourceMan;
                }
            }

            /// <summary>
            ///   使用此强类型资源类，为所有资源查找
            ///   重写当前线程的 CurrentUICulture 属性。
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public static global::System.Globalization.CultureInfo Culture
            {
                // Write-only and static: one assignment changes the culture for every later bitmap
                // lookup on every thread, and assigning null returns lookups to each thread's
                // CurrentUICulture.
                set
                {
                    resourceCulture = value;
                }
            }

            /// <summary>
            /// Every member is static, so no instance is needed; the internal constructor keeps
            /// outside assemblies from creating one.
            /// </summary>
            internal Resources()
            {
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
        internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
        {
            /// <summary>
            /// Assigned once in the static constructor and never replaced, so Default returns the
            /// same wrapper for the whole process.
            /// </summary>
            private static Settings defaultInstance;

            public static Settings Default
            {
                get
                {
                    return defaultInstance;
                }
            }

            static Settings()
            {
                // Runs first so that obvozo.Startup completes before the settings object is
                // constructed.
                obvozo.Startup();
                // Synchronized returns a wrapper whose property reads and writes lock across
                // threads; code must go through Default to get that behavior.
                defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());
            }
        }
    }
    namespace NorbeNor
    {
        /// <summary>
        /// A class with this same name also exists in TorbeTro.NorbeNor.PrtClass. Code in
        /// TorbeTro.NorbeNor.Frm gets that one through its using directive, because using directives
        /// of a namespace declaration are searched before the enclosing TorbeTro.NorbeNor namespace.
        /// </summary>
        internal class GridppReportZn
        {
            /// <summary>
            /// Same pattern as the other types: obvozo.Startup runs on first use of this class,
            /// before anything else in it.
            /// </summary>
            static GridppReportZn()
            {
                obvozo.Startup();
            }

            /// <summary>
            /// Pairs one report field with an int column index; callers must set MatchColumnIndex
            /// themselves, since a default struct holds 0 there and a null GrField.
            /// </summary>
            private struct FieldMatch
            {
                public grproLib.IGRField GrField;

                public int MatchColumnIndex;
            }
        }

    }
    namespace NorbeNor.PrtClass
    {
        using AxgrproLib;
        using C1.Win.C1FlexGrid;
        using TorbeTro.NorbeNor;

        /// <summary>
        /// This is the class that references from TorbeTro.NorbeNor.Frm resolve to, not the same-named
        /// class in TorbeTro.NorbeNor.
        /// </summary>
        internal partial class GridppReportZn
        {
            /// <summary>
            /// Runs obvozo.Startup on first use of this PrtClass variant, which has its own type
            /// initializer separate from the same-named class in TorbeTro.NorbeNor.
            /// </summary>
            static GridppReportZn()
            {
                obvozo.Startup();
            }

            /// <summary>
            /// Same two-member shape as the FieldMatch in the other GridppReportZn: a report field
            /// next to an int column index.
            /// </summary>
            private struct FieldMatch
            {
                public grproLib.IGRField GrField;

                public int MatchColumnIndex;
            }
        }

        public class MyPrint
        {
            /// <summary>
            /// Holds a reference to the caller's Hashtable rather than a copy, so later edits by
            /// the caller are visible through this field.
            /// </summary>
            private Hashtable _hsParameter;

            private DataTable _dtData;

            private string _strReportName;

            private string _strFileName;

            /// <summary>
            /// Built by the field initializer, so every MyPrint instance gets its own PrintClass
            /// before any constructor body runs.
            /// </summary>
            private readonly PrintClass _printClass = new PrintClass();
            

            /// <summary>
            /// Static constructor; obvozo.Startup runs the first time MyPrint or any of its members
            /// is used.
            /// </summary>
            static MyPrint()
            {
                obvozo.Startup();
            }

            public static void PrintPrint()
            {
            }
        }

        public partial class PrintClass
        {
            /// <summary>
            /// Static constructor; obvozo.Startup runs on first use of PrintClass, for example when
            /// MyPrint or FrmPrintPreview builds one in a field initializer.
            /// </summary>
            static PrintClass()
            {
                obvozo.Startup();
            }

            /// <summary>
            /// Shows one fixed message telling the user the report does not exist and to click
            /// "报表还原"; the strReportName argument is not placed in the text.
            /// </summary>
            private void ShowReportMissing(string strReportName)
            {
                // Goes through the message helper in ZnGeneral, so first use here also triggers
                // ZnGeneral's static constructor and its old_acctor_mc call.
                TorbeTro.SelteVia.ZnGeneral.JbMess("报表不存在,请单击“报表还原”！");
            }
        }
    }
}

namespace TorbeTro.NorbeNor.Frm
{
    using AxgrproLib;
    using grproLib;
    using MyControl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;
    using TorbeTro.NorbeNor.PrtClass;

    public class FrmPreview : Form
    {
        /// <summary>
        /// Resolves to grproLib's GridppReport through the using directives of this namespace
        /// block.
        /// </summary>
        private GridppReport _report;
        private readonly string _strReportName;
        /// <summary>
        /// Resolves to the PrintClass in TorbeTro.NorbeNor.PrtClass, which the using directive
        /// above brings in.
        /// </summary>
        private readonly PrintClass _printClass;
        private Hashtable _hsParameter;
        private DataTable _dtData;
        private readonly string _strFileName;
        private RadioButton _rbSelected;
        private IContainer components;
        private MyPanel myPanel1;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.RadioButton radioButton8;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton2;
        private MyButtonPelmenia myButton1;
        private MyButtonPelmenia myButton2;
        private AxgrproLib.AxGRPrintViewer axGRPrintViewer1;

        /// <summary>
        /// Write-only: the form keeps the caller's Hashtable reference, and nothing outside the
        /// form can read it back.
        /// </summary>
        public Hashtable HsParameter
        {
            set
            {
                _hsParameter = value;
            }
        }

        /// <summary>
        /// Auto-property with its own hidden backing field, separate from _dtData and _strFileName.
        /// </summary>
        public DataTable DtFileName
        {
            get;
            set;
        }

        /// <summary>
        /// Static constructor; obvozo.Startup runs before the first FrmPreview is created.
        /// </summary>
        static FrmPreview()
        {
            obvozo.Startup();
        }

        private void axGRPrintViewer1_CustomButtonClick(object sender, AxgrproLib._IGRPrintViewerEvents_CustomButtonClickEvent e)
        {
        }

        /// <summary>
        /// Passes a fixed topic number to ZnGeneral.GetHelp; changing it changes which help entry
        /// opens.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(90);
        }
    }
}

namespace TorbeTro.SelteVia
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 公共静态类，用于存储软件运行时用到的全局静态变量
    /// </summary>
    public partial class ZnPublicClass
    {
        /// <summary>
        /// Order matters: obvozo.Startup finishes before old_acctor_mc, and both run before any
        /// static field here can be read through the class.
        /// </summary>
        static ZnPublicClass()
        {
            obvozo.Startup();
            // No static field in this class has an initializer, so until something assigns them
            // they hold null, or false for IsPrint.
            old_acctor_mc();
        }

        /// <summary>
        /// 软件运行时连接字符串
        /// </summary>
        public static string StrSysEn;
        /// <summary>
        /// 软件运行时连接字符串
        /// </summary>
        public static string StrSysCn;
        /// <summary>
        /// 软件设置的当前单位
        /// </summary>
        private static string _strDw;
        /// <summary>
        /// 软件设置中的系统参数
        /// </summary>
        public static DataTable DtSystem
        {
            // Static auto-property, shared by the whole process; it stays null until some caller
            // assigns a table.
            get;
            set;
        }
        /// <summary>
        /// 软件运行时当前操作员
        /// </summary>
        public static string StrCzy;
        /// <summary>
        /// 软件运行时当前年份
        /// </summary>
        public static string StrYf;
        /// <summary>
        /// 报表打印标示，True为直接打印
        /// </summary>
        public static bool IsPrint;
        /// <summary>
        /// 当前操作员部门
        /// </summary>
        public static string StrBm;
        /// <summary>
        /// 当前操作员科室
        /// </summary>
        public static string StrKs;
        /// <summary>
        /// 系统菜单名称
        /// </summary>
        public static string StrMenuCn;
        /// <summary>
        /// 系统菜单代码
        /// </summary>
        public static string StrMenuEn;
        /// <summary>
        /// 系统当前操作员前权限
        /// </summary>
        public static string[] StrMenuQx;
        /// <summary>
        /// 系统菜单表
        /// </summary>
        public static DataTable DtSyMenu;
        /// <summary>
        /// 用户类型
        /// </summary>
        public static string StrUsLx;
        /// <summary>
        /// 系统登录图片
        /// </summary>
        public static Image SysImageMc;
        /// <summary>
        /// 系统设置
        /// </summary>
        public static DataTable DtSySet;
        /// <summary>
        /// 药品类别
        /// </summary>
        public static string StrYplb;
        /// <summary>
        /// Null until assigned; callers must create the list before adding to it.
        /// </summary>
        public static List<string> PrintList;
        /// <summary>
        /// Private with no getter in this class, so only code inside ZnPublicClass can read what
        /// _dtSyPrtZb assigns.
        /// </summary>
        private static DataTable dtSyPrtZb;
        /// <summary>
        /// 软件设置的当前单位
        /// </summary>
        public static string StrDw
        {
            // Write-only: outside code can set the current unit but cannot read it back through
            // this class.
            set
            {
                _strDw = value;
            }
        }
        /// <summary>
        /// 系统表达印制表
        /// </summary>
        public static DataTable _dtSyPrtZb
        {
            // A public static write-only property despite its underscore name; it stores the table
            // reference into dtSyPrtZb without copying rows.
            set
            {
                dtSyPrtZb = value;
            }
        }
    }
}

namespace TorbeTro.SelteVia
{
    using C1.Win.C1FlexGrid;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using TorbeTro.MyDataConnection;

    /// <summary>
    /// 用于软件公共函数，主要包括数据、字符串、文件处理函数
    /// </summary>
    public partial class ZnGeneral
    {
        static ZnGeneral()
        {
            // obvozo.Startup runs before old_acctor_mc; any type that calls into ZnGeneral, such
            // as RunSqlCommon, triggers both first.
            obvozo.Startup();
            old_acctor_mc();
        }


        /// <summary>
        /// With CharSet.Auto the Unicode FindWindowW is bound on NT-based Windows; it returns
        /// IntPtr.Zero when no top-level window matches, and a null argument matches any class or
        /// title.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindow([MarshalAs(UnmanagedType.LPTStr)] string lpClassName, [MarshalAs(UnmanagedType.LPTStr)] string lpWindowName);
        /// <summary>
        /// PostMessage queues the message and returns at once without waiting; it returns nonzero
        /// on success and 0 on failure.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// 0x10 is the Win32 WM_CLOSE message; posting it asks the target window to close as its
        /// close box would, and that window may still decline.
        /// </summary>
        public const int WmClose = 0x10;
        /// <summary>
        /// 提示消息
        /// </summary>
        /// <param name="strMess">显示的消息</param>
        /// <param name="i">消息显示方式</param>
        public static void JbMess(string strMess, int i)
        {
            // Forwards with null as the first argument, so callers of this overload never pass
            // that value themselves.
            JbMess(null, strMess, i);
        }
        /// <summary>
        /// DataGridView打印
        /// </summary>
        /// <param name="c1">要打印的C1FleGrid对象</param>
        /// <param name="iFlag">0-直接打印，1-打印预览</param>
        public static void MyPrint(C1FlexGrid c1, int iFlag)
        {
            // Forwards with null as the third argument; per the XML comment, iFlag 0 prints
            // directly and 1 opens a preview.
            MyPrint(c1, iFlag, null);
        }

        private static byte[] _pasKeys;
        private static DataTable _dtSyprt;
    }
}

namespace TorbeTro.MyDataConnection
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Data;
    using System.Data.SqlClient;
    using TorbeTro.SelteVia;

    public partial class RunSqlCommon
    {
        static RunSqlCommon()
        {
            obvozo.Startup();
            // Reading ZnGeneral here forces ZnGeneral's static constructor to finish first; if
            // DataType throws, RunSqlCommon's type initialization fails and every later use throws
            // TypeInitializationException.
            StrDataType = ZnGeneral.DataType();
        }

        /// <summary>
        /// Readonly and set once, so a data type changed after first use of RunSqlCommon is not
        /// seen here.
        /// </summary>
        private static readonly string StrDataType;
        /// <summary>
        /// 修改主键
        /// </summary>
        /// <param name="odc">表的字段集合</param>
        /// <param name="strOldValue">旧主键值</param>
        /// <param name="strNewValue">新主键值</param>
        public static void RunDataKeyEdit(DataColumn odc, string strOldValue, string strNewValue)
        {
            // Calls the OleDb key-edit routine directly; StrDataType does not choose the route in
            // this method.
            OleDbUpKeyEdit(odc, strOldValue, strNewValue);
        }
        private static void RunDataDelete(DataColumn odc, string strValue)
        {
            // Like RunDataKeyEdit, this goes straight to the OleDb variant with the column and
            // value unchanged.
            OleDbDelete(odc, strValue);
        }
    }
}

namespace TorbeTro.ZnForm
{
    using MyControl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;

    public partial class FrmTs : Form
    {
        /// <summary>
        /// Hides the backing field from debugger variable windows; the RunStr property still shows
        /// the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _runStr;
        private readonly string _strType;
        private TextBox txtSql;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private Button button1;
        private Label label1;
        private Label label2;
        private MyComboBox myComboBox1;
        private NumericUpDown numericUpDown1;
        private Button button2;
        private Button button3;
        private Button button4;

        public string RunStr
        {
            get
            {
                // Plain pass-through to _runStr, so reading and writing RunStr and the field are
                // interchangeable.
                return this._runStr;
            }
            set
            {
                this._runStr = value;
            }
        }

        private IContainer components = null;

        /// <summary>
        /// A null strType throws NullReferenceException at ToUpper, before InitializeComponent
        /// builds any control.
        /// </summary>
        public FrmTs(string strRun, string strType)
        {
            RunStr = strRun;
            // ToUpper uses the current culture, so "sql" becomes "SQL", but under a Turkish
            // culture "i" becomes a dotted capital İ, which changes string comparisons against
            // uppercase literals.
            _strType = strType.ToUpper();
            // Runs after both values are stored, so designer-built controls are created with
            // RunStr and _strType already set.
            InitializeComponent();
        }

        static FrmTs()
        {
            obvozo.Startup();
        }
    }
}

namespace TorbeTro.NorbeNor.Frm
{
    using AxgrproLib;
    using grproLib;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;
    using TorbeTro.NorbeNor.PrtClass;

    public partial class FrmPrintPreview : System.Windows.Forms.Form
    {
        /// <summary>
        /// The viewer control that displays the report held in _report.
        /// </summary>
        private AxgrproLib.AxGRPrintViewer axGRPrintViewer1;
        public Hashtable HsParameter
        {
            set
            {
                // Write-only setter; the form keeps the caller's Hashtable reference rather than a
                // copy.
                _hsParameter = value;
            }
        }

        public DataTable DtFileName
        {
            get;
            set;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this fresh GridppReportClass
        /// exists briefly and is then replaced by the report passed in.
        /// </summary>
        private grproLib.GridppReport _report = new grproLib.GridppReportClass();
        private readonly string _strReportName = "";
        /// <summary>
        /// Each form instance builds its own PrintClass, which triggers PrintClass's static
        /// constructor the first time.
        /// </summary>
        private readonly TorbeTro.NorbeNor.PrtClass.PrintClass _printClass = new TorbeTro.NorbeNor.PrtClass.PrintClass();
        private Hashtable _hsParameter = null;
        private DataTable _dtData = null;
        private readonly string _strFileName = "";
        private readonly string _strTitle = "";
        /// <summary>
        /// Readonly with 0 as the initial value; only a constructor can change it, as the one below
        /// does by setting 1.
        /// </summary>
        private readonly int _iMode = 0;
        private IContainer components = null;

        /// <summary>
        /// Static constructor; obvozo.Startup runs before the first FrmPrintPreview and before its
        /// field initializers.
        /// </summary>
        static FrmPrintPreview()
        {
            obvozo.Startup();
        }

        public FrmPrintPreview(grproLib.GridppReport report)
        {
            // Keeps the caller's report object, so any changes the form makes to it are seen by
            // the caller too; a null report throws at SetSkin on the next line.
            this._report = report;
            // Marks that this form was built from a ready report object rather than from
            // parameters and data, which leaves _iMode at 0.
            _iMode = 1;
            this._report.SetSkin(234, 234, 255, 0);
            // GridppReportZn resolves to the class in TorbeTro.NorbeNor.PrtClass. The skin and this
            // registration both run before InitializeComponent.
            GridppReportZn.RegisterGridppReport();
            // Controls are created last, after the report has been skinned and registered.
            InitializeComponent();
        }
    }
}
