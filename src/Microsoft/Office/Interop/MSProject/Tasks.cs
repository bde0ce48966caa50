namespace Microsoft.Office.Interop.MSProject
{
    public interface Tasks
    {
        /// <summary>
        /// Adds the task at the end of the project; its ID follows the last one.
        /// </summary>
        Task Add(object Name);
    }
}
