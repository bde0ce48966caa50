namespace Microsoft.Office.Interop.MSProject
{
    public interface Tables
    {
        /// <summary>
        /// FieldName is the new table's first column.
        /// </summary>
        Table Add(string Name, PjField FieldName, bool ShowInMenu);
    }
}
