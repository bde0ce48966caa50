/*
 * Alignment choices for TableFields.Add's data and title; pjLeft is 0, the default.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public enum PjAlignment
    {
        pjCenter = 1,
        pjLeft = 0,
        pjRight = 2
    }
}
