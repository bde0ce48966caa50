namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// Project's application object, as the host hands it to the add-in.
    /// </summary>
    public interface Application : _MSProject
    {
    }
}
