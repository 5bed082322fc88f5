/*
 * Wires two toolbar groups of the host window to plug-in assemblies chosen by configuration.
 * SetMenu checks that the configured interface pair has exactly two entries. It shows the first
 * group only when the first entry starts with "nh" and the second only when the second entry
 * starts with "yb". It also attaches the click handlers and lets the plug-in fill each helper
 * drop-down. The handlers and the menu builders form an assembly name from "ZnybI" plus the
 * configured enum member name and go through RunMethod, which loads that DLL from the program
 * folder and invokes a public method of its MyClass.MenuClass by reflection.
 */
using System;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using System.Reflection;

namespace ZnybInterface.MainClass
{
    //建立农合和医保接口的注册表简单的公共类
    public class InterfaceType //接口类型
    {
        //将枚举加入类中
        public enum InterfaceEnum
        {
            /// <summary>
            /// Member names are parsed from the ini text by MyPublic and appended to "ZnybI" to
            /// form DLL names, so renaming a member changes both the text the ini must contain and
            /// the file that is loaded.
            /// </summary>
            nhSiChuan = 1,
            nhQinTang = 2,
            ybWelriRen = 101,
            ybMiteTec = 102,
            nullNew = 501,    //新的时候未选择
            nullOld = 502     //传参进来空,老的时候(不管新老，只要有传参)，就一定会传进来一个接口类型
        }

        /// <summary>  
        /// 设置菜单
        /// </summary>  
        /// <param name="toolStrip">顶级菜单</param>   
        /// <param name="mdiChildren">多文档子窗口</param>
        /// <param name="dockPanel">停靠面板</param>
        public void SetMenu(ToolStrip toolStrip, Form[] mdiChildren, DockPanel dockPanel)
        {
            // _strInameA decrypts the ini value again on every access; the value must split into
            // exactly two parts, such as "nhSiChuan|ybMiteTec", otherwise a message is shown and
            // the program exits.
            if (MyPublic._strInameA.Length != 2)
            {
                ZnGeneral.JbMess("ObleNor.ini→InterfaceType：应设置为“农合|医保”");
                ZnGeneral.SysExit();
            }
            //循环系统顶级菜单，给菜单注册点击显示的事件和加载窗口
            foreach (ToolStripItem ti in toolStrip.Items)
            {
                //农合
                if (ti.Name == "B在院农合管理")
                {
                    // Every call to SetMenu attaches another handler, and each attached handler
                    // runs on a click.
                    ti.Click += new EventHandler(B在院农合管理_Click);
                    // Two spaces are appended before Substring(0, 2) so that an empty or
                    // one-character entry cannot throw: "" becomes "  " and hides the button,
                    // while "nhQinTang" gives "nh" and shows it.
                    bool tiV1 = (MyPublic._strInameA[0] + "  ").Substring(0, 2).ToLower() == "nh";
                    ti.Visible = tiV1;
                }
                else if (ti.Name == "Bline1")
                {
                    bool tiV1 = (MyPublic._strInameA[0] + "  ").Substring(0, 2).ToLower() == "nh";
                    ti.Visible = tiV1;
                }
                else if (ti.Name == "B农合辅助功能")
                {
                    bool tiV1 = (MyPublic._strInameA[0] + "  ").Substring(0, 2).ToLower() == "nh";
                    ti.Visible = tiV1;
                    // The cast requires this item to be a drop-down button; the plug-in's Add then
                    // adds its own entries to it.
                    Set农合辅助功能Menu((ToolStripDropDownButton)ti, mdiChildren, dockPanel);
                }
                //医保
                else if (ti.Name == "B在院医保管理")
                {
                    ti.Click += new EventHandler(B在院医保管理_Click);
                    // The insurance group applies the same padded two-character test to the second
                    // entry against "yb".
                    bool tiV1 = (MyPublic._strInameA[1] + "  ").Substring(0, 2).ToLower() == "yb";
                    ti.Visible = tiV1;
                }
                else if (ti.Name == "Bline2")
                {
                    bool tiV1 = (MyPublic._strInameA[1] + "  ").Substring(0, 2).ToLower() == "yb";
                    ti.Visible = tiV1;
                }
                else if (ti.Name == "B医保辅助功能")
                {
                    bool tiV1 = (MyPublic._strInameA[1] + "  ").Substring(0, 2).ToLower() == "yb";
                    ti.Visible = tiV1;
                    Set医保辅助功能Menu((ToolStripDropDownButton)ti, mdiChildren, dockPanel);
                }
            }
        }
        /// <summary>  
        /// 农合-点击事件
        /// </summary>  
        private void B在院农合管理_Click(object sender, EventArgs e)
        {
            // The DLL name is built from the enum name, for example "TeltaVo", and its
            // MenuClass.InZy is called with no arguments.
            string strZnDllName = "ZnybI" + MyPublic._nhInterfaceEnum;
            string strParam0 = strZnDllName + ".MyClass.MenuClass";
            RunMethod(strZnDllName, strParam0, "InZy", null);
        }
        private void Set农合辅助功能Menu(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            // With nhSiChuan the file is ZnybInhSiChuan.dll and the type is
            // ZnybInhSiChuan.MyClass.MenuClass.
            string strZnDllName = "ZnybI" + MyPublic._nhInterfaceEnum; //每个项目自己dll库
            // Only the two nh members call the plug-in's Add; any other value, such as nullNew or
            // nullOld, leaves the drop-down unchanged.
            switch (MyPublic._nhInterfaceEnum)
            {
                case InterfaceEnum.nhSiChuan:
                    {
                        string strParam0 = strZnDllName + ".MyClass.MenuClass";
                        RunMethod(strZnDllName, strParam0, "Add", new object[] { tsddb, mdiChildren, dockPanel });
                    }
                    break;
                case InterfaceEnum.nhQinTang:
                    {
                        string strParam0 = strZnDllName + ".MyClass.MenuClass";
                        RunMethod(strZnDllName, strParam0, "Add", new object[] { tsddb, mdiChildren, dockPanel });
                    }
                    break;
            }
        }
        /// <summary>  
        /// 医保-点击事件
        /// </summary>  
        private void B在院医保管理_Click(object sender, EventArgs e)
        {
            // The click handlers have no switch: whatever member the entry parses to becomes the
            // DLL name, and an entry that is not an InterfaceEnum name makes the enum property
            // throw before any loading.
            string strZnDllName = "ZnybI" + MyPublic._ybInterfaceEnum;
            string strParam0 = strZnDllName + ".MyClass.MenuClass";
            RunMethod(strZnDllName, strParam0, "InZy", null);
        }
        private void Set医保辅助功能Menu(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel)
        {
            string strZnDllName = "ZnybI" + MyPublic._ybInterfaceEnum;
            // Only ybWelriRen and ybMiteTec reach Add; other members add nothing to the drop-down.
            switch (MyPublic._ybInterfaceEnum)
            {
                case InterfaceEnum.ybWelriRen:
                    {
                        string strParam0 = strZnDllName + ".MyClass.MenuClass";
                        RunMethod(strZnDllName, strParam0, "Add", new object[] { tsddb, mdiChildren, dockPanel });
                    }
                    break;
                case InterfaceEnum.ybMiteTec:
                    {
                        string strParam0 = strZnDllName + ".MyClass.MenuClass";
                        RunMethod(strZnDllName, strParam0, "Add", new object[] { tsddb, mdiChildren, dockPanel });
                    }
                    break;
            }
        }

