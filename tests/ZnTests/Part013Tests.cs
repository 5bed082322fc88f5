using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxleRen.YkClass;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>013 drug warehouse screens against the SQL Server replacement, then the rules they rest on.</summary>
    public class Part013Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void SupplierScreenRestoreDefaultListsSuppliers()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into yp_ghs (dwmc) values (@m)", new SqlParameter("@m", "测试供货商"));
            using (var f = new IxleRen.Frm.FrmWldwGhs())
            {
                Call(f, "BtnDefault_Click", f, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "dataTable");
                Assert.Equal("yp_ghs", dt.TableName);
                Assert.Contains(dt.Select(), r => r["dwmc"].ToString() == "测试供货商");
            }
        }

        [Fact]
        public void GuizhouMappingScreenFindsTheHospitalsInpatientsByName()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            foreach (string z in new[] { "Z1391", "Z1392" })
            {
                DbHelperMsSql.ExecuteSql("insert into tb_blfzxx1 (xx_zyh, xx_xm, xx_cwh) values (@z, @m, '3')", new SqlParameter("@z", z), new SqlParameter("@m", "对码测试" + z));
                DbHelperMsSql.ExecuteSql("insert into zy_fzxxb (zy_zyh) values (@z)", new SqlParameter("@z", z));
            }
            using (var f = new IxleRen.Frm.Frm贵州农合对码("", ""))
            {
                Get<BraraRen.MyContral.TTextBoxEx>(f, "tTextBoxEx1").Text = "对码测试";
                Call(f, "mbtnSelect_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "Z1391", "Z1392" }, Get<DataTable>(f, "_dt").Select().Select(r => r["住院号"].ToString()));
            }
        }

        [Fact]
        public void DrugCatalogueFindsDuplicatesByKey()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            foreach (string cd in new[] { "甲厂", "乙厂" })
                DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypmc, gg, xdw, ph, cd, lsj) values (@m, '0.25g', N'粒', 'P1', @cd, 1)", new SqlParameter("@m", "重复测试药"), new SqlParameter("@cd", cd));
            using (var f = new IxleRen.Frm.FrmYpinfoBrow("1"))
            {
                Call(f, "LoadData", new object[] { null });
                Call(f, "FindDuplicates", "药名+规格+小单位+批号");
                var byBatch = (DataTable)Get<BindingSource>(f, "_source").DataSource;
                Assert.Equal(2, byBatch.Select("ypmc='重复测试药'").Length);
                Call(f, "FindDuplicates", "药名+规格+小单位+产地");
                var byPlace = (DataTable)Get<BindingSource>(f, "_source").DataSource;
                Assert.Empty(byPlace.Select("ypmc='重复测试药'"));
            }
        }

        [Fact]
        public void PriceAdjustmentWritesRetailPriceAndItsRecord()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypbm, ypmc, lsj, hyj) values ('TJ1', @m, 2, 2)", new SqlParameter("@m", "调价测试药"));
            using (var f = new IxleRen.FrmYf.FrmYpTjd("k"))
            {
                Call(f, "QueryData", 1);
                var bs = Get<BindingSource>(f, "bsYpxxb");
                bs.Position = bs.Find("ypmc", "调价测试药");
                Get<TextBox>(f, "tTextBoxEx1").Text = "9.5";
                Call(f, "AdjustPrice", "零售价");
                Get<TextBox>(f, "tTextBoxEx1").Text = "abc";
                Assert.Contains(Part018Tests.Answer(() => Call(f, "AdjustPrice", "会员价")), m => m.Contains("请输入正确的会员价"));
            }
            DataTable dt = RunSqlCommon.GetDataTableSql("select lsj, hyj from yp_ypxxb where ypmc=@m", new[] { new SqlParameter("@m", "调价测试药") });
            Assert.Equal(9.5m, Convert.ToDecimal(dt.Rows[0]["lsj"]));
            Assert.Equal(2m, Convert.ToDecimal(dt.Rows[0]["hyj"]));
            using (var q = new IxleRen.FrmYf.FrmYpTjQuery("k"))
            {
                Call(q, "QueryData", q, EventArgs.Empty);
                DataRow r = Get<DataTable>(q, "_kctjdData").Select("ypbm='TJ1'").Single();
                Assert.Equal(new object[] { "零售价", 2m, 9.5m }, new[] { r["jglx"], Convert.ToDecimal(r["yjg"]), Convert.ToDecimal(r["xjg"]) });
            }
        }

        [Fact]
        public void ArrearsQueryFillsGrid()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into query_cf_cfmxbx (cfh, xm, je, zt) values ('C1', @x, 5, N'欠费')", new SqlParameter("@x", "欠费病人"));
            using (var f = new IxleRen.FrmXs.FrmQtqfGl())
            {
                Call(f, "QueryButton_Click", f, EventArgs.Empty);
                Assert.Contains(Get<DataTable>(f, "_dataTable").Select(), r => r["xm"].ToString() == "欠费病人");
            }
        }

        [Fact]
        public void AddRowKeepsEarlierErrorsAndSavesOtherwise()
        {
            var dt = new DataTable("none");
            dt.Columns.Add("a");
            Assert.Equal("前错", ZnYkClass.AddRow(dt, "前错", "a", "x"));
            Assert.Empty(dt.Rows);
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable gs = MySql.GetDataTable("*", "gs_kfwsdjlb", "1=2");
            Assert.Equal("", ZnYkClass.AddRow(gs, "", "person", "记录人", "time", DateTime.Today));
            Assert.True(Convert.ToInt32(gs.Rows[0]["id"]) > 0);
        }

        [Fact]
        public void RowColourAndDeptFill()
        {
            var dt = new DataTable();
            dt.Columns.Add("yzx");
            dt.Columns.Add("ks");
            dt.Rows.Add("TRUE", "");
            dt.Rows.Add("FALSE", "内科");
            var bs = new BindingSource { DataSource = dt };
            TorbeTro.SelteVia.ZnPublicClass.StrKs = "药剂科";
            ZnYkClass.UpdateKsys(bs);
            Assert.Equal("药剂科", dt.Rows[0]["ks"]);
            Assert.Equal("内科", dt.Rows[1]["ks"]);
            using (var f = new Form())
            {
                var g = new DataGridView { DataSource = bs };
                f.Controls.Add(g);
                f.CreateControl();
                g.CreateControl();
                var e = new DataGridViewRowPrePaintEventArgs(g, g.CreateGraphics(), g.ClientRectangle, g.ClientRectangle, 0, DataGridViewElementStates.None, "", g.DefaultCellStyle, false, false);
                ZnYkClass.GetRowColor(g, "yzx", "true", System.Drawing.Color.Red, e, false);
                Assert.Equal(System.Drawing.Color.Red, g.Rows[0].DefaultCellStyle.ForeColor);
            }
        }

        private static void Sql(string sql, params object[] v) =>
            DbHelperMsSql.ExecuteSql("", sql, v.Select((x, k) => new SqlParameter("@p" + k, x)).ToArray());

        private static decimal Kc(string table, string bm) =>
            Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select isnull(sum(kcsl),0) from " + table + " where ypbm=@b", new SqlParameter("@b", bm)));

        private static void Text(object f, string field, object v) => Get<Control>(f, field).Text = v.ToString();

        private static void Click(object f, string handler) => Call(f, handler, f, EventArgs.Empty);

        private static DataRow NewRow(string table) => MySql.GetDataTable("*", table, "1=2").NewRow();

        /// <summary>Puts the binding source of a browser on the row whose column holds the value.</summary>
        private static void Pick(object f, string bs, string col, object v)
        {
            var b = Get<BindingSource>(f, bs);
            b.Position = b.Find(col, v);
            Assert.True(b.Position >= 0 && ((DataRowView)b.Current)[col].Equals(v), col + " " + v + " listed");
        }

        [Fact]
        public void ReceiptOfTwoDrugsEntersTheStockWhenApproved()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc, jj, lsj) values ('R55A', N'入库甲', 10, 12), ('R55B', N'入库乙', 5, 6)");
            DataRow head = NewRow("yk_rkmain");
            using (var f = new IxleRen.FrmYf.FrmRk(head, "k", "采购入库", "add"))
            {
                Click(f, "FrmRk_Load");
                foreach (var x in new[] { "R55A", "R55B" })
                    using (var a = new IxleRen.FrmYf.FrmAddEdit(Get<DataTable>(f, "DtRkyp"), "k", "入库", null, ""))
                    {
                        Text(a, "textBox1", x);
                        Call(a, "SelectData");
                        Text(a, "myTextBox1", "P1");
                        Text(a, "myTextNumBox1", x == "R55A" ? 100 : 50);
                        Click(a, "AddLine");
                    }
                Click(f, "btnSave_Click");
            }
            Assert.Equal(0m, Kc("yk_kcxxb", "R55A"));
            using (var b = new IxleRen.FrmYf.FrmRkBrow("k"))
            {
                Click(b, "btnQuery_Click");
                Pick(b, "bsData", "rkdh", head["rkdh"]);
                Part018Tests.Answer(() => Click(b, "btnApprove_Click"));
                Assert.Equal(new[] { 100m, 50m }, new[] { Kc("yk_kcxxb", "R55A"), Kc("yk_kcxxb", "R55B") });
                DataRow done = ((DataRowView)Get<BindingSource>(b, "bsData").Current).Row;
                Assert.Equal("单据已审核，不能删除！", YkStock.DelDoc(done, "yk_rkschedule", "rkdh"));
                Assert.Equal("单据已审核！", YkStock.Approve("k", done, YkStock.Lines("yk_rkschedule", "rkdh", head["rkdh"]), 1));
            }
            Assert.Equal(100m, Kc("yk_kcxxb", "R55A"));
        }

        [Fact]
        public void IssueTakesItsBatchFromTheStockAndNoMoreThanItHolds()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, kcsl, jj) values ('I57', N'出库药', 'P1', 40, 2)");
            DataRow head = NewRow("yk_ckmain");
            using (var f = new IxleRen.FrmYf.FrmCk(head, "", "k"))
            {
                Click(f, "FrmCk_Load");
                Text(f, "textBox1", "I57");
                Text(f, "tNumEditBox1", 50);
                Assert.Contains(Part018Tests.Answer(() => Click(f, "btnAdd_Click")), m => m.Contains("库存不足"));
                Text(f, "tNumEditBox1", 30);
                Click(f, "btnAdd_Click");
                Text(f, "myComboBox2", "内科");
                Click(f, "btnSave_Click");
            }
            using (var b = new IxleRen.FrmYf.FrmCkBrow("k"))
            {
                Click(b, "btnFind_Click");
                Pick(b, "bsMain", "ckdh", head["ckdh"]);
                Part018Tests.Answer(() => Click(b, "btnApprove_Click"));
            }
            Assert.Equal(10m, Kc("yk_kcxxb", "I57"));
            DataRow more = NewRow("yk_ckmain");
            more["zt"] = YkStock.Draft;
            DataTable lines = YkStock.Lines("yk_ckschedule", "ckdh", "");
            DataRow l = lines.NewRow();
            l["ypbm"] = "I57"; l["ypmc"] = "出库药"; l["ph"] = "P1"; l["sl"] = 11;
            lines.Rows.Add(l);
            Assert.StartsWith("出库药 库存不足", YkStock.Approve("k", more, lines, -1));
            Assert.Equal(10m, Kc("yk_kcxxb", "I57"));
        }

        [Fact]
        public void ReturnsScreenListsTheWarehouseReturnIssuesWithTheirLines()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, kcsl, jj) values ('T62', N'退货药', 'P1', 40, 2)");
            var heads = new[] { "退货出库", "科室领用" }.Select(lx =>
            {
                DataRow head = NewRow("yk_ckmain");
                using (var f = new IxleRen.FrmYf.FrmCk(head, "", "k"))
                {
                    Click(f, "FrmCk_Load");
                    Text(f, "textBox1", "T62");
                    Text(f, "tNumEditBox1", 3);
                    Click(f, "btnAdd_Click");
                    Text(f, "myComboBox1", lx);
                    Text(f, "myComboBox2", "内科");
                    Click(f, "btnSave_Click");
                }
                return head["ckdh"];
            }).ToArray();
            using (var f = new IxleRen.FrmXs.FrmQtthgl("0"))
            {
                Click(f, "RefreshHandler");
                Assert.Equal(-1, Get<BindingSource>(f, "bindingSource1").Find("ckdh", heads[1]));
                Pick(f, "bindingSource1", "ckdh", heads[0]);
                Call(f, "OnDataGridView1Mouse", f, null);
                var line = (DataRowView)Get<BindingSource>(f, "bindingSource2").Current;
                Assert.Equal(new object[] { 1, "T62", 3m }, new[] { Get<BindingSource>(f, "bindingSource2").Count, line["ypbm"], Convert.ToDecimal(line["sl"]) });
            }
        }

        [Fact]
        public void DocumentTreeShowsTheShippedDocuments()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var f = new IxleRen.FrmGsp.FrmManageDocument())
            {
                f.Show();
                TreeNode root = Get<TreeView>(f, "treeDocument").Nodes.Cast<TreeNode>().Single(n => n.Text == "质量管理体系文件");
                Assert.Contains("操作规程", root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Get<TreeView>(f, "treeDocument").SelectedNode = root.Nodes[0];
                Assert.Equal("01  质量管理制度", Get<Label>(f, "label1").Text);
            }
        }

        [Fact]
        public void RequisitionIsIssuedFromTheEarliestExpiryIntoThePharmacy()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc) values ('Q59', N'请领药')");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, yxq, kcsl) values ('Q59', N'请领药', 'LATE', '2031-01-01', 10), ('Q59', N'请领药', 'SOON', '2030-01-01', 10)");
            DataRow head = NewRow("yk_qlmain");
            using (var f = new IxleRen.FrmYf.FrmQl(head, "k"))
            {
                Click(f, "FrmQl_Load");
                Text(f, "txtFind", "Q59");
                Call(f, "LoadData");
                Text(f, "numAmount", 15);
                Click(f, "btnAdd_Click");
                Text(f, "cmbDept", "门诊药房");
                Click(f, "btnOk_Click");
            }
            using (var b = new IxleRen.FrmYf.FrmQlBrow("k"))
            {
                Click(b, "btnFind_Click");
                Pick(b, "bindingSource", "qldh", head["qldh"]);
                Part018Tests.Answer(() => Click(b, "btnIssue_Click"));
            }
            Assert.Equal(new[] { 0m, 5m, 15m }, new[] { Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select kcsl from yk_kcxxb where ypbm='Q59' and ph='SOON'")), Kc("yk_kcxxb", "Q59"), Kc("yf_kcxxb", "Q59") });
            Assert.Equal("已发药", DbHelperMsSql.GetSingle("", "select zt from yk_qlmain where qldh=@d", new SqlParameter("@d", head["qldh"])));
        }

        [Fact]
        public void StocktakeSetsTheCountedQuantityAndRecordsTheLoss()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc, lb) values ('D60', N'盘点药', N'盘点类')");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, kcsl, jj) values ('D60', N'盘点药', 'P1', 20, 2)");
            using (var s = new IxleRen.FrmYf.FrmPdSelect("k", "lb"))
            using (var f = new IxleRen.FrmYf.FrmPd("k"))
            {
                Click(s, "FrmPdSelect_Load");
                Text(s, "cmbDw", "盘点类");
                Click(s, "btnOk_Click");
                Call(f, "NewSheet", s.StrWhere, s.StrDw);
                Get<ListBox>(f, "listBox1").SelectedIndex = 0;
                Click(f, "OpenSheet");
                DataTable sheet = Get<DataTable>(f, "dtDetail");
                Assert.Equal("D60", sheet.Rows.Cast<DataRow>().Single()["ypbm"]);
                sheet.Rows[0]["pdsl"] = 18;
                Part018Tests.Answer(() => Click(f, "btnApprove_Click"));
            }
            Assert.Equal(18m, Kc("yk_kcxxb", "D60"));
            Assert.Equal("盘亏", DbHelperMsSql.GetSingle("", "select lx from yk_kctzb where ypbm='D60' and sl=2"));
        }

        [Fact]
        public void AdjustmentAddsOrTakesAwayWithinTheStock()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, kcsl) values ('A61', N'调整药', 'P1', 10)");
            using (var f = new IxleRen.FrmYf.Frm库存调整("k"))
            {
                Click(f, "QueryData");
                Pick(f, "bsypxxb", "ypbm", "A61");
                Text(f, "textBox2", 3);
                Part018Tests.Answer(() => Call(f, "Adjust", 1));
                Text(f, "textBox2", 20);
                Assert.Contains(Part018Tests.Answer(() => Call(f, "Adjust", 1)), m => m.Contains("库存不足"));
                Pick(f, "bsypxxb", "ypbm", "A61");
                Part018Tests.Answer(() => Call(f, "Adjust", 0));
            }
            Assert.Equal(27m, Kc("yk_kcxxb", "A61"));
            Assert.Equal(2, Convert.ToInt32(DbHelperMsSql.GetSingle("", "select count(*) from yk_kctzb where ypbm='A61' and lx in (N'报损', N'报溢')")));
        }

        [Fact]
        public void CatalogueEditorsSaveWhatIsTypedAndTheFindBoxFindsIt()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow herb = NewRow("yp_ypxxb");
            using (var f = new IxleRen.Frm.FrmYpinfoEdit_中草药("新增", herb.Table, herb, new BindingSource()))
            {
                Click(f, "Form_Load");
                Text(f, "textBox1", "H02");
                Assert.Contains(Part018Tests.Answer(() => Click(f, "SaveButton_Click")), m => m.Contains("药品名称不能为空"));
                Text(f, "textBox2", "目录当归");
                Text(f, "numEditBox2", "0.5");
                Click(f, "SaveButton_Click");
            }
            Assert.Equal("中草药", DbHelperMsSql.GetSingle("", "select lb from yp_ypxxb where ypbm='H02' and lsj=0.5"));
            using (var b = new IxleRen.Frm.FrmYpinfoBrow("1"))
            {
                Text(b, "txtFind", "目录当归");
                Click(b, "btnQuery_Click");
                Assert.Equal("H02", ((DataRowView)Get<BindingSource>(b, "_source").Cast<object>().Single())["ypbm"]);
            }
            DataRow ghs = NewRow("yp_ghs");
            using (var f = new IxleRen.Frm.Frm供货商编辑(ghs, "新增"))
            {
                Click(f, "Form_Load");
                Text(f, "textBox2", "编辑供货商");
                Text(f, "textBox4", "张三");
                Click(f, "BtnSave_Click");
            }
            Assert.Equal("张三", DbHelperMsSql.GetSingle("", "select lxr from yp_ghs where dwmc=N'编辑供货商'"));
            using (var f = new IxleRen.Frm.FrmXmlb("0"))
            {
                Click(f, "ReloadButton_Click");
                Text(f, "textBox1", "目录类别");
                Click(f, "SaveButton_Click");
                Assert.Contains(Get<TreeView>(f, "treeView1").Nodes.Cast<TreeNode>(), n => n.Text == "目录类别");
            }
        }

        [Fact]
        public void PharmacyFeeCodeAndInsuranceCodeAreKept()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable yf = MySql.GetDataTable("*", "di_YKYF", "1=2");
            var said = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 2; i++)
                using (var f = new IxleRen.Frm.Frm药房设置Edit("0" + (yf.Rows.Count + 1), yf.NewRow(), yf, ""))
                {
                    Click(f, "Form_Load");
                    Text(f, "myTextBox2", "一号药房");
                    said.AddRange(Part018Tests.Answer(() => Click(f, "SaveData")));
                }
            Assert.Equal(1, yf.Rows.Count);
            Assert.Contains(said, m => m.Contains("药房名称已存在"));
            DataRow fym = NewRow("Cf_DictFym");
            using (var f = new IxleRen.Frm.FrmFymSetEdit("新增", fym, fym.Table))
            {
                Text(f, "textBox", "F01");
                Text(f, "comboBox1", "西药费");
                Click(f, "BtnSave_Click");
            }
            Assert.Equal("西药费", DbHelperMsSql.GetSingle("", "select mc from Cf_DictFym where fym='F01'"));
            Sql("insert into yp_ypxxb (ypbm, ypmc) values ('YB15', N'对码药')");
            DataRow drug = MySql.GetDataTable("*", "yp_ypxxb", "ypbm='YB15'").Rows[0];
            DataRow item = NewRow("yb_ypml");
            item["ybbm"] = "X15";
            using (var f = new IxleRen.Frm.FrmYbEdit(drug, item)) Click(f, "btnOk_Click");
            Assert.Equal("X15", DbHelperMsSql.GetSingle("", "select ybbm from yp_ypxxb where ypbm='YB15'"));
        }

        [Fact]
        public void AutomaticPricesMarkUpThePurchasePriceOfTheCheckedCategories()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc, lb, jj) values ('P3A', N'批价甲', N'西药', 10), ('P3B', N'批价乙', N'中草药', 10)");
            using (var f = new IxleRen.Frm.FrmYpinfoAutoPj("1", MySql.GetDataTable("*", "yp_ypxxb", "ypbm like 'P3%'")))
            {
                Text(f, "num1", 20);
                Get<CheckBox>(f, "chk3").Checked = false;
                Part018Tests.Answer(() => Click(f, "btnOk_Click"));
            }
            Assert.Equal(new object[] { 12m, DBNull.Value }, new[] { DbHelperMsSql.GetSingle("", "select lsj from yp_ypxxb where ypbm='P3A'"), DbHelperMsSql.GetSingle("", "select lsj from yp_ypxxb where ypbm='P3B'") ?? DBNull.Value });
        }

        [Fact]
        public void PurchaseOrderKeepsTheDrugsDoubleClicked()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc, jj) values ('C54', N'采购药', 3)");
            DataRow head = NewRow("yp_cgmain");
            using (var f = new IxleRen.FrmYf.FrmCg(head, "k", ""))
            {
                Click(f, "FrmCg_Load");
                Text(f, "mtxtBYPBM", "C54");
                Text(f, "tNumEditBox1", 12);
                Call(f, "ProcessCellDoubleClick", f, new DataGridViewCellEventArgs(0, 0));
                Text(f, "myComboBox2", "采购供货商");
                Click(f, "btnSave_Click");
            }
            Assert.Equal(36m, Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select je from yp_cgschedule where cgdh=@d and ypbm='C54' and sl=12", new SqlParameter("@d", head["cgdh"]))));
            Assert.Equal("未入库", DbHelperMsSql.GetSingle("", "select zt from yp_cgmain where cgdh=@d and ghs=N'采购供货商'", new SqlParameter("@d", head["cgdh"])));
        }

        [Fact]
        public void StockQueriesFollowTheApprovedMovements()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Sql("insert into yp_ypxxb (ypbm, ypmc, sx, xx, lb) values ('S18', N'查询药', 50, 5, N'查询类')");
            Sql("insert into yk_kcxxb (ypbm, ypmc, ph, yxq, kcsl, jj) values ('S18', N'查询药', 'P1', @p0, 60, 2)", DateTime.Today.AddDays(30));
            Sql("insert into yk_rkmain (rkdh, rq, ghs, zt) values ('RK18', getdate(), N'查询公司', N'已审核')");
            Sql("insert into yk_rkschedule (rkdh, ypbm, ypmc, sl, jj, je) values ('RK18', 'S18', N'查询药', 70, 2, 140)");
            Sql("insert into yk_ckmain (ckdh, rq, ks, zt) values ('CK18', getdate(), N'查询科', N'已审核')");
            Sql("insert into yk_ckschedule (ckdh, ypbm, ypmc, sl, jj, je) values ('CK18', 'S18', N'查询药', 10, 2, 20)");
            Func<object, string, DataTable> shown = (f, bs) => (DataTable)Get<BindingSource>(f, bs).DataSource;
            using (var f = new IxleRen.FrmCx.FrmCxKcxl("k", "0", "0"))
            {
                Text(f, "txtSearch", "S18");
                Click(f, "QueryData");
                DataRow r = shown(f, "_bindingSource").Rows[0];
                Assert.Equal(new[] { 70m, 10m, 60m }, new[] { r["rksl"], r["cksl"], r["jcsl"] }.Select(Convert.ToDecimal));
            }
            using (var f = new IxleRen.FrmCx.FrmCxYkKcxl())
            {
                Text(f, "txtSearch", "S18");
                Click(f, "QueryData");
                Assert.Single(shown(f, "_bindingSource").Rows);
            }
            using (var f = new IxleRen.FrmCx.FrmRkCkFzQuery("2"))
            {
                Click(f, "FrmRkCkFzQuery_Load");
                Assert.Contains(shown(f, "_bindingSource").Select(), r => r["dwmc"].ToString() == "查询科" && Convert.ToDecimal(r["je"]) == 20m);
            }
            using (var f = new IxleRen.FrmCx.FrmCxYsflQuery("1"))
            {
                Text(f, "textBox1", "S18");
                Click(f, "QueryData");
                Assert.Equal("RK18", shown(f, "_bindingSource").Rows.Cast<DataRow>().Single()["rkdh"]);
            }
            using (var f = new IxleRen.FrmYf.FrmCkQuery("k"))
            {
                Text(f, "txtValue", "查询药");
                Call(f, "RunQuery");
                Assert.Equal("CK18", shown(f, "bindingSource").Rows.Cast<DataRow>().Single()["ckdh"]);
            }
            using (var f = new IxleRen.FrmYf.FrmQuerylimitsSx("0"))
            {
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Call(f, "Search");
                Assert.Contains(shown(f, "bsData").Select(), r => r["ypbm"].ToString() == "S18");
                Get<RadioButton>(f, "radioButton3").Checked = true;
                Call(f, "Search");
                Assert.DoesNotContain(shown(f, "bsData").Select(), r => r["ypbm"].ToString() == "S18");
            }
            using (var f = new IxleRen.FrmYf.FrmQueryDateyxq(60))
            {
                Get<RadioButton>(f, "radioButton3").Checked = true;
                Call(f, "Search");
                Assert.Contains(shown(f, "bsData").Select(), r => r["ypbm"].ToString() == "S18");
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Call(f, "Search");
                Assert.DoesNotContain(shown(f, "bsData").Select(), r => r["ypbm"].ToString() == "S18");
            }
            using (var f = new IxleRen.FrmYf.FrmQuerySum("0"))
            {
                Text(f, "tTextBoxEx1", "S18");
                Click(f, "btnQuery_Click");
                DataRow r = shown(f, "bsData").Select("lb='查询类'").Single();
                Assert.Equal(new[] { 60m, 120m }, new[] { r["kcsl"], r["jjje"] }.Select(Convert.ToDecimal));
            }
        }
    }
}
