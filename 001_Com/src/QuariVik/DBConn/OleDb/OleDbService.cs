/*
 * Runs data access for entity type T against one OLE DB database. Each call opens its own
 * connection from connectionString, runs one statement and closes the connection in a finally
 * block, so no connection is kept between calls. Insert, Update and FindByEntity get their SQL
 * text and parameters from OleDbHelper as a two-element array. Delete, FindAll and FindById build
 * their DELETE or SELECT text here from the table and id names OleDbHelper reports for T. The read
 * methods turn each row into a T through OleDbHelper.GetEntity, and the static fields are shared
 * by every call on the same closed generic type.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Reflection;

namespace Com.QuariVik.DBConn.OleDb
{
    public class OleDbService<T>
    {
        /// <summary>
        /// Delete, FindAll and FindById look up the table and id names on this declared type, not
        /// on the runtime type of an entity that is passed in.
        /// </summary>
        public static Type entityType = typeof(T);
        /// <summary>
        /// This is a public static field, so changing it affects every later call on this closed
        /// type. OLE DB replaces |DataDirectory| with the application's data directory, so the .mdb
        /// path follows that setting and not the working directory.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\NetDvr.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        // 增
        public static void Insert(T entity)
        {
            // The helper's result is read by position: element 0 must be the SQL string and
            // element 1 an OleDbParameter array, or the casts below throw InvalidCastException.
            object[] parms = OleDbHelper.GetInsertTerm(entity);
            string sql = (string)parms[0];
            OleDbParameter[] oleDbParms = (OleDbParameter[])parms[1];
            OleDbConnection connection = null;
            OleDbCommand command = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                // OLE DB binds parameters by position, not by name, so the array order must match
                // the order of the placeholders in the SQL text.
                command.Parameters.AddRange(oleDbParms);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The check covers a failure in the OleDbConnection constructor, where there is no
                // connection to close.
                if (connection != null)
                    connection.Close();
            }
        }


        // 删
        public static void Delete(T entity)
        {
            // delete from 表名 where id = 标识
            PropertyInfo idInfo = entityType.GetProperty(OleDbHelper.GetIdName(entityType));
            string tableName = OleDbHelper.GetTableName(entityType);
            string idName = OleDbHelper.GetIdName(entityType);
            // The id property must exist and hold a boxed int; the value is unboxed directly to
            // int.
            int id = (int)idInfo.GetValue(entity, null);
            // The id is written into the text as an integer literal. For example, table Dvr, id
            // column DvrId and id 7 give DELETE FROM [Dvr] WHERE [DvrId] = 7. The brackets allow
            // names that contain spaces or are reserved words.
            string sql = "DELETE FROM [" + tableName + "] WHERE [" + idName + "] = " + id;
            OleDbConnection connection = null;
            OleDbCommand command = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                // If no row has this id, this is not an error: ExecuteNonQuery simply affects zero
                // rows.
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
        }

        // 改
        public static void Update(T entity)
        {
            // update 表名 set 字段名=字段值 where 条件表达式
            object[] parms = OleDbHelper.GetUpdateTerm(entity);
            string sql = (string)parms[0];
            OleDbParameter[] oleDbParms = (OleDbParameter[])parms[1];
            OleDbConnection connection = null;
            OleDbCommand command = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                // Like Insert, the parameter array order must follow the placeholder order in the
                // helper's UPDATE text.
                command.Parameters.AddRange(oleDbParms);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
        }

        // 查
        public static List<T> FindAll()
        {
            List<T> list = new List<T>();
            string tableName = OleDbHelper.GetTableName(entityType);
            string sql = "SELECT * FROM [" + tableName + "]";
            OleDbConnection connection = null;
            OleDbCommand command = null;
            OleDbDataReader reader = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                // All rows are turned into entities while the reader is open. The finally block
                // closes the reader before the connection.
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Each row gives a new T. Without ORDER BY, the list follows whatever order
                    // the provider returns.
                    T entity = (T)OleDbHelper.GetEntity(reader, entityType);
                    list.Add(entity);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (connection != null)
                    connection.Close();
            }
            // An empty table gives an empty list, not null.
            return list;
        }

        public static T FindById(int id)
        {
            // This instance is created first, so when no row matches, a default-constructed T is
            // returned instead of null. T must have a public parameterless constructor, or this
            // throws MissingMethodException.
            T entity = Activator.CreateInstance<T>();
            string tableName = OleDbHelper.GetTableName(entityType);
            string idName = OleDbHelper.GetIdName(entityType);
            string sql = "SELECT * FROM [" + tableName + "] WHERE [" + idName + "] = " + id;
            OleDbConnection connection = null;
            OleDbCommand command = null;
            OleDbDataReader reader = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                reader = command.ExecuteReader();

                // Only the first row is read, so if the id column holds duplicates, the later rows
                // are ignored.
                if (reader.Read())
                {
                    entity = (T)OleDbHelper.GetEntity(reader, entityType);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (connection != null)
                    connection.Close();
            }
            return entity;
        }

        public static List<T> FindByEntity(T entity)
        {
            List<T> list = new List<T>();
            // The helper builds both the WHERE text and its parameters from the values on the
            // sample entity.
            object[] parms = OleDbHelper.GetFindTerm(entity);
            string sql = (string)parms[0];
            OleDbParameter[] oleDbParms = (OleDbParameter[])parms[1];
            OleDbConnection connection = null;
            OleDbCommand command = null;
            OleDbDataReader reader = null;

            try
            {
                connection = new OleDbConnection(connectionString);
                connection.Open();
                command = new OleDbCommand(sql, connection);
                command.Parameters.AddRange(oleDbParms);
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    T _entity = (T)OleDbHelper.GetEntity(reader, entityType);
                    list.Add(_entity);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (connection != null)
                    connection.Close();
            }
            // When nothing matches, an empty list is returned.
            return list;
        }

    }
}
