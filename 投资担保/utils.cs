/*
 * Keeps the logged-in operator's values and the interest settings in static fields shared across
 * the process, and stores print layout numbers in XML files beside the executable. Each print
 * class loads its file, takes the first child element of root and maps that element's children to
 * fields by position. setWidth reloads the file, overwrites those same positions and saves it, so
 * the file's other content stays. Callers run getWidth before reading the properties.
 */
namespace 投资担保
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Static fields, so the process holds one set of values that every screen shares.
    /// </summary>
    internal class czy
    {
        public static int czyid;
        public static int gsid;
        public static string gsmc;
        public static string czymc;
        public static string qx;
    }

    /// <summary>
    /// The screens' name for the czy session state: each member reads and writes czy's.
    /// </summary>
    internal static class CurrentOperator
    {
        public static int czyid { get { return czy.czyid; } set { czy.czyid = value; } }
        public static int gsid { get { return czy.gsid; } set { czy.gsid = value; } }
        public static string gsmc { get { return czy.gsmc; } set { czy.gsmc = value; } }
        public static string czymc { get { return czy.czymc; } set { czy.czymc = value; } }
        public static string qx { get { return czy.qx; } set { czy.qx = value; } }
    }

    /// <summary>
    /// Interest settings of borrowed (getdk) and lent (setdk) funds: interest method index, monthly
    /// rate, guarantee rate, fee rate, commission rate, overdue rate, repayment and interest alert days.
    /// </summary>
    public static class get_lxxx
    {
        /// <summary>
        /// These are kept as strings, so a caller must parse them before doing any arithmetic.
        /// </summary>
        public static string get_getdklxxx, get_getdkyll, get_getdkdbll, get_getdkssh, get_getdktc, get_getdkyqll, get_getdkhdbj, get_getdkhxbj;
        public static string get_setdklxxx, get_setdkyll, get_setdkdbll, get_setdkssh, get_setdktc, get_setdkyqll, get_setdkhdbj, get_setdkhxbj;
    }

    /// <summary>
    /// Rows per page of the paged grids and printouts; 20 is what prant_hs.xml ships with.
    /// </summary>
    public static class prant_hs
    {
        /// <summary>
        /// This is a mutable static, so a change applies to every grid or printout that reads it
        /// afterward.
        /// </summary>
        public static int yhs = 20;
    }

    public class getBbPrintxx
    {
        private int printHs;
        private float topHeight;
        private float leftWidth;

        public int PrintHs
        {
            get { return printHs; }
            set { printHs = value; }
        }

        public float TopHeight
        {
            get { return topHeight; }
            set { topHeight = value; }
        }

        public float LeftWidth
        {
            get { return leftWidth; }
            set { leftWidth = value; }
        }

        /// <summary>
        /// Children 0, 1 and 2 become the row count, top margin and left margin; for example, texts
        /// 30, 10.5 and 8 give PrintHs 30, TopHeight 10.5F and LeftWidth 8F. A missing file, a
        /// missing root or non-numeric text throws, and any fields parsed before that point keep
        /// their new values.
        /// </summary>
        public void getWidth()
        {
            XmlDocument xDoc = new XmlDocument();
            String file = Application.StartupPath + "\\bb_print.xml";
            xDoc.Load(file);
            XmlNodeList nodeList = xDoc.SelectSingleNode("root").ChildNodes;

            // int.Parse and float.Parse use the current culture, as ToString does in setWidth, so
            // a value written and then read on the same machine round-trips.
            printHs = int.Parse(nodeList[0].ChildNodes[0].InnerText.ToString());
            topHeight = float.Parse(nodeList[0].ChildNodes[1].InnerText.ToString());
            leftWidth = float.Parse(nodeList[0].ChildNodes[2].InnerText.ToString());
        }

        /// <summary>
        /// The parameters shadow the fields, so only the file changes here; the properties keep
        /// their old values until getWidth runs again.
        /// </summary>
        public void setWidth(int printHs,float topHeight, float leftWidth)
        {
            XmlDocument xDoc = new XmlDocument();
            String file = Application.StartupPath + "\\bb_print.xml";
            xDoc.Load(file);
            XmlNodeList nodeList = xDoc.SelectSingleNode("root").ChildNodes;
           
            nodeList[0].ChildNodes[0].InnerText = printHs.ToString();
            nodeList[0].ChildNodes[1].InnerText = topHeight.ToString();
            nodeList[0].ChildNodes[2].InnerText = leftWidth.ToString();

            // This saves over the path it loaded, so the file must already exist.
            xDoc.Save(Application.StartupPath + "\\bb_print.xml");
            
        }
    }

    /// <summary>
    /// In dj_print.xml, child 0 is the top margin, 1 the left margin, and 2 and 3 the bound width
    /// and height. This file has no row count, so getWidth leaves PrintHs at 0 or at whatever a
    /// caller set.
    /// </summary>
    public class getDjPrintxx
    {
        private int  printHs;

        public int PrintHs
        {
            get { return printHs; }
            set { printHs = value; }
        }
        private float topHeight;

        public float TopHeight
        {
            get { return topHeight; }
            set { topHeight = value; }
        }

        private int boundWidth;

        public int BoundWidth
        {
            get { return boundWidth; }
            set { boundWidth = value; }
        }

        private int boundHeight;

        public int BoundHeight
        {
            get { return boundHeight; }
            set { boundHeight = value; }
        }
        private float leftWidth;

        public float LeftWidth
        {
            get { return leftWidth; }
            set { leftWidth = value; }
        }

        public void getWidth()
        {
            XmlDocument xDoc = new XmlDocument();
            String file = Application.StartupPath + "\\dj_print.xml";
            xDoc.Load(file);
            XmlNodeList nodeList = xDoc.SelectSingleNode("root").ChildNodes;

            topHeight = float.Parse(nodeList[0].ChildNodes[0].InnerText.ToString());
            leftWidth = float.Parse(nodeList[0].ChildNodes[1].InnerText.ToString());
            // int.Parse rejects decimal text such as 12.5, which the float fields above accept.
            boundWidth = int.Parse(nodeList[0].ChildNodes[2].InnerText.ToString());
            boundHeight = int.Parse(nodeList[0].ChildNodes[3].InnerText.ToString());
        }

        /// <summary>
        /// As in the bb version, this writes only the file, not the fields, and the argument order
        /// matches the child positions.
        /// </summary>
        public void setWidth(float topHeight, float leftWidth, int boundWidth,int boundHeight)
        {

            XmlDocument xDoc = new XmlDocument();
            String file = Application.StartupPath + "\\dj_print.xml";
            xDoc.Load(file);
            XmlNodeList nodeList = xDoc.SelectSingleNode("root").ChildNodes;

            nodeList[0].ChildNodes[0].InnerText = topHeight.ToString();
            nodeList[0].ChildNodes[1].InnerText = leftWidth.ToString();
            nodeList[0].ChildNodes[2].InnerText = boundWidth.ToString();
            nodeList[0].ChildNodes[3].InnerText = boundHeight.ToString();
            xDoc.Save(Application.StartupPath + "\\dj_print.xml");
        }
    }
}
