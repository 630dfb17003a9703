/*
 * Holds one role: an id, a name, a remark and two lists linking it to permissions. Setting
 * RolePopedoms also looks up the matching permission entries through
 * OleDbService<Popedom>.FindByEntity and appends them to the list that GetPopedomList returns. Two
 * roles are equal, and hash alike, when their RoleId values match.
 */
using System;
using System.Collections.Generic;

namespace Com.QuariVik.Entity
{
    public class Role
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        private int roleId;
        /// <summary>
        /// 角色名称
        /// </summary>
        private String name;
        /// <summary>
        /// 描述
        /// </summary>
        private String remark;
        /// <summary>
        /// 角色-权限关系表(信息表)数据集合
        /// </summary>
        private List<RolePopedom> rolePopedoms;
        /// <summary>
        /// 角色对应的权限
        /// </summary>
        private List<Popedom> popedomList = new List<Popedom>();
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public Role()
        {
        }
        /// <summary>
        /// 构造方法，用来构造角色ID属性
        /// </summary>
        /// <param name="roleId">角色ID</param>
        public Role(int roleId)
        {
            this.roleId = roleId;
        }
        /// <summary>
        /// 构造方法，用来构造角色名称属性
        /// </summary>
        /// <param name="name">角色名称</param>
        public Role(String name)
        {
            this.name = name;
        }
        /// <summary>
        /// 构造方法，用来构造角色名称、权限对象列表属性
        /// </summary>
        /// <param name="name">角色名称</param>
        /// <param name="popedomList">权限列表</param>
        public Role(String name, List<Popedom> popedomList)
        {
            this.name = name;
            // The caller's list is stored by reference, not copied, so later changes through
            // either reference show in both.
            this.popedomList = popedomList;
        }
        /// <summary>
        /// 角色ID的属性设置和获取方法
        /// </summary>
        public int RoleId
        {
            set
            {
                roleId = value;
            }
            get
            {
                return roleId;
            }
        }
        /// <summary>
        /// 角色名称的属性设置和获取方法
        /// </summary>
        public String Name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        /// <summary>
        /// 描述的属性设置和获取方法
        /// </summary>
        public String Remark
        {
            set
            {
                remark = value;
            }
            get
            {
                return remark;
            }
        }
        /// <summary>
        /// 角色-权限关系表(信息表)的属性设置和获取方法
        /// </summary>
        public List<RolePopedom> RolePopedoms
        {
            get
            {
                return rolePopedoms;
            }
            set
            {
                // The field is assigned before the loop, so a null value is stored and the foreach
                // then throws NullReferenceException.
                rolePopedoms = value;
                //set时将，权限一同读出来
                foreach (RolePopedom rp in rolePopedoms)
                {
                    // Results are appended and never cleared first: assigning RolePopedoms twice
                    // with the same entries puts each entry's matches into popedomList twice.
                    popedomList.AddRange(Com.QuariVik.DBConn.OleDb.OleDbService<Popedom>.FindByEntity(rp.Popedom));
                }
            }
        }
        /// <summary>
        /// 获取角色对应的权限列表
        /// </summary>
        /// <returns>角色对应的权限列表</returns>
        public List<Popedom> GetPopedomList()
        {
            // Returns the live list, so callers that add or remove items change the role itself.
            return popedomList;
        }
        /// <summary>
        /// 批量设置角色对应的权限列表
        /// </summary>
        /// <param name="popedomList">权限列表</param>
        public void SetPopedomList(List<Popedom> popedomList)
        {
            this.popedomList = popedomList;
        }
        public override bool Equals(object obj)
        {
            Role role = obj as Role;
            if (role == null)
            {
                return false;
            }
            else
            {
                // Only RoleId is compared; two roles built with Role(String) keep the default id
                // 0, so they compare equal even with different names.
                return RoleId.Equals(role.RoleId);
            }
        }

        /// <summary>
        /// Hashes the same RoleId that Equals compares, so equal roles fall in the same bucket of a
        /// Dictionary or HashSet.
        /// </summary>
        public override int GetHashCode()
        {
            return RoleId.GetHashCode();
        }
    }
}
