/*
 * Concrete loan class that adds nothing to updateDkSql except replacing the mySql instance the
 * base constructor already created.
 */
using System;

namespace 投资担保
{
    /// <summary>
    /// 对贷款表进行更新或查询业务下的所有信息的类
    /// </summary>
    public class updateGetDkSql : updateDkSql
    {
        public updateGetDkSql(string jd, string ph, Int32? gsid)
            : base(jd, ph, gsid)
        {
            this.sq = new mySql();
        }
    }
}
