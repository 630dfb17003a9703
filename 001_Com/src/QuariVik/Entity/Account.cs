using System;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// User account. The properties map to the columns of table [Account] by name and order, and
    /// Role maps to the RoleId column.
    /// </summary>
    public class Account
    {
        private int accountId;
        private String username;
        private String password;
        private String realName;
        private String sex;
        private DateTime birthday;
        private Role role;
        private String depict;

        public Account()
        { }

        public Account(String username)
        {
            this.username = username;
        }

        public Account(Role role)
        {
            this.role = role;
        }

        public Account(String username, String password)
        {
            this.username = username;
            this.password = password;
        }

        public Account(String username, String password, String realName, String sex, DateTime birthday, Role role, String depict)
        {
            this.username = username;
            this.password = password;
            this.realName = realName;
            this.sex = sex;
            this.birthday = birthday;
            this.role = role;
            this.depict = depict;
        }

        /// <summary>
        /// 帐号ID
        /// </summary>
        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public String Username
        {
            get { return username; }
            set { username = value; }
        }
        /// <summary>
        /// 密码，MD5 的大写十六进制
        /// </summary>
        public String Password
        {
            get { return password; }
            set { password = value; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public String RealName
        {
            get { return realName; }
            set { realName = value; }
        }
        /// <summary>
        /// 性别，"True" 为男
        /// </summary>
        public String Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public Role Role
        {
            get { return role; }
            set { role = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public String Depict
        {
            get { return depict; }
            set { depict = value; }
        }
    }
}
