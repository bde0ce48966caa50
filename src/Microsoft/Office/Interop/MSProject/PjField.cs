/*
 * Names the field of a table column: Tables.Add takes one for a new table's first column, and
 * TableFields.Add takes one for each added column.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjField
    {
        pjResourceID = 205520896,
        pjResourceIndicators = 205520982,
        pjResourceName = 205520897,
        pjResourceNumber1 = 205521008,
        pjResourceText1 = 205520904,
        pjTaskActualFinish = 188743722,
        pjTaskContact = 188743792,
        pjTaskDuration = 188743709,
        pjTaskFinish = 188743716,
        /// <summary>
        /// Same number as PjCustomField.pjCustomTaskFlag1, 188743752, as with every custom field
        /// named in both enums.
        /// </summary>
        pjTaskFlag1 = 188743752,
        pjTaskID = 188743703,
        pjTaskIndicators = 188743885,
        pjTaskName = 188743694,
        pjTaskNumber2 = 188743768,
        pjTaskNumber8 = 188743984,
        pjTaskPredecessors = 188743727,
        pjTaskResourceNames = 188743729,
        pjTaskStart = 188743715,
        pjTaskText2 = 188743734,
        pjTaskText4 = 188743740,
        pjTaskText5 = 188743743,
        pjTaskText6 = 188743746,
        pjTaskText8 = 188743748,
        pjTaskText9 = 188743749,
        pjTaskText10 = 188743750,
        pjTaskWork = 188743680
    }
}
