/*
 * Carries one treatment notice as eighteen values, an int? id plus seventeen strings, each stored
 * through a property that has only a setter. Each setter assigns its argument to the matching
 * private field and does nothing more, so no member is validated, trimmed or derived from another,
 * and none can be read from outside the class.
 */
namespace App.Model
{
    public class TreatmentNotice
    {
        /// <summary>
        /// Nullable so a new instance can have no id; zero would be an ordinary value.
        /// </summary>
        private int? _id;
        private string _sq_sfdm;
        private string _upid;
        private string _gxrq;
        private string _jbmc;
        /// <summary>
        /// zdsj is plain text; any string, or null, is stored without a date check.
        /// </summary>
        private string _zdsj;
        private string _tnbc;
        private string _tlblx;
        private string _zyzz;
        private string _bfz;
        private string _jws;
        private string _jcs;
        private string _yzlfy;
        private string _ybzk;
        private string _shfs;
        private string _fzjc;
        private string _zrys;
        private string _jdsj;
        /// <summary>
        /// 主键
        /// </summary>
        public int? id
        {
            set { _id = value; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string sq_sfdm
        {
            set { _sq_sfdm = value; }
        }
        public string upid
        {
            set { _upid = value; }
        }
        /// <summary>
        /// 更新日期
        /// </summary>
        public string gxrq
        {
            // Not refreshed when other members change; it holds only what is assigned.
            set { _gxrq = value; }
        }
        /// <summary>
        /// 疾病名称
        /// </summary>
        public string jbmc
        {
            set { _jbmc = value; }
        }
        public string zdsj
        {
            set { _zdsj = value; }
        }
        public string tnbc
        {
            set { _tnbc = value; }
        }
        public string tlblx
        {
            set { _tlblx = value; }
        }
        public string zyzz
        {
            set { _zyzz = value; }
        }
        public string bfz
        {
            set { _bfz = value; }
        }
        public string jws
        {
            set { _jws = value; }
        }
        public string jcs
        {
            set { _jcs = value; }
        }
        public string yzlfy
        {
            set { _yzlfy = value; }
        }
        public string ybzk
        {
            set { _ybzk = value; }
        }
        public string shfs
        {
            set { _shfs = value; }
        }
        public string fzjc
        {
            set { _fzjc = value; }
        }
        public string zrys
        {
            set { _zrys = value; }
        }
        public string jdsj
        {
            // Like every setter here, a repeated assignment overwrites the previous value and
            // keeps no history.
            set { _jdsj = value; }
        }
    }
}
