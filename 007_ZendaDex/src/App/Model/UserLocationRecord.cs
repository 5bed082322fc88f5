/*
 * Stores an id and three user strings in private fields, but every property has only a setter, so
 * this class itself never hands the values back.
 */
using ZendaDex.SqClass;

namespace App.Model
{
    public class UserLocationRecord
    {
        private int? _id;
        private string _userip;
        private string _userdz;
        private string _userdm;

        public int? id
        {
            set { _id = value; }
        }

        public string userip
        {
            set { _userip = value; }
        }

        public string userdz
        {
            set { _userdz = value; }
        }

        public string userdm
        {
            set { _userdm = value; }
        }
    }
}
