/*
 * Holds one user account's data as a plain object; each property reads and writes a private field
 * with no checks or conversion. Pwd keeps exactly the string assigned, and IsBan and IsManager are
 * plain flags that this class never acts on itself.
 */
using CarManager.Dal;

namespace CarManager.Bll
{
    public class HZ_User
    {
        private int _id;
        private string _logincode;
        private string _name;
        private string _enname;
        private string _pwd;
        private string _telephone;
        private string _address;
        private string _email;
        private bool _isban;
        private string _remark;
        /// <summary>
        /// Sex is an int starting at zero, and the class does not limit which numbers it accepts.
        /// </summary>
        private int _sex=0;
        /// <summary>
        /// A new user has IsManager set to true by default, unlike every other bool and int field
        /// here, so callers creating an ordinary user must set it to false explicitly.
        /// </summary>
        private bool _ismanager=true;

      
        public  HZ_User()
        {
        }

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string LoginCode
        {
            get { return _logincode; }
            set { _logincode = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        public string ENName
        {
            get { return _enname; }
            set { _enname = value; }
        }


        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        

        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }

        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public bool IsBan
        {
            get { return _isban; }
            set { _isban = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public bool IsManager 
        {
            get { return _ismanager; }
            set { _ismanager = value; }
        }
    }
}
