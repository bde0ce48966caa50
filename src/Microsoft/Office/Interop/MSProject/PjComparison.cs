/*
 * The comparison a graphical indicator rule makes, as CustomFieldIndicatorAdd's Test.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjComparison
    {
        pjCompareAnyValue = 11,
        pjCompareEquals = 5
    }
}
