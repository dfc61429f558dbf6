/*
 * Stores integer widths by key in gridColumnWidth.xml in the application's startup folder, where
 * each child element of root holds a key in its "name" attribute and a width in its "val"
 * attribute. The constructor fixes the key. getWidth reads the file and returns the stored width,
 * or 80 when no element matches. setWidth writes CmWidth into the matching elements and saves the
 * file, so CmWidth must be set before it is called.
 */
using System.Xml;
using System.Windows.Forms;

namespace 投资担保
{
    class getGridColumnWidth
    {
        private string forName;

        public string ForName
        {
            get { return forName; }
            set { forName = value; }
        }
        private int cmWidth;

        public int CmWidth
        {
            get { return cmWidth; }
            set { cmWidth = value; }
        }
        /// <summary>
        /// Fallback returned by getWidth when no element's name matches forName.
        /// </summary>
        private int columnWidth = 80;

        public getGridColumnWidth(string forName)
        {
            this.forName = forName;
        }
        public int getWidth()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Application.StartupPath + @"\gridColumnWidth.xml");
            XmlNodeList xmlNodeList = xmlDoc.SelectSingleNode("root").ChildNodes;
            XmlElement xmlEmt;
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // Every child of root must be an element for this cast to succeed.
                xmlEmt = (XmlElement)xmlNode;
                // The loop does not stop at a match, so when several elements share the name, the
                // last one's value is returned.
                if (xmlEmt.GetAttribute("name") == forName)
                {
                    // int.Parse throws FormatException if "val" is not an integer.
                    columnWidth = int.Parse(xmlEmt.GetAttribute("val"));
                }

            }

            return columnWidth;
        }
        public void setWidth()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Application.StartupPath + @"\gridColumnWidth.xml");
            XmlNodeList xmlNodeList = xmlDoc.SelectSingleNode("root").ChildNodes;
            XmlElement xmlEmt;
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                xmlEmt = (XmlElement)xmlNode;
                // Every element with a matching name is updated; if none matches, the file is
                // saved unchanged and no new entry is added.
                if (xmlEmt.GetAttribute("name") == forName)
                {
                    xmlEmt.SetAttribute("val", cmWidth.ToString());
                }

            }
            xmlDoc.Save(Application.StartupPath + @"\gridColumnWidth.xml");
        }
    }
}
