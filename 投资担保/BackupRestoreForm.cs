/*
 * Backs up and restores the tzdb database. The choose buttons open file dialogs whose FileOk
 * handlers put the picked path into the read-only boxes; the backup and restore buttons read only
 * those boxes and ask for confirmation. They then run BACKUP, or a kill-sessions-then-RESTORE
 * batch, on a connection to master. That connection uses the same server settings as the rest of
 * the program, and a successful restore exits the program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    public partial class BackupRestoreForm : BaseForm
    {
        /// <summary>
        /// The FileOk handlers are attached after InitializeComponent because the dialogs only
        /// exist once it has run.
        /// </summary>
        public BackupRestoreForm()
        {
            InitializeComponent();
            saveFileDialog1.FileOk += new CancelEventHandler(saveFileDialog1_FileOk);
            openFileDialog1.FileOk += new CancelEventHandler(openFileDialog1_FileOk);        }      

        #region 窗体
        //文件选择框  
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The chosen path goes into the read-only txthy box, which is the only source the
            // restore button reads.
            if (openFileDialog1.FileName != "") { txthy.Text = openFileDialog1.FileName.ToString(); } 

        }   

        //另存为文件选择框   
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The save dialog is the only way to fill txtbh, because the box is read-only.
            if (saveFileDialog1.FileName != "") { txtbh.Text = saveFileDialog1.FileName.ToString(); }

        }
        private void bh_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 变量
        //备份文件选择框   
        private SaveFileDialog saveFileDialog1;         
        //还原文件选择框   
        private OpenFileDialog openFileDialog1;

        #endregion

        private void myButton1_Click(object sender, EventArgs e)
        {
            // The filter is set on every click. The save dialog has no designer file name, so
            // unlike the restore dialog it needs no clearing.
            saveFileDialog1.Filter = "备份(*.bak)|*.bak";
            saveFileDialog1.RestoreDirectory = true;
            // The result of ShowDialog is not used. The path arrives only through FileOk, which
            // fires only when a file is accepted, so Cancel leaves txtbh as it was.
            saveFileDialog1.ShowDialog();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            // An empty path stops the backup before any connection is opened.
            if (txtbh.Text == "") { MessageBox.Show("请输入备份文件路征及名称"); return; }
            // Only OK goes on; Cancel returns before any connection object is created.
            DialogResult dr = MessageBox.Show("确定备份 ", "确定备份 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                // The connection is made outside try so that finally can close it. Closing a
                // connection that never opened raises no error.
                string strcon = getconsql(); SqlConnection con = new SqlConnection(strcon);
                       try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;                    
                    string fileno = txtbh.Text;
                    // WITH INIT overwrites any backup sets already in the file instead of
                    // appending. The path is resolved on the database server's file system.
                    string strsql = "BACKUP   DATABASE   tzdb   to   DISK   = @fileno  with   init";
                    // The path is passed as a parameter, so quotes in it cannot break the
                    // statement text.
                    cmd.Parameters.AddWithValue("@fileno", fileno);
                    cmd.CommandText = strsql;
                    con.Open();
                    cmd.ExecuteNonQuery();
                    // The message appears only after ExecuteNonQuery returns, that is, after the
                    // backup has finished.
                    MessageBox.Show("备份完成");
                }
                catch { MessageBox.Show("备份数据错误"); return; }
                finally { con.Close(); }
               
            }


        }

        private void myButton4_Click(object sender, EventArgs e)
        {
         
                    openFileDialog1.RestoreDirectory = true;
                    openFileDialog1.Filter = "备份(*.bak)|*.bak";
                    // Clearing FileName stops the dialog from opening with the designer default
                    // "openFileDialog1" as its name.
                    openFileDialog1.FileName = "";
                openFileDialog1.ShowDialog();           

        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            if (txthy.Text == "") { MessageBox.Show("请选择还原文件"); return; }
            // The warning label is hidden again in finally, whether the restore succeeds or fails.
            mylabel1.Visible = true;
            DialogResult dr = MessageBox.Show("确定还原 ", "确定还原 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                string strcon = getconsql();
                              

                SqlConnection con = new SqlConnection(strcon);
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    string fileno = txthy.Text;
                    // dbname only feeds the cursor text, while RESTORE names tzdb directly, so
                    // both must change together.
                    string dbname = "tzdb";
                    string strsql = "";
                    // Every session on tzdb is killed first, because RESTORE needs exclusive use
                    // of the database. The database name is written into the dynamic cursor text,
                    // where doubled quotes mark a literal.
                    strsql = strsql + "declare @sql nvarchar(500) declare @spid int set @sql='declare getspid cursor for select spid from sysprocesses where  dbid=db_id(''"+dbname +"'')'";
                    strsql += " exec (@sql) open getspid fetch next from getspid into @spid while @@fetch_status<>-1";
                    strsql += " begin exec('kill '+@spid) fetch next from getspid into @spid end close getspid deallocate getspid ";
                    // This runs in the same batch right after the kills, so sessions have little
                    // time to reconnect in between.
                    strsql = strsql + " RESTORE   DATABASE   tzdb  FROM  DISK=@fileno";
                    // The parameter applies to the whole batch, including the RESTORE at its end.
                    cmd.Parameters.AddWithValue("@fileno", fileno);
                    cmd.CommandText =strsql;
                    con.Open();
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("还原成功,系统将自动退出，请重新登录");
                    // The program exits after a restore, so every user logs in again against the
                    // restored data.
                    Application.Exit();
                }
                catch { MessageBox.Show("还原数据错误"); return; }
                finally { con.Close(); mylabel1.Visible = false; }
               

            }
        }
        /// <summary>
        /// The server and login of sjk.xml (as Coon), with master as the catalog, because a
        /// connection using tzdb would itself block the restore.
        /// </summary>
        private string getconsql()
        {
            // The builder keeps the server, login and password from Coon and only replaces the
            // catalog. A server saved in the settings form therefore applies here too.
            string strcon = new SqlConnectionStringBuilder(userCo.Coon.getcoon()) { InitialCatalog = "master" }.ConnectionString;
            return strcon;

        }
        #region 变量
        private System.ComponentModel.IContainer components = null;

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both path boxes are made read-only here, which leaves the FileOk handlers as their only
        /// writers. mylabel1 starts hidden until the restore button is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.myButton3 = new 投资担保.myButton();
            this.myButton4 = new 投资担保.myButton();
            this.myButton2 = new 投资担保.myButton();
            this.myButton1 = new 投资担保.myButton();
            this.txtbh = new System.Windows.Forms.TextBox();
            this.txthy = new System.Windows.Forms.TextBox();
            this.mylabel1 = new 投资担保.mylabel();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // myButton3
            // 
            this.myButton3.Image = global::投资担保.Properties.Resources.RecordHS;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(247, 124);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(68, 23);
            this.myButton3.TabIndex = 5;
            this.myButton3.Text = "还原";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton4
            // 
            this.myButton4.Image = global::投资担保.Properties.Resources.REFBARH;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(107, 124);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(134, 23);
            this.myButton4.TabIndex = 4;
            this.myButton4.Text = "选择还原文件";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.RecordHS;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(247, 58);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(68, 23);
            this.myButton2.TabIndex = 3;
            this.myButton2.Text = "备份";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.GRAPH07;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(107, 58);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(134, 23);
            this.myButton1.TabIndex = 2;
            this.myButton1.Text = "选择备份文件夹";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtbh
            // 
            this.txtbh.BackColor = System.Drawing.Color.Blue;
            this.txtbh.ForeColor = System.Drawing.Color.White;
            this.txtbh.Location = new System.Drawing.Point(52, 25);
            this.txtbh.Name = "txtbh";
            this.txtbh.ReadOnly = true;
            this.txtbh.Size = new System.Drawing.Size(263, 21);
            this.txtbh.TabIndex = 6;
            // 
            // txthy
            // 
            this.txthy.BackColor = System.Drawing.Color.Blue;
            this.txthy.ForeColor = System.Drawing.Color.White;
            this.txthy.Location = new System.Drawing.Point(52, 95);
            this.txthy.Name = "txthy";
            this.txthy.ReadOnly = true;
            this.txthy.Size = new System.Drawing.Size(263, 21);
            this.txthy.TabIndex = 7;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Red;
            this.mylabel1.Location = new System.Drawing.Point(32, 159);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(311, 12);
            this.mylabel1.TabIndex = 8;
            this.mylabel1.Text = "还原需要几分钟时间，请耐心等候,还原后请重新登录系统";
            this.mylabel1.Visible = false;
            // 
            // bh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 194);
            this.Controls.Add(this.mylabel1);
            this.Controls.Add(this.txthy);
            this.Controls.Add(this.txtbh);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bh";
            this.Text = "备份还原";
            this.Load += new System.EventHandler(this.bh_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// myButton1 opens the backup save dialog and myButton2 runs the backup. myButton4 opens
        /// the restore file dialog and myButton3 runs the restore.
        /// </summary>
        private myButton myButton1;
        private myButton myButton2;
        private myButton myButton3;
        private myButton myButton4;
        private TextBox txtbh;
        private TextBox txthy;
        private mylabel mylabel1;
    }
}
