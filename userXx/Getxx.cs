/*
 * Runs SQL Server commands on a connection the caller supplies. getxx fills a DataSet from raw SQL
 * text. The other methods run a named stored procedure and return a DataSet, an affected-row count
 * or a 20-character output value. Each call builds a new command; the cmd and apdate fields only
 * keep the last one built. Fill opens and closes a closed connection itself, but ExecuteNonQuery
 * needs the caller to open it first.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace userXx
{
    public class Getxx
    {
        SqlCommand cmd;
        SqlDataAdapter apdate;
        public DataSet getxx(string sqlstr, SqlConnection con)
        {
            apdate = new SqlDataAdapter(sqlstr, con);
            DataSet getds = new DataSet();
            // The single result table is named "0", so callers can read it as Tables["0"] or
            // Tables[0].
            apdate.Fill(getds, "0");
            return getds;
        }
        public DataSet getxxcs(string name, SqlParameter[] parm, SqlConnection con)
        {
            cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = name;
            cmd.CommandType = CommandType.StoredProcedure;
            // A null array throws here. An SqlParameter already added to another command's
            // collection throws ArgumentException, so callers need fresh parameter objects for
            // each call.
            foreach (SqlParameter p in parm)
                cmd.Parameters.Add(p);
            SqlDataAdapter apdate = new SqlDataAdapter(cmd);
            DataSet getds = new DataSet();
            apdate.Fill(getds, "0");
            return getds;
        }
        public int insertxxcs(string name, SqlParameter[] parm, SqlConnection con)
        {
            cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = name;
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in parm)
                cmd.Parameters.Add(p);
            // The count is -1 when the procedure sets NOCOUNT ON.
            return cmd.ExecuteNonQuery();
        }
        public int updatexx(string name, SqlParameter[] parm, SqlConnection con)
        {
            // This local shadows the cmd field, so the field keeps its earlier command.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = name;
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in parm)
                cmd.Parameters.Add(p);
            return cmd.ExecuteNonQuery();
        }
        public int deletexx(string name, int? id1, SqlConnection con)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = name;
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter id = new SqlParameter("@id", SqlDbType.Int);
            id.Value = id1;
            cmd.Parameters.Add(id);
            return cmd.ExecuteNonQuery();
        }
        public string getph(string name, SqlParameter[] parm, SqlConnection con)
        {
            cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandText = name;
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in parm)
                cmd.Parameters.Add(p);
            // A Char(20) output comes back space-padded to 20 characters. A database NULL becomes
            // an empty string through DBNull.ToString.
            SqlParameter ph = new SqlParameter("@ph", SqlDbType.Char, 20);
            ph.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(ph);
            cmd.ExecuteNonQuery();
            return ph.Value.ToString();     
        }
    }
}
