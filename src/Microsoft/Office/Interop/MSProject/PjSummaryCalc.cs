/*
 * Summary-row calculation for CustomFieldPropertiesEx; no member is 0, so default(PjSummaryCalc)
 * is unnamed.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjSummaryCalc
    {
        pjCalcFormula = 11,
        pjCalcNone = 10,
        pjCalcRollupSum = 3
    }
}
