using System.ComponentModel;

namespace QuaviNia.XTime.CreditCard.Enum;

/// <summary>
/// PendingReview is 0, so a status never assigned reads as pending review.
/// </summary>
public enum UserCardStatus
{
    /// <summary>
    /// 等待审核
    /// </summary>
    [Description("等待审核")]
    PendingReview = 0,
    
    /// <summary>
    /// 正常
    /// </summary>
    [Description("正常")]
    Normal,
    
    /// <summary>
    /// 禁用
    /// </summary>
    [Description("禁用")]
    Disable,
}
