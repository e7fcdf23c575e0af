/*
 * Plain data holder for one caller device: its address, whether it has logged in, and the bound
 * queue user. HasLogin starts false and User starts null unless they are set, and CallerHelper
 * matches these objects only by CallAddress.
 */
namespace TelreBex
{
    public class CallerObj
    {
        int _calladdress;
        /// <summary>
        /// 呼叫器地址
        /// </summary>
        public int CallAddress
        {
            get
            {
                return this._calladdress;
            }
            set
            {
                this._calladdress = value;
            }
        }

        bool _haslogin = false;
        /// <summary>
        /// 是否登录
        /// </summary>
        public bool HasLogin
        {
            get
            {
                return this._haslogin;
            }
            set
            {
                this._haslogin = value;
            }
        }

        Queue.Helper.queueuser _user;
        /// <summary>
        /// 坐席绑定的用户
        /// </summary>
        public Queue.Helper.queueuser User
        {
            get { return _user; }
            set { _user = value; }
        }

        public CallerObj(int callAddress)
        {
            CallAddress = callAddress;
        }   
        
        /// <summary>
        /// Sets the login state at construction time; the one-argument constructor leaves it false.
        /// </summary>
        public CallerObj(int callAddress, bool hasLogin)
        {
            CallAddress = callAddress;
            HasLogin = hasLogin;
        }
    }
}
