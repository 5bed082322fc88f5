/*
 * Holds a nullable integer id, six strings and a nullable integer zrs in private fields that are
 * null until set. Every property is set-only and stores its argument unchanged. It lacks the
 * sq_sfdm, upid and gxrq members that classes such as BirthRegistrationForm begin with.
 */
namespace App.Model
{
    /// <summary>
    /// JmUserb:实体类
    /// </summary>
    public class JmUserb
    {
        #region Model

        private int? _id;
        private string _yhbh;
        private string _yhxm;
        private string _yhmm;
        private string _qh;
        private string _userip;
        private string _dz;
        /// <summary>
        /// Being int?, _zrs accepts null, and any int value is stored without a range check.
        /// </summary>
        private int? _zrs;
        public int? id
        {
            set { _id = value; }
        }
        public string yhbh
        {
            set { _yhbh = value; }
        }
        public string yhxm
        {
            set { _yhxm = value; }
        }
        public string yhmm
        {
            set { _yhmm = value; }
        }
        public string qh
        {
            set { _qh = value; }
        }
        public string userip
        {
            set { _userip = value; }
        }
        public string dz
        {
            set { _dz = value; }
        }
        public int? zrs
        {
            set { _zrs = value; }
        }
        #endregion Model

    }
}
