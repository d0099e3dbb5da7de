/*
 * Empty marker type that gives the localization resource its CreditCard name.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CreditCard.Localization;

[LocalizationResourceName("CreditCard")]
public class CreditCardResource
{
    
}
