namespace 投资担保
{
    /// <summary>
    /// An expense or other-income subject as a ComboBox item, shown as short code and name like
    /// khxx_class.
    /// </summary>
    public class hyxx_class
    {
        public int Hyid;
        public string Jm, Hyname;
        public hyxx_class(int hyid, string jm, string hyname)
        {
            Hyid = hyid;
            Jm = jm;
            Hyname = hyname;
        }
        public override string ToString()
        {
            return (Jm.Length < 16 ? Jm.PadRight(15) : Jm.Substring(0, 15)) + Hyname;
        }
    }
}
