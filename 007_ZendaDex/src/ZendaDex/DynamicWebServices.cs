/*
 * Declares a class whose only member is a static, read-only sorted list from string keys to types,
 * shared by every instance and kept in key order.
 */
using System;
using System.Web.Services;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using ZendaDex.SqClass;
using valvalio.MyClass;
using ZendaDex.FrmSQ;
using ZendaDex.FrmQuery;

namespace ZendaDex
{
    public class DynamicWebServices
    {
        private static readonly SortedList<string, Type> TypeList = new SortedList<string, Type>();
    }
}
