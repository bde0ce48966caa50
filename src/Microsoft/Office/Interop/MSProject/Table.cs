/*
 * A table: its column list and whether its first column is locked.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public interface Table
    {
        TableFields TableFields { get; }

        bool LockFirstColumn { get; set; }
    }
}
