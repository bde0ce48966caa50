/*
 * Adds one column per call: field, alignments, width, title, line height and wrapping.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public interface TableFields
    {
        void Add(PjField Field, PjAlignment AlignData, int Width, string Title, PjAlignment AlignTitle, int LineHeight, bool WrapText);
    }
}
