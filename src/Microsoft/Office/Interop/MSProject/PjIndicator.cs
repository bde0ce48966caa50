/*
 * Icons an indicator rule shows, passed as CustomFieldIndicatorAdd's IndicatorID.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjIndicator
    {
        pjIndicatorDiamondLime = 37,
        pjIndicatorDiamondRed = 39,
        pjIndicatorFlagRed = 16
    }
}