        /// <summary>  
        /// 获取webservice
        /// </summary>  
        public static void DownWebService()
        {
            // The settings dialog is modal, and nothing is reloaded afterwards; the message tells
            // the user that the change takes effect after entering the system again.
            MainFrm.FrmWebSet frm = new MainFrm.FrmWebSet("n");
            frm.ShowDialog();
            frm.Dispose();
            ZnGeneral.JbMess("重新进入系统生效!");
        }

        /// <summary>
        /// 执行接口自己中的类和方法名,及参数
        /// </summary>
        /// <param name="strDll">动态库程序集</param>
        /// <param name="strClass">命名空间.类</param>
        /// <param name="strMethod">方法名</param>
        private void RunMethod(string strDll, string strClass, string strMethod, object[] parametors)
        {
            //创建程序集实例
            Assembly assBase = Assembly.LoadFile(Application.StartupPath + "\\" + strDll + ".dll");
            //在程序集中实例化类
            Type FunClass = assBase.GetType(strClass, true, true);
            // GetType was called with throwOnError and ignoreCase set, so a missing class raises
            // TypeLoadException before this point, and the class name matches in any case.
            // CreateInstance needs a public parameterless constructor and the exact-case name.
            // GetMethod needs strMethod to name a single public method, because overloads make it
            // ambiguous. An exception inside the plug-in method arrives wrapped in
            // TargetInvocationException.
            if (FunClass != null)
            {
                //获得类中的方法，如果方法中有不同重载，则需要给出参数列表
                MethodInfo methodInfo = FunClass.GetMethod(strMethod);
                //创建类的实例
                object MyObj = assBase.CreateInstance(strClass);
                //带参数调用方法
                methodInfo.Invoke(MyObj, parametors);
            }
        }
    }
}
