// Stand-in for Microsoft Project, which does not run here: the open project, its tasks and its
// tables, kept in memory.
using System.Collections.Generic;
using Microsoft.Office.Interop.MSProject;

namespace MSProject
{
    public class Proyecto : Project
    {
        public Proyecto(AplicacionProject aplicacion)
        {
            Application = aplicacion;
        }

        public Application Application { get; }

        public Tareas Tareas { get; } = new Tareas();

        public Tasks Tasks => Tareas;

        /// <summary>The project summary task, ID 0.</summary>
        public Task ProjectSummaryTask => Tareas.Lista[0];

        public Tablas TablasTarea { get; } = new Tablas();

        public Tables TaskTables => TablasTarea;

        public Tablas TablasRecurso { get; } = new Tablas();

        public Tables ResourceTables => TablasRecurso;

        public bool NewTasksCreatedAsManual { get; set; } = true;

        public bool DisplayProjectSummaryTask { get; set; }
    }

    public class Tareas : Tasks
    {
        /// <summary>The tasks by ID, the summary task first.</summary>
        public List<Tarea> Lista = new List<Tarea> { new Tarea { ID = 0, OutlineLevel = 0 } };

        public Task Add(object Name)
        {
            Tarea tarea = new Tarea { ID = Lista.Count, Name = (string)Name, OutlineLevel = 1 };
            Lista.Add(tarea);
            return tarea;
        }
    }

    public class Tarea : Task
    {
        public int ID;
        public string Name { get; set; }
        public string Text4 { get; set; }
        public string Text6 { get; set; }
        public double Number12 { get; set; }
        public double Number13 { get; set; }
        /// <summary>
        /// Keeps whatever object is set, whereas Project parses a duration string and reads back a
        /// number of minutes.
        /// </summary>
        public object Duration { get; set; }
        public object Milestone { get; set; }
        public short OutlineLevel { get; set; }
        public string Predecessors { get; set; }
    }

    public class Tablas : Tables
    {
        public List<Tabla> Lista = new List<Tabla>();

        public Table Add(string Name, PjField FieldName, bool ShowInMenu)
        {
            Tabla tabla = new Tabla { Nombre = Name, PrimerCampo = FieldName };
            Lista.Add(tabla);
            return tabla;
        }
    }

    public class Tabla : Table
    {
        public string Nombre;
        public PjField PrimerCampo;
        public CamposTabla Campos { get; } = new CamposTabla();
        public TableFields TableFields => Campos;
        public bool LockFirstColumn { get; set; }
    }

    public class CamposTabla : TableFields
    {
        public List<(PjField Campo, string Titulo, int Ancho)> Columnas = new List<(PjField, string, int)>();

        /// <summary>
        /// Keeps only field, title and width; alignments, line height and wrapping, which Project
        /// applies, are dropped.
        /// </summary>
        public void Add(PjField Field, PjAlignment AlignData, int Width, string Title, PjAlignment AlignTitle, int LineHeight, bool WrapText)
        {
            Columnas.Add((Field, Title, Width));
        }
    }
}
