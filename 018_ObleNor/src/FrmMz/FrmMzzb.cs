/*
 * Shows one outpatient prescription and its items for insured-person settlement. It sends the
 * items for a pre-settlement or a formal settlement through ZnIsystem.Gn2009. The constructor
 * receives the header row, the item table and the fee table, and Load fills the combo boxes before
 * running TextShow and GridShow. A lookup by 参保号 fills myGn10021, and JsProc refuses to run unless
 * TQuery still equals the number that lookup returned. JsProc writes a successful result into
 * RunObj. A formal settlement then closes the form with DialogResult.OK, while a pre-settlement
 * leaves it open for the real run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ObleNor.MyClass;
namespace ObleNor.FrmMz{
	/// <summary>
	/// Description of FrmMzzb.
	/// </summary>
	public partial class FrmMzzb : Form{
		/// <summary>
		/// RunObj gets its four slots here, before any handler runs, because JsProc writes indexes
		/// 0 to 3 without checking.
		/// </summary>
		public FrmMzzb(DataRow drCfmxbx,DataTable dtCfq,DataTable dtFyb){
			RunObj=new Object[4];
			_drCfmxbx=drCfmxbx;
			_dtCfq=dtCfq;
			_dtFyb=dtFyb;
			InitializeComponent();
		}
		private readonly valvalio.MyClass.MyCommon _mycommon=new MyCommon();
		private readonly ObleNor.MyClass.ZnIsystem _zi=new ZnIsystem();
		private readonly DataRow _drCfmxbx;
		private readonly DataTable _dtCfq;
		private readonly DataTable _dtFyb;
		private DataTable _dtYpCfq;
		private readonly BindingSource _bsYpCfq=new BindingSource();

		/// <summary>
		/// Callers read this after the dialog closes: [0] is the decimal reimbursement, [1] is
		/// HPZCD, [2] is STTLTRXNO and [3] is ORGCODE from ObleNor.ini.
		/// </summary>
		public Object[] RunObj {get;set;}
		
		/// <summary>
		/// The type handler is called directly at the end so the caption, colours and
		/// special-clinic controls match whatever THOSPTYPE holds after its items are loaded.
		/// </summary>
		void FrmDwrysetEditLoad(object sender, EventArgs e){
			_zi.SetComBoxSbSyscsb(myComboBox1,"GSYWLB","");
			_zi.SetComBoxSbSyscsb(THOSPTYPE,"HOSPTYPE","CSMC LIKE '%门诊%'"); 
			_zi.SetComBoxSbSyscsb(TSICKCODE,"SICKCODE","");
			Hashtable ht=new Hashtable{{7,L特病串内容}};
			_mycommon.DictCommbox(ht);
			TextShow();
			GridShow();
			myComboBox1_SelectedIndexChanged(sender,e);
		}
		
		/// <summary>
		/// With a null header row every basic-info box stays empty.
		/// </summary>
		void TextShow(){
			if(_drCfmxbx!=null){
				TXM.Text=_drCfmxbx["cf_xm"].ToString();
				TINHOSPDATE.Text=_drCfmxbx["cf_cfrq"].ToString();
				TMEDRECNBR.Text=_drCfmxbx["ID"].ToString().Trim();
				TDOCTORNAME.Text=_drCfmxbx["cf_ys"].ToString();
				TSECTNAME.Text=_drCfmxbx["cf_ks"].ToString();
				TADDRESS.Text=_drCfmxbx["cf_dz"].ToString();
				TINVOICENO.Text=_drCfmxbx["fph"].ToString();
			}
		}
		
		/// <summary>
		/// Builds the working item table _dtYpCfq, checks it and binds it. Any failed check leaves
		/// ButSave disabled, while the pre-settlement button stays usable.
		/// </summary>
		void GridShow(){
			if(_dtCfq!=null){
				bool fb=true;
				decimal ysje=_dtCfq.Compute("sum(xy_se)","").GetValueDecimal();
				_dtYpCfq=valvalio.MyClass.MyCommon.DtCopy(_dtCfq);
				//可能医生录入的项目为医保不收费的项目目录,过滤掉并显示消息
				DataRow[] drsyb=_dtYpCfq.Select("xy_se=0");
				foreach(DataRow dr in drsyb) _dtYpCfq.Rows.Remove(dr);
				decimal ypje=_dtYpCfq.Compute("sum(xy_se)","").GetValueDecimal();
				if(ysje!=ypje) {
					ZnGeneral.JbMess("金额不符! \r\n\r\n请检查是否更改了套餐名! 解决办法:重新录入此套餐!\r\n\r\n或者: 刚更改医嘱,数据没有更新! 解决办法: 退出系统重新进入!");
					fb=false;
				}
				// The fee rows are merged in before the checks below, so the length and IsSqlName
				// tests cover them too.
				valvalio.MyClass.CfPublic.DtCfxbAdd(ref _dtYpCfq,_dtFyb);//多发明细写入处方信息表
				foreach(DataRow dr in _dtYpCfq.Rows){
					string ym=dr["xy_ym"].ToString().Trim();
					// Each name longer than 50 gets its own message, so several bad rows give
					// several pop-ups.
					if(_mycommon.StrLength(ym)>50){
						ZnGeneral.JbMess(string.Format("【{0}】名称不能超过50个字符,请修改后重新结算!",ym));
						fb=false;
					}
					// This check disables saving without showing any message.
					if(MyFunction.IsSqlName(dr["xy_ym"].ToString().Trim()) 
					   ||MyFunction.IsSqlName(dr["xy_gg"].ToString().Trim())
					   ||MyFunction.IsSqlName(dr["xy_dw"].ToString().Trim())
					   ||MyFunction.IsSqlName(dr["xmbm"].ToString().Trim())
					   ||MyFunction.IsSqlName(dr["ypmc"].ToString().Trim())
					  ) {
						fb=false;
					}
				}
				_bsYpCfq.DataSource=_dtYpCfq;
				myDataGridView1.DataSource=_bsYpCfq;
				// The columns are rebuilt after binding, so only these five show. Passing width 0
				// with 居左 is how the name column is added.
				myDataGridView1.Columns.Clear();
				_mycommon.GetColumns(myDataGridView1,false,"xmbm","代码",55);
                _mycommon.GetColumns(myDataGridView1,false,"xy_ym","收费项目名称",0,"居左");
                _mycommon.GetColumns(myDataGridView1,false,"xy_zjl","数量",45,"居右");
                _mycommon.GetColumns(myDataGridView1,false,"xy_sj","单价",55,"居右");
                _mycommon.GetColumns(myDataGridView1,false,"xy_se","金额",55,"居右");
                myDataGridView1.Columns["xy_zjl"].DefaultCellStyle.Format="F2";
                myDataGridView1.Columns["xy_sj"].DefaultCellStyle.Format="F4";
                myDataGridView1.Columns["xy_se"].DefaultCellStyle.Format="F2";
				ButSave.Enabled=fb;
			}
		}
		void myDataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e){
			// The footer counts _dtCfq, not the filtered and merged _dtYpCfq. Zero-amount rows are
			// therefore counted and merged fee rows are not.
			LabTs.Text=string.Format("　合计：记录数：{0}　实际金额：{1} 元",_dtCfq.Rows.Count,_dtCfq.Compute("sum(xy_se)",""));
		}
		
		void ButExitClick(object sender, EventArgs e){
			// A Cancel result tells the caller that nothing was settled and that RunObj should be
			// ignored.
			DialogResult=DialogResult.Cancel;
			Close();
		}
		void FrmMzybEditShown(object sender, EventArgs e){
			THOSPTYPE.Focus();
		}
		
		void myButtonPelmenia2_Click(object sender, EventArgs e){
			ZnGeneral.GetHelp(86);
		}
		/// <summary>
		/// 正式结算
		/// </summary>
		void ButSaveClick(object sender, EventArgs e){
			// The return value is unused; the caller gets the result through RunObj and
			// DialogResult.
			decimal rbxje=JsProc("1");
		}

		
		/// <summary>
		/// 预结算
		/// </summary>
		void MyButtonPelmenia1Click(object sender, EventArgs e){
			// A pre-settlement keeps the form open and moves focus to ButSave.
			decimal rbxje=JsProc("2");//1_正式结算,2_预结算,3_冲正
		}
		/// <summary>
		/// 结算处理
		/// </summary>
		/// <param name="strBalsign">1_正式结算,2_预结算,3_冲正</param>
		/// <returns>报销金额</returns>
		private decimal JsProc(string strBalsign){
			// Every guard below shows a message, focuses the offending field and returns 0 without
			// calling the service.
			if(string.IsNullOrEmpty(myGn10021.TPSCODE.Text.Trim())){
				ZnGeneral.JbMess("请录入参保号，查询后继续！");
				TQuery.Focus();
				return 0.0M;
			}
			// If the user edits TQuery after a lookup, they must query again, so the data in
			// myGn10021 always matches the number sent.
			if(TQuery.Text.Trim()!=myGn10021.TPSCODE.Text.Trim()){
				ZnGeneral.JbMess("请录入参保号，查询后继续！");
				TQuery.Focus();
				return 0.0M;
			}
			// THOSPTYPE items are "code_name". For example "11_特殊门诊" gives code "11" and name
			// "特殊门诊"; text without an underscore yields one element and is rejected.
			string[] strarr=THOSPTYPE.Text.Trim().Split('_');
			if(strarr.Length<2){
				ZnGeneral.JbMess("请选择医疗类型！");
				THOSPTYPE.Focus();
				return 0.0M;
			}
			if(strarr[1]=="特殊门诊"){
				if(string.IsNullOrEmpty(TSICKCODE.Text.Trim())){
					ZnGeneral.JbMess("特殊门诊必须录入特殊门诊病种代码！");
					TSICKCODE.Focus();
					return 0.0M;
				}
			}else{
				if(string.IsNullOrEmpty(T入院诊断代码.Text.Trim())){
					ZnGeneral.JbMess("诊断信息必须录入！");
					T入院诊断代码.Focus();
					return 0.0M;
				}
			}
			
			// The condition 1=2 returns no rows, only the column layout of SB_MZJSFYMX to fill.
			DataTable dtMain=MySqlCommon.SqlCquery("*","SB_MZJSFYMX","1=2");
			for (int i = 0; i < _dtYpCfq.Rows.Count; i++) {
				DataRow row=_dtYpCfq.Rows[i];
				DataRow newrow=dtMain.NewRow();
				// Serial numbers start at 0, following row order in _dtYpCfq.
				newrow["SERNUM"]=i;//1
				newrow["HPDTCD"]=row["xmbm"];//4
				newrow["HPCNM"]=row["xy_ym"];//90
				newrow["QUANTITY"]=row["xy_zjl"];//5.2
				newrow["UNTPE"]=row["xy_sj"];//8.2
				newrow["TOTALAMT"]=row["xy_se"];//16.2
				newrow["DOCTOR"]=TDOCTORNAME.Text.Trim();//医生姓名 20
				newrow["CUREDATE"]=TINHOSPDATE.Text.GetValueDateTime().ToString(MyFunction.GetDateFormat(8));//YYYYMMDD CHAR(8)
				newrow["CKE572"]="";//CHAR(20)
				newrow["CKZ569"]="";//报销态类别 CHAR(2)[21;21]
				dtMain.Rows.Add(newrow);
			}
			Hashtable para=SetHsYbRpara(strBalsign);
			// Gn2009 returns a pair: element 0 is a Hashtable of result fields and element 1 is
			// the detail DataTable.
			object[] obj=_zi.Gn2009(para,dtMain);

			Hashtable ht=obj[0] as Hashtable;
			DataTable dtresult=obj[1] as DataTable;
			
			// A missing hashtable or FHZ equal to "0" counts as failure for every settlement kind.
			if(ht==null || ht["FHZ"].ToString()=="0"){
				ZnGeneral.JbMess(string.Format("参保号：{0} 门诊结算失败！",para["PSCODE"]));
				return 0.0M;
			}
			// Only a formal settlement must return both serial numbers as well as detail rows.
			if(strBalsign=="1"){
				if(string.IsNullOrEmpty(ht["HPZCD"].ToString().Trim())){
					ZnGeneral.JbMess(string.Format("参保号：{0} 门诊结算未获取到就医流水号！",para["PSCODE"]));
					return 0.0M;
				}
				if(string.IsNullOrEmpty(ht["STTLTRXNO"].ToString().Trim())){
					ZnGeneral.JbMess(string.Format("参保号：{0} 门诊结算未获取到结算流水号！",para["PSCODE"]));
					return 0.0M;
				}
				if(dtresult==null || dtresult.Rows.Count==0){
					ZnGeneral.JbMess(string.Format("参保号：{0} 门诊结算未获取到返回数据集 1003！",para["PSCODE"]));
					return 0.0M;
				}
			}else{
				//预结算不返回 HPZCD STTLTRXNO	就医流水号.结算流水号
				if(dtresult==null || dtresult.Rows.Count==0){
					ZnGeneral.JbMess(string.Format("参保号：{0} 门诊预结算未获取到返回数据！",para["PSCODE"]));
					return 0.0M;
				}
			}
			
			DataRow drres=dtresult.Rows[0];
			// The reimbursement is the sum of the three FPAMT parts. For example, 120.00 + 30.00 +
			// 0 gives 150.00.
			this.RunObj[0]=drres["BMFPAMT"].GetValueDecimal()+drres["SMFPAMT"].GetValueDecimal()+drres["OMFPAMT"].GetValueDecimal(); //按报销计算公式计算后的金额
			//最高限额
			decimal zgxe=drres["BMOFAMT"].GetValueDecimal()+drres["SMOFAMT"].GetValueDecimal()+drres["OMOFAMT"].GetValueDecimal();
			// A zero reimbursement alongside a positive cap total, such as 0 with 500.00, is
			// treated as over the limit. RunObj[0] is already 0 at that point, and [1] to [3] are
			// left unset.
			if(((decimal)RunObj[0]).Equals(0.0M) && zgxe>0.0M){
				ZnGeneral.JbMess(string.Format("参保号：{0} 医疗费用已超最高限额：{1}！",para["PSCODE"],zgxe));
				return 0.0M;
			}
			// After a pre-settlement these may be empty, because that call returns no serial
			// numbers.
			this.RunObj[1]=ht["HPZCD"];//就医流水号
			this.RunObj[2]=ht["STTLTRXNO"];//结算流水号
			this.RunObj[3]=_mycommon.IniRead("ObleNor.ini","ORGCODE");//医药机构编码
			if(strBalsign=="1"){
				ZnGeneral.JbMess(string.Format("正式结算：\r\n\r\n该人员报销金额为：{0}",RunObj[0]));
				DialogResult=DialogResult.OK;
				Close();
			}else{
				ZnGeneral.JbMess(string.Format("预结算：\r\n\r\n该人员报销金额为：{0}",RunObj[0]));
				ButSave.Focus();
			}
			return ((decimal)RunObj[0]);
		}
		/// <summary>
		/// 组装结算入参
		/// </summary>
		/// <param name="strBalsign">1_正式结算,2_预结算,3_冲正</param>
		/// <returns>入参</returns>
		private Hashtable SetHsYbRpara(string strBalsign){
			// The work-injury category is taken only when the type text contains 工伤, using the
			// code before the underscore of myComboBox1.
			string gsywlb=THOSPTYPE.Text.IndexOf("工伤")!=-1?myComboBox1.Text.Trim().Split('_')[0]:"";
			string[] strarr=THOSPTYPE.Text.Trim().Split('_');
			Hashtable Ht=new Hashtable{
					//Pascode:唯一编码
					{"PSCODE",myGn10021.TPSCODE.Text.Trim()},
					//HOSPTYPE:医疗类型
					{"HOSPTYPE",strarr[0]}
					,{"INHOSPDATE",TINHOSPDATE.Text.Trim().GetValueDateTime().ToString(MyFunction.GetDateFormat(14))}
					,{"MEDRECNBR",TMEDRECNBR.Text.Trim()}
					,{"DOCTORNAME",TDOCTORNAME.Text.Trim()}
					,{"SECTNAME",TSECTNAME.Text.Trim()}
					,{"DIAGNOSIS",T入院诊断名称.Text.Trim()}
					,{"LMTEL",TLMTEL.Text.Trim()}
					,{"LMNAME",TLMNAME.Text.Trim()}
					,{"ADDRESS",TADDRESS.Text.Trim()}
					,{"INVOICENO",TINVOICENO.Text.Trim()}
					,{"NEWARRIAL",myGn10021.TNEWARRIAL.Text.Trim()=="是"?"1":"2"}//是否新生儿1是2不是
					,{"COUNMLIV",myGn10021.TCOUNMLIV.Text.Trim()=="是"?"1":"2"}//是否备案乡村医生1是2不是
					,{"BALSIGN",strBalsign}//结算标志1正常结算2预结算3冲正
					,{"ISSAMEFEE","0"}//是否单病种结算1是0不是
					,{"GSYWLB",gsywlb}//工伤业务类别
				};
			// SICKCODE and SICKCODESTR always carry the same value: the special-clinic code part,
			// or otherwise the diagnosis code.
			if(strarr[1]=="特殊门诊"){
				Ht.Add("SICKCODE",TSICKCODE.Text.Trim().Split('_')[0]);
				Ht.Add("SICKCODESTR",TSICKCODE.Text.Trim().Split('_')[0]);
			}else{
				//诊断编码串
				Ht.Add("SICKCODE",T入院诊断代码.Text.Trim());
				Ht.Add("SICKCODESTR",T入院诊断代码.Text.Trim());
			}
			return Ht;
		}
		
		/// <summary>
		/// 医疗类型改变
		/// </summary>
		void myComboBox1_SelectedIndexChanged(object sender, EventArgs e){
			// Despite its name, this handles THOSPTYPE changes. The colour is picked by position,
			// so index 0 gives green and index 1 gives red.
			string[] strarr=THOSPTYPE.Text.Trim().Split('_');
			if(strarr.Length>1){
				Color[] cs=new Color[]{Color.Green,Color.Red,Color.Blue,Color.Magenta,Color.Black };
				LabCaption.BackColor=cs[THOSPTYPE.SelectedIndex];
				myGn10021.TPSCODE.ForeColor=cs[THOSPTYPE.SelectedIndex];
				LabCaption.Text=string.Format("{0}直报",strarr[1]);
				bool bl=strarr[1]=="特殊门诊";
				label7.Visible=bl;
				TSICKCODE.Visible=bl;
				// Work-injury categories can be chosen only for 工伤门诊 types.
				myComboBox1.Enabled=THOSPTYPE.Text.IndexOf("工伤门诊")!=-1;
			}
		}
		
		void myButtonPelmenia4_Click(object sender, EventArgs e){
       	    // The dictionary picker fills both the diagnosis code box and the name box; both are
       	    // read-only, so this is the only way to set them.
       	    ZnybInterface.MainClass.MzClass.Dicd("JM","医保",T入院诊断代码,T入院诊断名称);
		}
		
		void myButtonPelmenia5_Click(object sender, EventArgs e){
			_mycommon.CheckSel(L特病串内容);
		}
		
		void myButtonPelmenia6_Click(object sender, EventArgs e){
			// Nothing happens unless GetLonin succeeds.
			if(_zi.GetLonin()){
				//Pascode:唯一编码
				string pscode=TQuery.Text.Trim();
				if(string.IsNullOrEmpty(pscode)){
					ZnGeneral.JbMess("没有录入参保号！");
					TQuery.Focus();
					return;
				}
				DataTable dt=_zi.QueryGnb100X("1002",new string[]{pscode},pscode,1);
				if(dt!=null && dt.Rows.Count>0){
					// Only the first returned row is used.
					TextSbxxValue(dt.Rows[0]);
					TLMNAME.Focus();
				}else{
					ZnGeneral.JbMess(string.Format("从社保中心未返回信息，参保号：{0} ",pscode));
				}
			}
		}
		
		void TQuery_KeyPress(object sender, KeyPressEventArgs e){
			// Pressing Enter in TQuery runs the same lookup as the button.
			if(e.KeyChar=='\r'){
				myButtonPelmenia6_Click(sender,new EventArgs());
			}
		}
		
		private void TextSbxxValue(DataRow dr){
			// Dr1002 is set first so that TPSNAME and TUTNAME hold the new person's data. Contact
			// and address are filled only when empty, so text the user typed is kept.
			myGn10021.Dr1002=dr;
			if(string.IsNullOrEmpty(TLMNAME.Text.Trim())){
				TLMNAME.Text=myGn10021.TPSNAME.Text;
			}
			if(string.IsNullOrEmpty(TADDRESS.Text.Trim())){
				TADDRESS.Text=myGn10021.TUTNAME.Text;
			}
		}
	}//end calss
}//end namespace
