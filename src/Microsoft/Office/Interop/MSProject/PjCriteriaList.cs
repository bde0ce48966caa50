/*
 * Rows an indicator rule covers; its only member is 0, the default.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjCriteriaList
    {
        pjCriteriaNonSummary = 0
    }
}
