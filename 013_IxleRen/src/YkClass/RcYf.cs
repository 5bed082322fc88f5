using TorbeTro.SelteVia;
using valvalio.MyClass;
namespace IxleRen.YkClass
{
	public class RcYf
	{
		/// <summary>
		/// Static, so every RcYf shares this single MyCommon instance.
		/// </summary>
		private static readonly MyCommon Mycommon = new MyCommon();

		/// <summary>划价: the lines (ypbm, ypmc, gg, dj, sl, je) saved as a new prescription in state 划价; its number.</summary>
		public string SaveHj(System.Data.DataTable dtMx, string strXm, string strKs, string strYs)
		{
			string cfh = "QT" + System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
			foreach (System.Data.DataRow dr in dtMx.Rows)
				if (dr.RowState != System.Data.DataRowState.Deleted)
					ZnYkClass.Exec("insert into query_cf_cfmxbx (cfh, xm, ypbm, ypmc, gg, dj, sl, je, ks, ys, zt, czy, rq) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, N'划价', @p10, getdate())",
						cfh, strXm, dr["ypbm"], dr["ypmc"], dr["gg"], dr["dj"], dr["sl"], dr["je"], strKs, strYs, ZnPublicClass.StrCzy);
			return cfh;
		}

		/// <summary>What a prescription still owes: its lines less what was paid for it, in cash or by the insurance.</summary>
		public decimal Owed(string cfh)
		{
			return System.Convert.ToDecimal(ZnYkClass.Sql("select isnull(sum(je),0) from query_cf_cfmxbx where cfh=@p0", cfh).Rows[0][0])
				- System.Convert.ToDecimal(ZnYkClass.Sql("select isnull(sum(ssje),0) from qt_sfjl where cfh=@p0 and ssje>0", cfh).Rows[0][0])
				- System.Convert.ToDecimal(ZnYkClass.Sql("select isnull(sum(ybjz),0) from qt_sfjl where cfh=@p0", cfh).Rows[0][0]);
		}

		/// <summary>The prescription as the insurance settlement reads it: its cf_cfmxbx row where it was written at 012's
		/// workstation, else a row of those columns from the counter's own lines (their items in CF_CFQX, fees in CF_FYB).</summary>
		private static System.Data.DataRow Prescription(string cfh, System.Data.DataTable dtLines)
		{
			System.Data.DataTable dt = ZnYkClass.Sql("select * from cf_cfmxbx where CF_CFH=@p0", cfh);
			if (dt.Rows.Count > 0) return dt.Rows[0];
			var cfgl = new Configuration.Models.Cfgl();
			System.Data.DataTable dtCfq = cfgl.GetCfqNew();
			foreach (System.Data.DataRow dr in dtLines.Rows)
			{
				System.Data.DataRow q = dtCfq.Rows.Add();
				q["XH"] = dtCfq.Rows.Count;
				q["XMBM"] = dr["ypbm"];
				q["XY_YM"] = dr["ypmc"];
				q["XY_GG"] = dr["gg"];
				q["XY_ZJL"] = dr["sl"];
				q["XY_SJ"] = dr["dj"];
				q["XY_SE"] = dr["je"];
			}
			Configuration.Models.Cfgl.SetYpmc(dtCfq);
			System.Data.DataRow drCf = dt.Rows.Add();
			System.Data.DataRow d0 = dtLines.Rows[0];
			drCf["ID"] = d0["id"];
			drCf["CF_CFH"] = cfh;
			drCf["CF_XM"] = d0["xm"];
			drCf["CF_KS"] = d0["ks"];
			drCf["CF_YS"] = d0["ys"];
			drCf["CF_CFRQ"] = d0["rq"];
			drCf["CF_CFQX"] = cfgl.DtToString(dtCfq);
			drCf["CF_FYB"] = cfgl.DtToString(cfgl.GetFyb(dtCfq));
			return drCf;
		}

