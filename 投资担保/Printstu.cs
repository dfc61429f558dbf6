using System.Windows.Forms;
using userXx ;

/// <summary>
/// 添加标志status标志
/// </summary>
public struct Printstu
{
 /// <summary>
 /// 标题
 /// </summary>
  public  string bt;
 /// <summary>
 /// 日期时间 
 /// </summary>
  public string rq;
 /// <summary>
 /// 开始日期
 /// </summary>
  public string ksrq;
 /// <summary>
 /// 结束日期
 /// </summary>
  public string jsrq;
 /// <summary>
 /// 名称
 /// </summary>
  public string mc;
  /// <summary>
  /// 商铺名称
  /// </summary>
  public string spmc;
  /// <summary>
  /// 铺面名称
  /// </summary>
  public string mdmc;
  /// <summary>
  /// Customer name.
  /// </summary>
  public string khmc;
  /// <summary>
  /// Total amount, paired with hjjeXx.
  /// </summary>
  public string hjjeDx;
  public string hjjeXx;
  /// <summary>
  /// Total count.
  /// </summary>
  public string hjsl;
/// <summary>
/// 铺面租金
/// </summary>
  public string tcje ;
  /// <summary>
  /// Contract or document number, the same key used as ph in the loan queries.
  /// </summary>
  public string ph;
/// <summary>
/// 摘要
/// </summary>
  public string zy;
  public string phone;
  /// <summary>
  /// 审核者
  /// </summary>
  public string shz;
/// <summary>
/// 交款户数
/// </summary>
  public string jkhs;
  /// <summary>
  /// 逾期利率
  /// </summary>
  public string ll;
  /// <summary>
  /// Overdue rate, paired with ll.
  /// </summary>
  public string yqll;
  public string khh;
  public string zh;
  public string hkhs;
  public string hymc;
  public string llmc;
};

namespace 投资担保
{
   /// <summary>
   /// Callback with no arguments.
   /// </summary>
   public delegate void xx_xg();
}
