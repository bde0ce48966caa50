/*
 * An open project: its task list and summary task, its task and resource table collections, and
 * two on/off settings.
 */
namespace Microsoft.Office.Interop.MSProject
{
    public interface Project
    {
        Application Application { get; }

        Tasks Tasks { get; }

        Task ProjectSummaryTask { get; }

        Tables TaskTables { get; }

        Tables ResourceTables { get; }

        bool NewTasksCreatedAsManual { get; set; }

        bool DisplayProjectSummaryTask { get; set; }
    }
}