		/// <summary>收费: the payment of a priced or owing prescription, taken in the payment dialog; a priced one goes on to the
		/// dispensing list. True when paid.</summary>
		public bool Charge(string cfh, System.Windows.Forms.IWin32Window owner)
		{
			System.Data.DataTable dt = ZnYkClass.Sql("select * from query_cf_cfmxbx where cfh=@p0", cfh);
			string zt = dt.Rows.Count == 0 ? "" : dt.Rows[0]["zt"].ToString();
			if (zt != "划价" && zt != "欠费")
			{
				ZnGeneral.JbMess("处方 " + cfh + " 没有待收的费用！");
				return false;
			}
			using (var f = new IxleRen.FrmXs.FrmQtSound(Owed(cfh), null, null, null, dt, "", Prescription(cfh, dt), 0, cfh, "qt", null))
			{
				if (f.ShowDialog(owner) != System.Windows.Forms.DialogResult.OK) return false;
				ZnYkClass.Exec("insert into qt_sfjl (cfh, xm, ysje, ssje, ybjz, qfje, fkfs, sfy, rq) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, getdate())",
					cfh, dt.Rows[0]["xm"], f.DecJe, f.DecGrjf, f.DecYbjz, f.DecQf, f.StrFkfs, ZnPublicClass.StrCzy);
				Paid(cfh, f.DecQf > 0);
			}
			return true;
		}

		/// <summary>A priced or owing prescription paid (still owing when bOwed); a priced one's drug lines go on the dispensing list,
		/// and a prescription written at 012's workstation (cf_cfmxbx) is charged there too.</summary>
		public void Paid(string cfh, bool bOwed)
		{
			bool priced = ZnYkClass.Sql("select id from query_cf_cfmxbx where cfh=@p0 and zt=N'划价'", cfh).Rows.Count > 0;
			ZnYkClass.Exec("update query_cf_cfmxbx set zt=@p1 where cfh=@p0 and zt in (N'划价', N'欠费')", cfh, bOwed ? "欠费" : "收费");
			if (priced)
				ZnYkClass.Exec("insert into query_cfqxfy (cfh, xm, ypbm, ypmc, sl, dj, tysl, zt, rq) select cfh, xm, ypbm, ypmc, sl, dj, 0, N'未发', getdate() from query_cf_cfmxbx where cfh=@p0 and ypbm in (select ypbm from yp_ypxxb)", cfh);
			ZnYkClass.Exec("update cf_cfmxbx set CF_ZT=N'已收费', CF_SFY=@p1, CF_SFRQ=getdate() where CF_CFH=@p0 and isnull(CF_ZT, N'')<>N'已收费'", cfh, ZnPublicClass.StrCzy);
		}

		/// <summary>补缴: je paid of what an owing prescription owes; paid in full it is 收费 again (发药 when already dispensed).</summary>
		public void PayArrears(string cfh, decimal je, string strFkfs)
		{
			decimal owed = Owed(cfh);
			ZnYkClass.Exec("insert into qt_sfjl (cfh, xm, ysje, ssje, qfje, fkfs, sfy, rq) select @p0, max(xm), @p1, @p2, @p3, @p4, @p5, getdate() from query_cf_cfmxbx where cfh=@p0",
				cfh, owed, je, owed - je, strFkfs, ZnPublicClass.StrCzy);
			if (je >= owed)
				ZnYkClass.Exec("update query_cf_cfmxbx set zt=@p1 where cfh=@p0 and zt=N'欠费'", cfh,
					ZnYkClass.Sql("select id from query_cfqxfy where cfh=@p0 and zt<>N'未发'", cfh).Rows.Count > 0 ? "发药" : "收费");
		}

		/// <summary>The pharmacy's stock (yf_kcxxb) of a drug.</summary>
		public decimal Stock(string ypbm)
		{
			return System.Convert.ToDecimal(ZnYkClass.Sql("select isnull(sum(kcsl),0) from yf_kcxxb where ypbm=@p0", ypbm).Rows[0][0]);
		}

