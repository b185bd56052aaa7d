/*
 * Maps model classes to database tables through Dapper. A class T is stored in a table named by
 * its lowercased name plus "s", and its columns are its lowercased public instance properties,
 * except any marked with IgnorePersistanceAttribute. Every operation takes a connection from the
 * virtual GetConn and disposes it when done. Inserts and updates build their SQL by reflection and
 * bind values to single-letter placeholders. Update and Delete work only on IIDentifiable objects,
 * and first confirm through FindById that a row with the id exists.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Dapper;
using Sanderling.Models;
using Newtonsoft.Json;
using System.Reflection;
using Sanderling.Objects;

namespace Sanderling
{
	/*
	 * base class for all storage devices
	 * 
	 */
    public class BaseStorage
    {
        private IDbConnection theConnection;

        /// <summary>
        /// Parameter names are assigned by position to the persisted properties, so a type can have
        /// at most 26 of them; a 27th would throw IndexOutOfRangeException in getInsertObj or
        /// getProperties.
        /// </summary>
        private string[] placeHolders = new string[] {
            "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u",
            "v", "w", "x", "y", "z"
        };

        /// <summary>
        /// Every caller disposes what this returns, so an override must hand out a fresh open
        /// connection on each call.
        /// </summary>
        public virtual IDbConnection GetConn()
        {
            return theConnection;
        }

        /// <summary>
        /// Runs one statement in a transaction on its own connection, and closes the connection
        /// even if the statement throws.
        /// </summary>
        public void Execute(string sql, object p)
        {
            using (IDbConnection conn = GetConn())
            {
                try
                {
                    using (IDbTransaction trans = conn.BeginTransaction())
                    {
                        conn.Execute(sql, p);
                        trans.Commit();
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns after the connection is disposed, which works because Dapper's default buffered
        /// query reads every row into memory first.
        /// </summary>
        public IEnumerable<T> Query<T>(string sql, object p)
        {
            IEnumerable<T> ret = null;
            using (IDbConnection conn = GetConn())
            {
                ret = conn.Query<T>(sql, p);
            }
            return ret;
        }

        public virtual IEnumerable<T> Get<T>()
        {
            return Where<T>(null, null);
        }

        public virtual IEnumerable<T> Where<T>(String whereClause, Object p)
        {
            String sql = String.Format("select * from {0} {1}", getTableName<T>(), whereClause != null ? "where " + whereClause : String.Empty);
            return Query<T>(sql, p);
        }

        public virtual void Add<T>(List<T> objs)
        {
            using (IDbConnection conn = GetConn())
            {
                // One transaction covers every insert in the list, so a failing row leaves none of
                // the rows committed; an empty list commits an empty transaction.
                IDbTransaction trans = conn.BeginTransaction();
                try
                {
                    objs.ForEach(delegate(T o) {
                        SQLReadyObject sro = getInsertObj(o);
                        conn.Execute(sro.Sql, sro.Params);
                    });
                    trans.Commit();
                }
                finally
                {
                    if (trans != null)
                        trans.Dispose();
                }
            }
        }

        public virtual void Add<T>(T obj)
        {
            SQLReadyObject sro = getInsertObj(obj);
            Execute(sro.Sql, sro.Params);
        }

        /// <summary>
        /// Returns false without writing when obj is not IIDentifiable or no row has its id;
        /// otherwise it rewrites every persisted column except id.
        /// </summary>
        public virtual bool Update<T>(T obj)
        {
            if (!isSupported(obj))
                return false;
            if (FindById<T>(((IIDentifiable)obj).GetId()) != null)
            {
                SQLReadyObject sro = getUpdateObj(obj);
                Execute(sro.Sql, sro.Params);
                return true;
            }
            return false;
        }

        public virtual bool Delete<T>(T obj)
        {
            if (!isSupported(obj))
                return false;
            if (FindById<T>(((IIDentifiable)obj).GetId()) != null)
            {
                this.Execute(String.Format("delete from {0} where Id = @Id", getTableName<T>()), new { Id = ((IIDentifiable)obj).GetId() });
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty table makes max return NULL, which arrives as DBNull and becomes 0; a table
        /// with ids 1 to 4 gives 4.
        /// </summary>
        public Int32 GetMaxId<T>()
        {
            Object maxId;
            using (IDbConnection conn = GetConn())
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = String.Format("select max(id) from {0}", getTableName<T>());
                    maxId = cmd.ExecuteScalar();
                    if (maxId.GetType() == typeof(DBNull))
                        return 0;
                }
            }
            return Convert.ToInt32(maxId);
        }

        /// <summary>
        /// Returns default(T), which is null for a class, when no row matches.
        /// </summary>
        public T FindById<T>(object id)
        {
            T returnObj = default(T);
            using (IDbConnection conn = GetConn())
            {
                String sql = String.Format("select * from {0} where Id = @Id", getTableName<T>());
                var results = conn.Query<T>(sql, new { Id = id });
                if (results.Count() > 0)
                    returnObj = results.First();
            }
            return returnObj;
        }

        private bool isSupported(Object obj)
        {
            Type t = typeof(IIDentifiable);
            return t.IsAssignableFrom(obj.GetType());
        }

        /// <summary>
        /// Track becomes "tracks" and SkipItem becomes "skipitems".
        /// </summary>
        private string getTableName<T>()
        {
            string className = typeof(T).Name.ToLower();
            return className + "s";
        }

        private SQLReadyObject getInsertObj<T>(T obj)
        {
            String tableName = getTableName<T>();
            PropertyInfo[] props = getValidProperties(obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance));
            Dictionary<String, Object> paramList = new Dictionary<String, Object>();
            int i = 0;
            foreach (var p in props)
            {
                paramList.Add(placeHolders[i], p.GetValue(obj, null));
                i++;
            }
            string fullFieldList = String.Join(",", props.Select(p => p.Name.ToLower()).ToArray());
            string placeHolderList = String.Join(",", paramList.Keys.Select(p => '@' + p).ToArray());
            String sql = String.Format("insert into {0} ({1}) values ({2});", tableName, fullFieldList, placeHolderList);
            return new SQLReadyObject
                {
                    Sql = sql,
                    Params = new DynamicParameters(paramList)
                };
        }

        private SQLReadyObject getUpdateObj<T>(T obj)
        {
            string tableName = getTableName<T>();
            List<PropertyExtractionObject> props = getProperties(obj);
            // Id still takes part in placeholder numbering, but it is dropped from the set list
            // and bound as @Id in the where clause instead; First throws if the type has no Id
            // property. For a Source the SQL is "update sources set name = @b,sourcetype =
            // @c,updated = @d where id = @Id".
            props.Remove(props.First(p => p.FieldName == "id"));
            List<string> fieldsList = new List<string>();
            foreach (PropertyExtractionObject peo in props)
                fieldsList.Add(String.Format("{0} = {1}", peo.FieldName, '@' + peo.PlaceHolder));
            string sql = String.Format("update {0} set {1} where id = @Id", tableName, String.Join(",", fieldsList.ToArray()));
            Dictionary<string, object> values = new Dictionary<string, object>();
            values.Add("Id", ((IIDentifiable)obj).GetId());
            props.ForEach(p =>
                {
                    values.Add(p.PlaceHolder, p.Value);
                });
            return new SQLReadyObject
            {
                Sql = sql,
                Params = new DynamicParameters(values)
            };
        }

        private PropertyInfo[] getValidProperties(System.Reflection.PropertyInfo[] props)
        {
            return props.Where((p) => !Attribute.IsDefined(p, typeof(IgnorePersistanceAttribute))).ToArray();
        }

        /// <summary>
        /// Pairs each persisted property with its lowercased column name, its positional
        /// placeholder and its current value, in the same order that getInsertObj uses.
        /// </summary>
        private List<PropertyExtractionObject> getProperties<T>(T obj)
        {
            List<PropertyExtractionObject> props = new List<PropertyExtractionObject>();
            PropertyInfo[] pinfo = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            Dictionary<String, Object> paramList = new Dictionary<String, Object>();
            int i = 0;
            foreach (var p in getValidProperties(pinfo))
            {
                props.Add(new PropertyExtractionObject()
                {
                    FieldName = p.Name.ToLower(),
                    PlaceHolder = placeHolders[i],
                    Value = p.GetValue(obj, null)
                });
                i++;
            }
            return props;
        }
    }
}
