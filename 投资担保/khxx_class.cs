namespace 投资担保
{
    /// <summary>
    /// 客户基本信息
    /// </summary>
    public class khxx_class
    {
        private int? khid;
        /// <summary>
        /// 获取或设置客户id
        /// </summary>
        public int? Khid
        {
            get{ return khid; }
            set{ khid = value; }
        }

        /// <summary>
        /// Pranid is set by no constructor, only through the property.
        /// </summary>
        private int? pranid;

        public int? Pranid
        {
            get { return pranid; }
            set { pranid = value; }
        }

        private string mc;
        /// <summary>
        /// 获取或设置客户名称
        /// </summary>
        public string Mc
        {
            get{ return mc; }
            set{ mc = value; }
        }
        private string jm;
        /// <summary>
        /// 获取或设置客户简码
        /// </summary>
        public string Jm
        {
            get{ return jm; }
            set{ jm = value; }
        }
        private string dz;
        /// <summary>
        /// 获取或设置客户地址
        /// </summary>
        public string Dz
        {
            get{ return dz; }
            set{ dz = value; }
        }

        private string lxr;
        /// <summary>
        /// 获取或设置客户联系人
        /// </summary>
        public string Lxr
        {
            get { return lxr; }
            set { lxr = value; }
        }
        private string phone;
        /// <summary>
        /// 获取或设置客户电话
        /// </summary>
        public string Phone
        {
            get{ return phone; }
            set{ phone = value; }
        }
        /// <summary>
        /// zjh backs the Zjh property declared further down. ryzjh is a separate value, the legal
        /// person's ID number.
        /// </summary>
        private string zjh;
        private string ryzjh;
        /// <summary>
        /// 获取或设置客户法人证件号
        /// </summary>
        public string Ryzjh
        {
            get { return ryzjh; }
            set { ryzjh = value; }
        }

        private string jgdm;

        public string Jgdm
        {
            get { return jgdm; }
            set { jgdm = value; }
        }

        private string dhhm;
        /// <summary>
        /// 获取或设置客户法人电话
        /// </summary>
        public string Dhhm
        {
            get{ return dhhm; }
            set{ dhhm = value; }
        }
        private string qzhm;
        /// <summary>
        /// 获取或设置客户签字人姓名
        /// </summary>
        public string Qzhm
        {
            get{ return qzhm; }
            set{ qzhm = value; }
        }
        /// <summary>
        /// 获取或设置客户证件号
        /// </summary>
        public string Zjh
        {
            get{ return zjh; }
            set{ zjh = value; }
        }
        
        private string khh;
        /// <summary>
        /// 获取或设置客户开户行
        /// </summary>
        public string Khh
        {
            get{ return khh; }
            set{ khh = value; }
        }
        private string zhm;
        /// <summary>
        /// 获取或设置客户账户名
        /// </summary>
        public string Zhm
        {
            get{ return zhm; }
            set{ zhm = value; }
        }

        private string zh;
        /// <summary>
        /// 获取或设置客户账号
        /// </summary>
        public string Zh
        {
            get{ return zh; }
            set{ zh = value; }
        }


        private string zy;
        /// <summary>
        /// 获取或设置客户摘要
        /// </summary>
        public string Zy
        {
            get { return zy; }
            set { zy = value; }
        }
        /// <summary>
        /// Lb is set by no constructor, only through the property.
        /// </summary>
        private string lb;

        public string Lb
        {
            get { return lb; }
            set { lb = value; }
        }        
        /// <summary>
        /// 构造函数
        /// </summary>
        public khxx_class()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="khid">客户id</param>
        /// <param name="jm">客户简码</param>        
        /// <param name="mc">客户名称</param>
        public khxx_class(int? khid, string jm, string mc)
        {
            this.khid = khid;
            this.jm = jm;
            this.mc = mc;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="khid">客户id</param>
        /// <param name="jm">客户简码</param>        
        /// <param name="mc">客户名称</param>
        /// <param name="dz">客户地址</param>
        /// <param name="phone">客户电话</param>
        public khxx_class(int? khid, string jm, string mc, string dz, string phone)
        {
            this.khid = khid;
            this.jm = jm;
            this.mc = mc;
            this.dz = dz;
            this.phone = phone;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="khid">客户id</param>
        /// <param name="jm">客户简码</param>        
        /// <param name="mc">客户名称</param>
        /// <param name="zhm">客户账户名</param>
        /// <param name="khh">客户开户行</param>
        /// <param name="zh">客户账号</param>
        public khxx_class(int? khid, string jm, string mc, string zhm, string khh, string zh)
        {
            // Sets only the bank account fields plus identity. Address, phone and ID numbers stay
            // null.
            this.khid = khid;
            this.jm = jm;
            this.mc = mc;
            this.zhm = zhm;
            this.khh = khh;
            this.zh = zh;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="khid">客户id</param>
        /// <param name="mc">客户名称</param>        
        /// <param name="jm">客户简码</param>
        /// <param name="dz">客户地址</param>
        /// <param name="phone">客户电话</param>
        /// <param name="zjh">客户证件号</param>
        /// <param name="khh">客户开户行</param>
        /// <param name="zhm">客户账户名</param>
        /// <param name="zh">客户账号</param>
        public khxx_class(int? khid, string mc, string jm, string dz,string phone,string zjh, string khh, string zhm, string zh)
        {
            this.khid = khid;
            this.mc = mc;
            this.jm = jm;
            this.dz = dz;
            this.phone = phone;
            this.zjh = zjh;
            this.khh = khh;
            this.zhm = zhm;
            this.zh = zh;
        }

        /// <summary>
        /// The argument order here is id, name, code; other overloads take id, code, name. Callers
        /// must match each overload's order, since all of these are plain strings and a swap still
        /// compiles.
        /// </summary>
        public khxx_class(int? khid, string mc, string jm, string dz, string lxr, string phone, string zjh, string ryzjh, string jgdm, string dhhm, string qzhm, string khh, string zhm, string zh, string zy)
        {
            this.khid = khid;
            this.mc = mc;
            this.jm = jm;
            this.dz = dz;
            this.lxr = lxr;
            this.phone = phone;
            this.zjh = zjh;
            this.ryzjh = ryzjh;
            this.jgdm = jgdm;
            this.dhhm = dhhm;
            this.qzhm = qzhm;
            this.khh = khh;
            this.zhm = zhm;
            this.zh = zh;
            this.zy = zy;
        }

        /// <summary>
        /// This overload takes the legal-person ID number (ryzjh) before the address, unlike the
        /// full overload. Jgdm, Dhhm, Qzhm and Zy stay null.
        /// </summary>
        public khxx_class(int? khid, string jm, string mc, string ryzjh, string dz, string lxr, string phone, string zjh, string khh, string zhm, string zh)
        {
            this.khid = khid;
            this.jm = jm;
            this.mc = mc;
            this.ryzjh = ryzjh;
            this.dz = dz;
            this.lxr = lxr;
            this.phone = phone;
            this.zjh = zjh;
            this.khh = khh;
            this.zhm = zhm;
            this.zh = zh;
        }
        /// <summary>
        /// Builds the list text from the short code padded or cut to exactly 15 characters, then
        /// the name, so names line up in a fixed-width list. A 3-character code becomes 3
        /// characters plus 12 spaces. Throws if Jm is null. The stored jm stays as it is.
        /// </summary>
        public override string ToString()
        {
            // A code of exactly 15 characters goes through PadRight(15) and stays as it is. Only
            // codes of 16 or more characters are cut, keeping the first 15.
            if (jm.Length < 16)
                return jm.PadRight(15) + mc;
            else
                return jm.Substring(0, 15) + mc;
        }
    }
}