		/// <summary>Moves n of a drug into the pharmacy's stock (out of it when n is below 0), batch by batch.</summary>
		private static void Move(string ypbm, string ypmc, decimal n)
		{
			foreach (System.Data.DataRow dr in ZnYkClass.Sql("select id, kcsl from yf_kcxxb where ypbm=@p0 order by id", ypbm).Rows)
			{
				decimal k = System.Convert.ToDecimal(dr["kcsl"] == System.DBNull.Value ? 0 : dr["kcsl"]), d = n > 0 ? n : System.Math.Max(n, -k);
				if (d == 0) continue;
				ZnYkClass.Exec("update yf_kcxxb set kcsl=@p1 where id=@p0", dr["id"], k + d);
				n -= d;
				if (n == 0) return;
			}
			if (n > 0) ZnYkClass.Exec("insert into yf_kcxxb (ypbm, ypmc, kcsl) values (@p0, @p1, @p2)", ypbm, ypmc, n);
		}

		/// <summary>发药: the prescription's lines still to dispense leave the pharmacy's stock; the error text, "" when dispensed.</summary>
		public string Dispense(string cfh)
		{
			System.Data.DataTable dt = ZnYkClass.Sql("select * from query_cfqxfy where cfh=@p0 and zt=N'未发'", cfh);
			if (dt.Rows.Count == 0) return "处方 " + cfh + " 没有待发的药品";
			foreach (System.Data.DataRow dr in dt.Rows)
				if (Stock(dr["ypbm"].ToString()) < System.Convert.ToDecimal(dr["sl"])) return dr["ypmc"] + " 库存不足";
			foreach (System.Data.DataRow dr in dt.Rows)
			{
				Move(dr["ypbm"].ToString(), dr["ypmc"].ToString(), -System.Convert.ToDecimal(dr["sl"]));
				ZnYkClass.Exec("update query_cfqxfy set zt=N'已发', fyr=@p1 where id=@p0", dr["id"], ZnPublicClass.StrCzy);
				ZnYkClass.Exec("insert into YK_FYJL (cfh, xm, ypbm, ypmc, sl, lx, czy, rq) values (@p0, @p1, @p2, @p3, @p4, N'发药', @p5, getdate())",
					cfh, dr["xm"], dr["ypbm"], dr["ypmc"], dr["sl"], ZnPublicClass.StrCzy);
			}
			ZnYkClass.Exec("update query_cf_cfmxbx set zt=N'发药' where cfh=@p0 and zt=N'收费'", cfh);
			return "";
		}

		/// <summary>退药: n of a dispensed line (a row of query_cfqxfy) come back into stock and are refunded; the error text, "" when returned.</summary>
		public string Return(System.Data.DataRow dr, decimal n)
		{
			decimal left = System.Convert.ToDecimal(dr["sl"]) - (dr["tysl"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(dr["tysl"]));
			if (dr["zt"].ToString() != "已发") return "只能退已发出的药品";
			if (n <= 0 || n > left) return "退药数量须大于0，且不超过 " + left.ToString("0.##");
			string cfh = dr["cfh"].ToString();
			Move(dr["ypbm"].ToString(), dr["ypmc"].ToString(), n);
			ZnYkClass.Exec("update query_cfqxfy set tysl=isnull(tysl,0)+@p1, zt=@p2 where id=@p0", dr["id"], n, n == left ? "退药" : "已发");
			ZnYkClass.Exec("insert into YK_FYJL (cfh, xm, ypbm, ypmc, sl, lx, czy, rq) values (@p0, @p1, @p2, @p3, @p4, N'退药', @p5, getdate())",
				cfh, dr["xm"], dr["ypbm"], dr["ypmc"], -n, ZnPublicClass.StrCzy);
			decimal je = dr["dj"] == System.DBNull.Value ? 0 : -n * System.Convert.ToDecimal(dr["dj"]);
			ZnYkClass.Exec("insert into qt_sfjl (cfh, xm, ysje, ssje, qfje, fkfs, sfy, rq) values (@p0, @p1, @p2, @p2, 0, N'退药', @p3, getdate())", cfh, dr["xm"], je, ZnPublicClass.StrCzy);
			if (ZnYkClass.Sql("select id from query_cfqxfy where cfh=@p0 and zt<>N'退药'", cfh).Rows.Count == 0)
				ZnYkClass.Exec("update query_cf_cfmxbx set zt=N'退药' where cfh=@p0", cfh);
			return "";
		}
	}
}
