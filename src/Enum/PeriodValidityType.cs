using System.ComponentModel;

namespace QuaviNia.XTime.CreditCard.Enum;

/// <summary>
/// Starts at 1, so an unset field of value 0 matches no unit; Permanent follows Second as 7.
/// </summary>
public enum PeriodValidityType
{
    /// <summary>
    /// 年
    /// </summary>
    [Description("年")]
    Year = 1,
    
    /// <summary>
    /// 月
    /// </summary>
    [Description("月")]
    Month,
    
    /// <summary>
    /// 日
    /// </summary>
    [Description("日")]
    Day,
    
    /// <summary>
    /// 小时
    /// </summary>
    [Description("小时")]
    Hour,
    
    /// <summary>
    /// 分
    /// </summary>
    [Description("分")]
    Minute,
    
    /// <summary>
    /// 秒
    /// </summary>
    [Description("秒")]
    Second,
    
    /// <summary>
    /// 永久
    /// </summary>
    [Description("永久")]
    Permanent
}
