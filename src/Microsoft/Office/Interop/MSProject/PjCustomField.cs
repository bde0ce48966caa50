/*
 * Picks the custom field that CustomFieldRename, CustomFieldSetFormula, the value-list calls and
 * the indicator calls act on. A member whose name without "Custom" is also in PjField carries the
 * same number: pjCustomTaskText4 and pjTaskText4 are both 188743740, so a cast from one enum to
 * the other keeps the field.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjCustomField
    {
        pjCustomResourceNumber1 = 205521008,
        pjCustomResourceText1 = 205520904,
        pjCustomTaskFlag1 = 188743752,
        pjCustomTaskNumber1 = 188743767,
        pjCustomTaskNumber2 = 188743768,
        pjCustomTaskNumber3 = 188743769,
        pjCustomTaskNumber4 = 188743770,
        pjCustomTaskNumber5 = 188743771,
        pjCustomTaskNumber8 = 188743984,
        pjCustomTaskNumber9 = 188743985,
        pjCustomTaskNumber10 = 188743986,
        pjCustomTaskNumber12 = 188743988,
        pjCustomTaskNumber13 = 188743989,
        pjCustomTaskNumber14 = 188743990,
        pjCustomTaskNumber15 = 188743991,
        pjCustomTaskNumber16 = 188743992,
        pjCustomTaskNumber17 = 188743993,
        /// <summary>
        /// Text numbers step unevenly: 3 apart up to Text6, then 1.
        /// </summary>
        pjCustomTaskText1 = 188743731,
        pjCustomTaskText2 = 188743734,
        pjCustomTaskText3 = 188743737,
        pjCustomTaskText4 = 188743740,
        pjCustomTaskText5 = 188743743,
        pjCustomTaskText6 = 188743746,
        pjCustomTaskText8 = 188743748,
        pjCustomTaskText9 = 188743749,
        pjCustomTaskText10 = 188743750
    }
}
