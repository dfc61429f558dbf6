/*
 * Wraps one SqlConnection and one SqlCommand per instance: callers set sqlstr and then call a
 * single method to run it as a query, a non-query, a reader, a stored procedure, or a batch in one
 * transaction. Each method copies sqlstr into the shared cmd and binds it to con before running,
 * so sqlstr must be set before every call. The non-query methods open and close con around the
 * call. getDatable and getDataset leave opening to SqlDataAdapter.Fill, which opens and closes a
 * closed connection itself. redSql leaves con open until the returned reader is closed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using userCo;

namespace 投资担保
{
    public class mySql
    {
        public string sqlstr;
        public SqlDataAdapter apd;
        SqlConnection con = new SqlConnection(Coon.getcoon());
        public SqlCommand cmd = new SqlCommand();//访问数据库表
        public DataTable getDatable()  //返回一个datatable
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            apd = new SqlDataAdapter();
            apd.SelectCommand = cmd;
            DataSet ds = new DataSet();
            // Fill names the first result table "t"; getDatable returns it as Tables[0], while
            // getDataset returns every table the query produced.
            apd.Fill(ds,"t");
            return ds.Tables[0];
            
        }
        public DataSet getDataset() //返回一个dataset
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            apd = new SqlDataAdapter();
            apd.SelectCommand = cmd;
            DataSet ds = new DataSet();
            apd.Fill(ds, "t");
            return ds;
        }
        /// <summary>
        /// deletedSql, insertSql and updateSql run identical steps, and the names only label
        /// intent; each returns ExecuteNonQuery's affected-row count, for example 3 for a DELETE
        /// that removes three rows.
        /// </summary>
        public int deletedSql() //返回被删影响行数
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            con.Open();
            int cou = cmd.ExecuteNonQuery();
            con.Close();
            return cou;
        }
        public int insertSql() //返回被增影响行数
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            con.Open();
            int cou = cmd.ExecuteNonQuery();
            con.Close();
            return cou;
        }
        public int updateSql()
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            con.Open();
            int cou = cmd.ExecuteNonQuery();
            con.Close();
            return cou;
        }
        public SqlDataReader redSql() //返回SqlDataReader
        {
            cmd.CommandText = sqlstr;
            cmd.Connection = con;
            con.Open();
            // CommandBehavior.CloseConnection ties con to the reader, so the connection stays open
            // until the caller closes the returned reader, and closing it also closes con.
            SqlDataReader sdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return sdr;
        }
        public string getPh() //调用过程，返回单据编号一个
        {
            cmd.Connection = con;
            cmd.CommandText = sqlstr;
            // CommandType is set to StoredProcedure on the shared cmd and set back to Text after the call.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Parameters on the shared cmd are cleared before @gsid and @ph are added.
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            // @ph is a 20-character Char output parameter; its value is only available after
            // ExecuteNonQuery returns, which is why it is read afterwards.
            SqlParameter par = new SqlParameter("@ph", System.Data.SqlDbType.Char, 20);
            par.Direction = System.Data.ParameterDirection.Output;
            cmd.Parameters.Add(par);
            con.Open();
            cmd.ExecuteNonQuery();
            cmd.CommandType = System.Data.CommandType.Text;
            string str = par.Value.ToString();
            con.Close();
            return str;

        }
        public void insertList(List<string> cmdList)
        {
            con.Open();
            // Every string in cmdList runs in order on one transaction, and they are committed
            // together only if none throws. Any exception rolls the whole batch back and is
            // rethrown, and con is closed in finally either way. An empty list just commits an
            // empty transaction.
            SqlTransaction sqlTran = con.BeginTransaction();
            cmd.Connection = con;
            cmd.Transaction = sqlTran;
            try
            {
                if (cmdList.Count > 0)
                {
                    int len = cmdList.Count;
                    for (int i = 0; i < len; i++)
                    {
                        cmd.CommandText = cmdList[i];
                        cmd.ExecuteNonQuery();
                    }
                }
                sqlTran.Commit();
            }
            catch
            {
                sqlTran.Rollback();
                throw;
            }
            finally
            {
                con.Close();
            }
        }
    
    }

       

}
