namespace Microsoft.Office.Interop.MSProject
{
    public interface Task
    {
        string Name { get; set; }

        string Text4 { get; set; }

        string Text6 { get; set; }

        double Number12 { get; set; }

        double Number13 { get; set; }

        /// <summary>
        /// A VARIANT: a number of minutes or a duration string.
        /// </summary>
        object Duration { get; set; }

        object Milestone { get; set; }

        short OutlineLevel { get; set; }

        /// <summary>
        /// The predecessors' task IDs, separated by the list separator.
        /// </summary>
        string Predecessors { get; set; }
    }
}
