/*
 * Reads Users and UserTransaction rows from a SQLite database over ODBC into DataSets. The shared
 * static Query binds the given parameters, fills a new DataSet and returns it, and every other
 * method goes through it.
 */
using System.Data;
using System.Data.Odbc;

namespace QuasaLia.WAModel.Users
{
    public class User
    {
        public int UserID;
    }
}

namespace QuasaLia.WADAL.Users
{
    public class User
    {
        internal static DataSet Query(string sql, params OdbcParameter[] parameters)
        {
            DataSet ds = new DataSet();
            OdbcDataAdapter adapter = new OdbcDataAdapter(sql, "Driver=SQLite3;Database=App_Data/WA.db");
            // ODBC binds "?" placeholders by position, so parameters must come in the order their
            // placeholders appear.
            adapter.SelectCommand.Parameters.AddRange(parameters);
            adapter.Fill(ds);
            return ds;
        }

        public WAModel.Users.User GetModel(int userId)
        {
            // If no user matches, Rows[0] throws. Only UserID is copied into the model.
            return new WAModel.Users.User { UserID = (int)Query("select * from Users where UserID=?", new OdbcParameter("UserID", userId)).Tables[0].Rows[0]["UserID"] };
        }

        public DataSet GetList(string strWhere)
        {
            return Query("select * from Users where " + strWhere);
        }
    }

    public class UserTransaction
    {
        public DataSet GetList(string strWhere, string orderBy)
        {
            // strWhere and orderBy are inserted as they are, so both must be non-empty.
            return User.Query("select * from UserTransaction where " + strWhere + " order by " + orderBy);
        }
    }
}
