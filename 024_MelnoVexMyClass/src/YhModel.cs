namespace MelnoVex.YhModel
{
    /// <summary>yh_interface_init 的出参：返回代码（小于0为失败）和出错说明。</summary>
    public class YhSinit
    {
        public int aint_appcode = -1;
        public string astr_appmsg = "";
    }

    /// <summary>yh_interface_call 的入参和出参：交易编号、输入XML，交易流水号、验证码、输出XML、返回代码和说明。</summary>
    public class YhScall : YhSinit
    {
        public string astr_jybh, astr_jysr_xml, astr_jylsh = "", astr_jyyzm = "", astr_jysc_xml = "";

        public YhScall(string jybh, string jysrXml)
        {
            astr_jybh = jybh;
            astr_jysr_xml = jysrXml;
        }
    }

    /// <summary>yh_interface_confirm：确认交易流水号和验证码的交易。</summary>
    public class YhSconfirm : YhSinit
    {
        public string astr_jylsh, astr_jyyzm;

        public YhSconfirm(string jylsh, string jyyzm)
        {
            astr_jylsh = jylsh;
            astr_jyyzm = jyyzm;
        }
    }

    /// <summary>yh_interface_cancel：撤销交易流水号的交易。</summary>
    public class YhScancel : YhSinit
    {
        public string astr_jylsh;

        public YhScancel(string jylsh)
        {
            astr_jylsh = jylsh;
        }
    }

    /// <summary>yh_interface_getuncertaintytrade：按交易编号查询不确定交易，结果XML在 astr_jgxml。</summary>
    public class YhSquery : YhSinit
    {
        public string astr_jybh, astr_jgxml = "";

        public YhSquery(string jybh)
        {
            astr_jybh = jybh;
        }
    }
}
