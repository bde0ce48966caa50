/*
 * Display order of a custom field's value list; 0 is pjListOrderDefault.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjListOrder
    {
        pjListOrderAscending = 1,
        pjListOrderDefault = 0
    }
}
