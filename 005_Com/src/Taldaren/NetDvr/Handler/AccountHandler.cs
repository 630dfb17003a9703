/*
 * Defines five-digit permission codes and keeps the account that is logged in. Login and
 * ChangeLoginAccount authenticate the same way. A user named admin with the password from
 * AppConfig gets a role built from every Popedom that OleDbService returns; any other user is
 * matched in the database and has its role loaded. Only Login stores the result in the static
 * account. The one-argument IsPopedom checks codes against that stored account, so Login must
 * succeed before it is called.
 */
using Com.QuariVik.Config;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using System.Collections.Generic;

namespace Com.Taldaren.NetDvr.Handler
{
    using Com.QuariVik.Properties;

    public class AccountHandler
    {
        /// <summary>
        /// 中控权限
        /// </summary>
        public const string CCZ = "00001";

        /// <summary>
        /// 远程设置
        /// </summary>
        public const string CCR = "00002";

        /// <summary>
        /// 云台控制
        /// </summary>
        public const string CCP = "00003";

        /// <summary>
        /// 报警预案
        /// </summary>
        public const string CCA = "00004";

        /// <summary>
        /// 串口控制
        /// </summary>
        public const string CCS = "00005";

        /// <summary>
        /// 账户管理
        /// </summary>
        public const string AM = "01000";

        /// <summary>
        /// Codes under a heading share its first two digits, e.g. AMA "01010" under AM "01000";
        /// IsPopedom looks codes up by their exact text.
        /// </summary>
        public const string AMPU = "01001";

        public const string AMA = "01010";

        public const string AMAA = "01011";

        public const string AMAU = "01012";

        public const string AMAD = "01013";

        public const string AMR = "01020";

        public const string AMRA = "01021";

        public const string AMRU = "01022";

        public const string AMRD = "01023";

        /// <summary>
        /// 设备管理
        /// </summary>
        public const string DM = "02000";

        public const string DMTA = "02011";

        public const string DMTU = "02012";

        public const string DMTD = "02013";

        public const string DMDA = "02021";

        public const string DMDU = "02022";

        public const string DMDD = "02023";

        /// <summary>
        /// 文件管理
        /// </summary>
        public const string DF = "03000";

        public const string DFFP = "03001";

        public const string DFFB = "03002";

        /// <summary>
        /// 日志管理
        /// </summary>
        public const string LM = "04000";

        public const string LMLE = "04001";

        public const string LMD = "04020";

        public const string LMA = "04030";

        /// <summary>
        /// 系统设置
        /// </summary>
        public const string SL = "05000";

        /// <summary>
        /// 设备核对权限
        /// </summary>
        public const string SC = "05001";

        /// <summary>
        /// 设备告警
        /// </summary>
        public const string DC = "10000";

        /// <summary>
        /// Set by a successful Login or through the Account property; the one-argument IsPopedom
        /// dereferences it and its Role with no null check.
        /// </summary>
        private static Account account;

        /// <summary>
        /// 登陆验证
        /// </summary>
        public static Account Login(Account account)
        {
            // string.Equals is ordinal and case-sensitive, so only the exact name "admin" takes
            // this path, and the database is not queried for the account itself.
            if ("admin".Equals(account.Username) && AppConfig.Config.Admin.Equals(account.Password))
            {
                account.Role = new Role(QuariVik.SuperAdmin, OleDbService<Popedom>.FindAll());
                AccountHandler.account = account;
                return account;
            }
            // The passed account is used as a match template; if several rows match, only the
            // first is used.
            List<Account> result = OleDbService<Account>.FindByEntity(account);
            if (result.Count > 0)
            {
                if (result[0].Role != null)
                {
                    // If the role lookup finds nothing, the account keeps the Role object it was
                    // loaded with.
                    List<Role> roleList = OleDbService<Role>.FindByEntity(result[0].Role);
                    if (roleList.Count > 0)
                    {
                        result[0].Role = roleList[0];
                    }
                }
                AccountHandler.account = result[0];
                return result[0];
            }
            // On no match the stored account is left as it was, so an earlier login stays active.
            return null;
        }

        /// <summary>
        /// 验证账户验证
        /// </summary>
        public static Account ChangeLoginAccount(Account account)
        {
            // Same checks as Login, but the static account is never assigned, so credentials can
            // be verified without changing who is logged in.
            if ("admin".Equals(account.Username) && AppConfig.Config.Admin.Equals(account.Password))
            {
                account.Role = new Role(QuariVik.SuperAdmin, OleDbService<Popedom>.FindAll());
                return account;
            }
            List<Account> result = OleDbService<Account>.FindByEntity(account);
            if (result.Count > 0)
            {
                if (result[0].Role != null)
                {
                    List<Role> roleList = OleDbService<Role>.FindByEntity(result[0].Role);
                    if (roleList.Count > 0)
                    {
                        result[0].Role = roleList[0];
                    }
                }
                return result[0];
            }
            return null;
        }

        /// <summary>
        /// 验证账户权限
        /// </summary>
        public static bool IsPopedom(string popedom)
        {
            // The return value depends only on whether the role's list contains a Popedom built
            // from the code; the database lookup that follows does not change it.
            bool result = account.Role.GetPopedomList().Contains(new Popedom(popedom));
            if (result)
            {
                OleDbService<Popedom>.FindByEntity(new Popedom(popedom));
            }
            return result;
        }

        /// <summary>
        /// 验证账户权限
        /// </summary>
        public static bool IsPopedom(Account account, string popedom)
        {
            // Same check, but against the given account instead of the stored one; account.Role
            // must be non-null.
            bool result = account.Role.GetPopedomList().Contains(new Popedom(popedom));
            if (result)
            {
                OleDbService<Popedom>.FindByEntity(new Popedom(popedom));
            }
            return result;
        }

        /// <summary>
        /// Setting this to null makes any later one-argument IsPopedom call throw.
        /// </summary>
        public static Account Account { get => account; set => account = value; }
    }
}
