/*
 * Shows or hides DataGridView columns according to an XML file read from the btxs folder under the
 * application's startup path. Every column is hidden first, so columns the file does not list stay
 * hidden.
 */
namespace 投资担保{
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using System.Xml;
using System.Xml.XPath;
using userXx;


public class datagridBtShow  //datagridview表头显示控制
{
   DataGridView grid;
   string xmlname;//要调用的XML文件名

   public datagridBtShow(DataGridView grid,string xmlname)
   {
       this.grid = grid;
       this.xmlname = xmlname;
   }

   public void createGridName()//生成表头
   {     

       XmlDocument xd = new XmlDocument();
       xd.XmlResolver = null;
       xd.Load(Application.StartupPath + "/btxs/" + xmlname); //加载一个XML文档

       XmlNodeList alllist = xd.SelectSingleNode("root").ChildNodes;

       //先使所有表头不可见,以有的具体加载
       int s = grid.Columns.Count;
       for (int i = 0; i < s; i++)
       {
           grid.Columns[i].Visible = false;
       }

       foreach (XmlNode xn in alllist)
       {
           XmlElement xe = (XmlElement)xn;
           string btname = xe.GetAttribute("name").Trim();
           string s1 = xe.GetAttribute("val");
           // Only the value "0" hides a listed column; any other val shows it.
           bool testval = (s1 == "0" ? false : true);

           // Names with no matching column are skipped.
           if(grid.Columns[btname]!=null)
           {
               grid.Columns[btname].Visible = testval;
           }
       }
   }
}
}
