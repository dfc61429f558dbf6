namespace 投资担保
{
    /// <summary>
    /// One bank account row of khhxx, handed to AccountEditForm.
    /// </summary>
    public class khhxx_class
    {
        public int Khhid;
        public string Khhname, Zhlb, Khhdz, Khhphone, Khhlx, Bz;
        public khhxx_class(int khhid, string khhname, string zhlb, string khhdz, string khhphone, string khhlx, string bz)
        {
            Khhid = khhid;
            Khhname = khhname;
            Zhlb = zhlb;
            Khhdz = khhdz;
            Khhphone = khhphone;
            Khhlx = khhlx;
            Bz = bz;
        }
    }
}
