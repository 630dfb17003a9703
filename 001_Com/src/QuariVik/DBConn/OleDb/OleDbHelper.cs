/*
 * Maps entity objects to OleDb SQL and back by reflection: the table is the type's short name and
 * each column is a property name. MakeProperty turns one property into a column name and value,
 * dropping zero and default values and replacing a referenced entity with its Id-ending key;
 * GetInsertTerm, GetUpdateTerm and GetFindTerm build on it. Each builder returns the statement
 * text and an OleDbParameter[] in placeholder order. GetEntity does the reverse from a reader row
 * and fills list properties through a further query.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Collections;

namespace Com.QuariVik.DBConn.OleDb {
    public static class OleDbHelper {

        /// <summary>
        /// 获取数据库表名
        /// </summary>
        public static String GetTableName(Type entityType) {
            // The last dot-separated part of the full type name is used, so
            // Com.QuariVik.Entity.Role maps to table [Role].
            String[] temp = entityType.ToString().Split('.');
            String tableName = temp[temp.Length - 1];
            return tableName;
        }

        /// <summary>
        /// 获取表主键列名
        /// </summary>
        public static String GetIdName(Type entityType) {
            // Returns the first property in reflection order whose name ends in "Id"; for
            // RolePopedom that is RolePopedomId, because Role and Popedom do not end in Id.
            foreach (PropertyInfo property in entityType.GetProperties()) {
                String idName = property.Name;
                if (idName.EndsWith("Id")) {
                    return idName;
                }
            }
            return null;
        }

        /// <summary>
        /// 制作参数
        /// </summary>
        public static Object[] MakeProperty(String strProperty, Object objProperty) {
            // Returns {name, value}, and a null value passes through. Full type names starting
            // with "System" count as scalars, anything else as a referenced entity.
            if (objProperty != null) {
                String objPropertyType = objProperty.GetType().ToString();
                // Zero ints and doubles, and default DateTime, count as "not set" and become null,
                // so a real zero or default date is never inserted or searched for; GetUpdateTerm
                // still writes a number changed to zero.
                if (objPropertyType.StartsWith("System")) {
                    if (objProperty is int) {
                        if ((int)objProperty == 0) {
                            objProperty = null;
                        }
                    } else if (objProperty is double) {
                        if ((double)objProperty == 0) {
                            objProperty = null;
                        }
                    } else if (objProperty is DateTime) {
                        if ((DateTime)objProperty == default(DateTime)) {
                            objProperty = null;
                        }
                    } else if (objProperty is String) {
                        // This reverses GetEntity, which stores database booleans into properties
                        // as "True" or "False" text.
                        if ("True".Equals(objProperty)) {
                            objProperty = true;
                        } else if ("False".Equals(objProperty)) {
                            objProperty = false;
                        }
                    }
                } else {
                    foreach (PropertyInfo p in objProperty.GetType().GetProperties()) {
                        strProperty = p.Name;
                        // Example: a property holding an entity whose first Id property is RoleId
                        // = 5 yields {"RoleId", 5}, and RoleId = 0 yields {"RoleId", null}. The
                        // key is unboxed as int.
                        if (strProperty.EndsWith("Id")) {
                            objProperty = p.GetValue(objProperty, null);
                            if ((int)objProperty != 0) {
                                break;
                            } else {
                                objProperty = null;
                                break;
                            }
                        }
                    }
                }
            }
            return new Object[] { strProperty, objProperty };
        }

        /// <summary>
        /// 生成插入实体语句
        /// </summary>
        public static Object[] GetInsertTerm(Object entity) {
            Type entityType = entity.GetType();
            String tableName = GetTableName(entityType);
            String insertTsql = "INSERT INTO [" + tableName + "](";
            String valuesTsql = ") VALUES(";
            ArrayList param = new ArrayList();
            foreach (PropertyInfo property in entityType.GetProperties()) {
                String strProperty = property.Name;
                Object objProperty = property.GetValue(entity, null);
                // Null and generic-typed values such as lists are never written, here or in the
                // other two builders.
                if (objProperty != null && !objProperty.GetType().IsGenericType) {
                    // The entity's own key and any other property ending in Id are left out, but a
                    // reference such as Role passes and MakeProperty turns it into its key column.
                    if (!strProperty.EndsWith("Id")) {
                        Object[] objs = MakeProperty(strProperty, objProperty);
                        if (objs[1] != null) {
                            insertTsql += "[" + objs[0] + "], ";
                            valuesTsql += "@" + objs[0] + ", ";
                            // OleDb binds parameters by position, not by name, so each parameter
                            // is added in the same step as its placeholder.
                            param.Add(new OleDbParameter("@" + objs[0], objs[1]));
                        }
                    }
                }
            }
            // Drops the trailing ", "; with no column added the text has none and stays as is.
            // Example: an EventType with only Name "Door" set ends as INSERT INTO
            // [EventType]([Name]) VALUES(@Name).
            if (insertTsql.LastIndexOf(", ") > 0) {
                insertTsql = insertTsql.Substring(0, insertTsql.LastIndexOf(", "));
            }
            if (valuesTsql.LastIndexOf(", ") > 0) {
                valuesTsql = valuesTsql.Substring(0, valuesTsql.LastIndexOf(", "));
            }
            return new Object[] { insertTsql + valuesTsql + ")", param.ToArray(typeof(OleDbParameter)) };
        }

        /// <summary>
        /// 生成更新实体语句
        /// </summary>
        public static Object[] GetUpdateTerm(Object entity) {
            Type entityType = entity.GetType();
            String tableName = GetTableName(entityType);
            String updateTsql = "UPDATE [" + tableName + "] SET ";
            String whereIdTsql = "";
            Object whereIdObj = null;
            String idName = GetIdName(entityType);
            ArrayList param = new ArrayList();
            foreach (PropertyInfo property in entityType.GetProperties()) {
                String strProperty = property.Name;
                Object objProperty = property.GetValue(entity, null);
                if (objProperty != null && !objProperty.GetType().IsGenericType) {
                    // The key GetIdName names is the WHERE key; any other Id property is written
                    // like the rest. With no key, the statement ends in "WHERE [] = @".
                    if (strProperty.Equals(idName)) {
                        whereIdTsql = strProperty;
                        whereIdObj = objProperty;
                    } else {
                        Object[] objs = MakeProperty(strProperty, objProperty);
                        // The ?? below supplies the original value where MakeProperty returned
                        // null, which this test allows only for int and double; a default DateTime
                        // or a reference with key 0 stays out of SET.
                        if (objs[1] != null || objProperty is int || objProperty is double) {
                            updateTsql += "[" + objs[0] + "] = @" + objs[0] + ", ";
                            param.Add(new OleDbParameter("@" + objs[0], objs[1] ?? objProperty));
                        }
                    }
                }
            }
            if (updateTsql.LastIndexOf(", ") > 0) {
                updateTsql = updateTsql.Substring(0, updateTsql.LastIndexOf(", "));
            }
            // The key clause and its parameter come last to keep the positional order. Example: an
            // EventType with id 3 and Name "Door" gives UPDATE [EventType] SET [Name] = @Name
            // WHERE [EventTypeId] = @EventTypeId, with parameters Door then 3.
            updateTsql += " WHERE [" + whereIdTsql + "] = @" + whereIdTsql;
            param.Add(new OleDbParameter("@" + whereIdTsql, whereIdObj));
            return new Object[] { updateTsql, param.ToArray(typeof(OleDbParameter)) };
        }

        /// <summary>
        /// 根据实体查询语句
        /// </summary>
        public static Object[] GetFindTerm(Object entity) {
            Type entityType = entity.GetType();
            String tableName = GetTableName(entityType);
            String findTsql = "SELECT * FROM [" + tableName + "] WHERE ";
            ArrayList param = new ArrayList();
            foreach (PropertyInfo property in entityType.GetProperties()) {
                String strProperty = property.Name;
                Object objProperty = property.GetValue(entity, null);
                // Unlike insert and update, key properties are tested too when non-zero. Example:
                // new RolePopedom(role), with the role's key at 7, filters only on that key's
                // column with value 7, since RolePopedomId is 0 and Popedom is null.
                if (objProperty != null && !objProperty.GetType().IsGenericType) {
                    Object[] objs = MakeProperty(strProperty, objProperty);
                    if (objs[1] != null) {
                        findTsql += "[" + objs[0] + "] = @" + objs[0] + " AND ";
                        param.Add(new OleDbParameter("@" + objs[0], objs[1]));
                    }
                }
            }
            if (findTsql.LastIndexOf(" AND ") > 0) {
                findTsql = findTsql.Substring(0, findTsql.LastIndexOf(" AND "));
            }
            return new Object[] { findTsql, param.ToArray(typeof(OleDbParameter)) };
        }

        /// <summary>
        /// 获取对象实体
        /// </summary>
        public static Object GetEntity(OleDbDataReader dr, Type entityType) {
            // Lists are loaded after the loop, so the entity passed to the child query already has
            // its scalar and key values.
            List<PropertyInfo> collectionPropertys = new List<PropertyInfo>();
            Object entity = Activator.CreateInstance(entityType);
            foreach (PropertyInfo property in entityType.GetProperties()) {
                Type pt = property.PropertyType;
                String ptType = pt.ToString();
                if (ptType.StartsWith("System")) {
                    if (ptType.StartsWith("System.Collections")) {
                        collectionPropertys.Add(property);
                    } else {
                        // The reader needs a column named like each scalar property; a DBNull
                        // leaves the property as the constructor left it.
                        Object value = dr[property.Name];
                        if (!(value is DBNull)) {
                            if (value is bool) {
                                // A bool is stored as its text, so the property receiving it must
                                // accept a string.
                                property.SetValue(entity, value.ToString(), null);
                            } else {
                                property.SetValue(entity, value, null);
                            }
                        }
                    }
                } else {
                    // A new referenced entity gets only its first Id property, read from the
                    // column of that name; a DBNull key leaves the reference unset.
                    Object obj = Activator.CreateInstance(pt);
                    foreach (PropertyInfo p in pt.GetProperties()) {
                        String ptName = p.Name;
                        if (ptName.EndsWith("Id")) {
                            Object value = dr[ptName];
                            if (value is DBNull) {
                                break;
                            } else {
                                p.SetValue(obj, value, null);
                                property.SetValue(entity, obj, null);
                                break;
                            }
                        }
                    }
                }
            }
            // Each list gets a new item whose property named after this entity's type points back
            // to this entity. The list becomes the result of OleDbService<item>.FindByEntity for
            // that item, called by reflection. The item type must have a property of exactly that
            // name, or GetProperty returns null and this throws. Example: a List<RolePopedom> on a
            // Role would query with a RolePopedom whose Role is this entity.
            foreach (PropertyInfo property in collectionPropertys) {
                Type pt = property.PropertyType;
                Type[] ts = pt.GetGenericArguments();
                if (ts.Length > 0) {
                    Object embObj = Activator.CreateInstance(ts[0]);
                    ts[0].GetProperty(entityType.Name).SetValue(embObj, entity, null);
                    Type t = typeof(OleDbService<>).MakeGenericType(ts);
                    MethodInfo miSelect = t.GetMethod("FindByEntity");
                    Object obj = miSelect.Invoke(null, new object[] { embObj });
                    property.SetValue(entity, obj, null);
                }
            }
            return entity;
        }
    }
}
