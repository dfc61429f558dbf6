/*
 * Packs the rows of a DataGridView into one delimited string and sends it, with @gsid, @khid, @ph,
 * @czyid and @czymc, to a stored procedure, returning the DataSet produced by getxx.getxxcs. The
 * abstract base holds the grid, Khid, Ph, a connection and a Getxx helper set at construction.
 * Each subclass builds the same five leading parameters and differs only in how many grid cells it
 * packs per row and which procedure it names. Callers construct a subclass with the grid, khid and
 * ph, then call updatelx.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using userXx;
using Microsoft.Office.Interop.Excel;


namespace 投资担保
{
    /// <summary>
    /// 贷款利息更新父类
    /// </summary>
   public abstract class update_lx
   {
       private DataGridView grid;

        public DataGridView Grid
        {
            get { return grid; }
            set { grid = value; }
        }
      
       private int? khid;

        public int? Khid
        {
            get { return khid; }
            set { khid = value; }
        }
       private string ph;

        public string Ph
        {
            get { return ph; }
            set { ph = value; }
        }
        /// <summary>
        /// Created once per instance and passed to getxx.getxxcs on each updatelx call; no shown
        /// code here opens or closes it.
        /// </summary>
        protected SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        protected Getxx getxx = new Getxx();
        public update_lx(DataGridView grid,int? khid,string ph)
        {
            this.grid = grid;
            this.khid = khid;
            this.ph = ph;
        
        }
        /// <summary>
        /// 更新贷款利息，返回结果集
        /// </summary>
        /// <returns></returns>
        public abstract DataSet updatelx();
   }
      
   
   /// <summary>
   /// 贷款更新子类
   /// </summary>
   public class getdk_update_lx:update_lx
   {
       /// <summary>
       /// 子类更新贷款利息参数
       /// </summary>
       /// <param name="grid"></param>
       /// <param name="khid"></param>
       /// <param name="ph"></param>
       public getdk_update_lx(DataGridView grid, int? khid, string ph)
            : base(grid, khid, ph)
        {

        }
        public override DataSet updatelx()
        {
            SqlParameter[] myparams = {new SqlParameter("@gsid", SqlDbType.Int),
                                          new SqlParameter("@khid",SqlDbType.Int),
                                          new SqlParameter("@ph",SqlDbType.Char,30),
                                         new SqlParameter("@czyid",SqlDbType.Int), 
                                          new SqlParameter("@czymc",SqlDbType.Char,50),
                                          new SqlParameter("@str",SqlDbType.Char,2000) };
            // @gsid, @czyid and @czymc come from czy, while @khid and @ph come from the values
            // given to the constructor.
            myparams[0].Value = czy.gsid;
            myparams[1].Value = Khid;
            myparams[2].Value = Ph;
            myparams[3].Value = czy.czyid;
            myparams[4].Value = czy.czymc;
            //获取DataGridView的行数，
            int leg = Grid.Rows.Count - 1;
           
            string A = "";
            string B = "";
            string C = "";
            string D = "";
            string str = "";
            // leg is Rows.Count - 1, so the last grid row is never packed: with 4 rows, rows 0 to
            // 2 are sent, and an empty grid gives -1 and an empty string. Each row becomes its
            // index followed by cells 1 to 3 and ends with ",;", so cell 0 is replaced by the
            // index; cells "a", "b", "c" in row 0 give "0,a,b,c,;". A null cell Value throws
            // NullReferenceException.
            for (int i = 0; i < leg; i++)
            {
                
                A = i.ToString();
                B = Grid.Rows[i].Cells[1].Value.ToString();
                C = Grid.Rows[i].Cells[2].Value.ToString();
                D = Grid.Rows[i].Cells[3].Value.ToString();
                //获取DataGridView更新行
                str += A + "," + B + "," + C + "," + D + ",;";
            }
            // The packed text must fit the 2000-character size of @str; longer text throws before
            // the procedure is called.
            if (str.Length > myparams[5].Size)
                throw new InvalidOperationException("Packed grid text exceeds the 2000-character size of @str.");
            myparams[5].Value = str;
            // The procedure name, the parameter array and con go to getxx.getxxcs, and its DataSet
            // is returned unchanged.
            return getxx.getxxcs("gld_update_getdk_lx", myparams, con);
        }
   }
   /// <summary>
   /// 设置更新子类
   /// </summary>
   public class setdk_update_lx : update_lx
   {
       /// <summary>
       /// 子类更新方法设置参数
       /// </summary>
       /// <param name="grid"></param>
       /// <param name="khid"></param>
       /// <param name="ph"></param>
       public setdk_update_lx(DataGridView grid, int? khid, string ph)
            : base(grid, khid, ph)
        {

        }
        /// <summary>
        /// Works like getdk_update_lx.updatelx, except that each row packs cells 1 to 4 and the
        /// target procedure is gld_update_setdk_lx_2.
        /// </summary>
        public override DataSet updatelx()
        {
            SqlParameter[] myparams = {new SqlParameter("@gsid", SqlDbType.Int),
                                          new SqlParameter("@khid",SqlDbType.Int),
                                          new SqlParameter("@ph",SqlDbType.Char,30),
                                         new SqlParameter("@czyid",SqlDbType.Int), 
                                          new SqlParameter("@czymc",SqlDbType.Char,50),
                                          new SqlParameter("@str",SqlDbType.Char,2000)};
            myparams[0].Value = czy.gsid;
            myparams[1].Value = Khid;
            myparams[2].Value = Ph;
            myparams[3].Value = czy.czyid;
            myparams[4].Value = czy.czymc;
            int leg = Grid.Rows.Count - 1;
            string A = "";
            string B = "";
            string C = "";
            string D = "";
            string E = "";
            string str = "";
            for (int i = 0; i < leg; i++)
            {
                A = i.ToString();
                B = Grid.Rows[i].Cells[1].Value.ToString();
                C = Grid.Rows[i].Cells[2].Value.ToString();
                D = Grid.Rows[i].Cells[3].Value.ToString();
                E = Grid.Rows[i].Cells[4].Value.ToString();
                // One row with cells "a", "b", "c", "d" at index 0 packs as "0,a,b,c,d,;", and
                // rows are concatenated in grid order.
                str += A + "," + B + "," + C + "," + D + "," + E + ",;";
            }
            // The same 2000-character limit applies, and wider rows reach it sooner than in the
            // three-cell version.
            if (str.Length > myparams[5].Size)
                throw new InvalidOperationException("Packed grid text exceeds the 2000-character size of @str.");
            myparams[5].Value = str;
            return getxx.getxxcs("gld_update_setdk_lx_2", myparams, con);
        }
   }

}
