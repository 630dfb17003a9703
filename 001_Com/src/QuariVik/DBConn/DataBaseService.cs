/*
 * Adds two database helpers on top of the generic OleDbService base, reusing its connectionString
 * and entityType. QueryOfLink runs a substring LIKE search over one column of T's table and turns
 * each row into a T through OleDbHelper.GetEntity; QueryLinkName and QueryLinkUsername fix that
 * column to Name or Username. ExecuteTsql runs a statement with no parameters and returns nothing.
 * Each call opens its own connection and closes it in finally, even when the query throws.
 */
using Com.QuariVik.DBConn.OleDb;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Com.QuariVik.DBConn {
    public class DataBaseService<T> : OleDbService<T> {
        public static List<T> QueryLinkName(string name) {
            return QueryOfLink("Name", name);
        }

        public static List<T> QueryLinkUsername(string name) {
            return QueryOfLink("Username", name);
        }

        public static List<T> QueryOfLink(string property, string value) {
            List<T> entityList = new List<T>();
            string tableName = OleDbHelper.GetTableName(entityType);
            String tsql = "SELECT * FROM " + tableName + " WHERE (" + property + " LIKE ?)";
            OleDbConnection conn = null;
            OleDbCommand comm = null;
            OleDbDataReader dr = null;
            try {
                conn = new OleDbConnection(connectionString);
                conn.Open();
                comm = new OleDbCommand(tsql, conn);
                // The value is wrapped in % on both sides, so searching "cam" matches any row
                // whose column contains "cam", and an empty value matches every non-null row;
                // OleDb binds this parameter to the ? by position, so its name has no effect.
                comm.Parameters.AddWithValue("@value", "%" + value + "%");
                dr = comm.ExecuteReader();
                while (dr.Read()) {
                    T entity = (T)OleDbHelper.GetEntity(dr, entityType);
                    entityList.Add(entity);
                }
            } catch (Exception e) {
                throw e;
            } finally {
                if (dr != null) {
                    dr.Close();
                }
                if (conn != null) {
                    conn.Close();
                }
            }
            return entityList;
        }

        public static void ExecuteTsql(String tsql) {
            OleDbConnection conn = null;
            OleDbCommand comm = null;
            try {
                conn = new OleDbConnection(connectionString);
                conn.Open();
                comm = new OleDbCommand(tsql, conn);
                comm.ExecuteNonQuery();
            } catch (Exception e) {
                throw e;
            } finally {
                if (conn != null) {
                    conn.Close();
                }
            }
        }
    }
}
