/*
 * Each test loads the add-in with Program.Cargar, which builds an in-memory AplicacionProject for
 * a locale and runs ThisAddIn_Startup on it. The test then asserts on what was recorded there:
 * custom fields, filters, tables, views, options and tasks.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.MSProject;
using MSProject;
using Xunit;

// Globals.ThisAddIn is static: one add-in at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AgileMethodology.Tests
{
    /// <summary>
    /// Loads the add-in into the Project stand-in as the host does, and reads the configured project.
    /// </summary>
    public class ConfigurarProyectoTests
    {
        [Fact]
        public void ConfiguraElProyectoParaScrum()
        {
            // 0x80A is 2058, the locale Program.Main uses when none is given.
            AplicacionProject aplicacion = Program.Cargar(0x80A);

            CampoPersonalizado situacion = aplicacion.Campos[PjCustomField.pjCustomTaskText4];
            Assert.Equal("Situación", situacion.Nombre);
            // Valores is keyed by index, so values added at one index count once.
            Assert.Equal(9, situacion.Valores.Count);
            Assert.Equal("Product Backlog", situacion.PorDefecto);
            Assert.True(situacion.RestringidoALista);
            // Assert.Equal compares element by element, so the order of names matters as well as
            // the names.
            Assert.Equal(new[] { "PBL", "MoSCoWF", "PR", "Imp" }, aplicacion.Filtros.Keys);
            Assert.Equal(new[] { "Product Backlog", "Product Backlog MoSCoW", "Sprint Backlog", "Product Ready", "Impedimentos", "Vista Proyecto" },
                aplicacion.Proyecto.TablasTarea.Lista.Select(t => t.Nombre));
            Assert.Equal("Scrum Team", aplicacion.Proyecto.TablasRecurso.Lista.Single().Nombre);
            Assert.Equal("Vista Proyecto", aplicacion.TablaAplicada);
            Assert.Equal("Dravenex Project View", aplicacion.VistaAplicada);
            Assert.True(aplicacion.VistasCombinadas.ContainsKey(aplicacion.VistaAplicada));
            Assert.True(aplicacion.PanelDetalles);
            Assert.False(aplicacion.Proyecto.NewTasksCreatedAsManual);
            Assert.True(aplicacion.Proyecto.DisplayProjectSummaryTask);

            var tareas = aplicacion.Proyecto.Tareas.Lista;
            Assert.Equal("Proyecto ágil", tareas[0].Name);
            Assert.Equal(20, tareas.Count);
            Tarea fin = tareas.Last();
            Assert.Equal("Fin del Proyecto", fin.Name);
            // int.Parse needs Predecessors to hold one ID only; since Tareas.Add gives each task
            // its list position as ID, that ID is also the list index.
            Assert.Equal("Conclusión tareas Liberación", tareas[int.Parse(fin.Predecessors)].Name);
            // Tareas.Add starts every task at level 1, so each 2 here was set by the add-in after
            // adding the task.
            Assert.Equal(new short[] { 0, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 1, 1, 2, 2, 2, 1, 2, 1 }, tareas.Select(t => t.OutlineLevel));
            // Milestone is an object, so "is true" counts only a boxed bool true; null or a string
            // does not match.
            Assert.Equal(new[] { 1, 11, 16, 18, 19 }, tareas.Where(t => t.Milestone is true).Select(t => t.ID));
        }

        [Theory]
        [InlineData(0x409, "Text4", "Text6", "equals", "Gantt Chart", "Task Form", "Yes")]
        [InlineData(1031, "Texto4", "Texto6", "es igual a", "Diagrama de Gantt", "Formulario de tareas", "Sí")]
        public void UsaLosNombresDelIdiomaDeProject(int localeId, string texto4, string texto6, string igual, string gantt, string formulario, string si)
        {
            AplicacionProject aplicacion = Program.Cargar(localeId);

            Assert.Equal((texto4, igual, "Product Backlog"), FiltroSinOperacion(aplicacion, "PBL"));
            Assert.Equal((texto6, igual, "Impedimento"), FiltroSinOperacion(aplicacion, "Imp"));
            Assert.Equal((gantt, formulario), aplicacion.VistasCombinadas["Dravenex Project View"]);
            Assert.Equal(si, aplicacion.Campos[PjCustomField.pjCustomTaskFlag1].Indicadores.Single().Valor);
        }

        [Fact]
        public void LasFormulasNombranCamposDelProyecto()
        {
            AplicacionProject aplicacion = Program.Cargar(0x80A);

            // Every bracketed name in a formula must be one of these; in "[A] + [B]" the regex
            // captures A and B.
            var nombres = aplicacion.Campos.Values.Select(c => c.Nombre).ToList();
            foreach (CampoPersonalizado campo in aplicacion.Campos.Values.Where(c => c.Formula != null))
                foreach (Match nombrado in Regex.Matches(campo.Formula, @"\[([^\]]+)\]"))
                    Assert.Contains(nombrado.Groups[1].Value, nombres);
        }

        [Fact]
        public void ElValorPorDefectoEsDeLaLista()
        {
            AplicacionProject aplicacion = Program.Cargar(0x80A);

            // PorDefecto is set by CustomFieldValueList when ListDefault is true, or by a value
            // added with FieldDefault true.
            foreach (CampoPersonalizado campo in aplicacion.Campos.Values.Where(c => c.PorDefecto != null))
                Assert.Contains(campo.PorDefecto, campo.Valores.Values);
        }

        /// <summary>
        /// Single throws unless the filter has exactly one criterion; Operation is dropped, so it
        /// goes unchecked.
        /// </summary>
        private static (string, string, string) FiltroSinOperacion(AplicacionProject aplicacion, string nombre)
        {
            var criterio = aplicacion.Filtros[nombre].Single();
            return (criterio.Campo, criterio.Prueba, criterio.Valor);
        }
    }
}
