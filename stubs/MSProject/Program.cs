// Stand-in for Microsoft Project, which does not run here: it does the host's part, loading the
// add-in into a project as Project does, then prints the project the add-in configured.
using System;
using System.Linq;
using System.Text;
using AgileMethodology;

namespace MSProject
{
    public static class Program
    {
        /// <summary>
        /// MSProject.exe [localeId]: Project's UI language, 2058 (es-MX) when none is given.
        /// </summary>
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            // With no argument the locale is fixed at 2058 rather than read from an installed
            // Project; a non-numeric argument makes int.Parse throw.
            Imprimir(Cargar(args.Length > 0 ? int.Parse(args[0]) : 2058));
        }

        /// <summary>
        /// Creates the Application with one open project and loads the add-in: creates ThisAddIn
        /// with the Application and calls its startup.
        /// </summary>
        public static AplicacionProject Cargar(int localeId)
        {
            AplicacionProject aplicacion = new AplicacionProject(localeId);
            // Unlike Project, the add-in is created and started directly within this call, with
            // the Application as sender, so its whole configuration is in place when Cargar
            // returns.
            new ThisAddIn(aplicacion).ThisAddIn_Startup(aplicacion, EventArgs.Empty);
            return aplicacion;
        }

        private static void Imprimir(AplicacionProject aplicacion)
        {
            Console.WriteLine("LocaleID: " + aplicacion.LocaleID());
            Console.WriteLine("Campos personalizados");
            foreach (var campo in aplicacion.Campos)
            {
                CampoPersonalizado c = campo.Value;
                Console.WriteLine($"  {campo.Key}: {c.Nombre}" + (c.Atributo.HasValue ? $"  ({c.Atributo}, {c.Resumen})" : ""));
                if (c.Valores.Count > 0)
                    Console.WriteLine($"    lista: {string.Join(" | ", c.Valores.Values)}; por defecto: {c.PorDefecto}; restringida: {c.RestringidoALista}; orden: {c.Orden}");
                if (c.Formula != null)
                    Console.WriteLine($"    fórmula: {c.Formula}");
                foreach (var regla in c.Indicadores)
                    Console.WriteLine($"    indicador: {regla.Prueba} \"{regla.Valor}\" -> {regla.Indicador} ({regla.Lista})");
            }
            Console.WriteLine("Tablas de tareas");
            ImprimirTablas(aplicacion.Proyecto.TablasTarea);
            Console.WriteLine("Tablas de recursos");
            ImprimirTablas(aplicacion.Proyecto.TablasRecurso);
            Console.WriteLine("Filtros");
            foreach (var filtro in aplicacion.Filtros)
                Console.WriteLine($"  {filtro.Key}: " + string.Join(" ", filtro.Value.Select(f => $"{f.Campo} {f.Prueba} \"{f.Valor}\" {f.Operacion}")));
            Console.WriteLine("Vistas combinadas");
            foreach (var vista in aplicacion.VistasCombinadas)
                Console.WriteLine($"  {vista.Key}: {vista.Value.Superior} / {vista.Value.Inferior}");
            Console.WriteLine($"Tabla aplicada: {aplicacion.TablaAplicada}; vista aplicada: {aplicacion.VistaAplicada}; panel de detalles visible: {aplicacion.PanelDetalles}");
            Console.WriteLine($"Opciones: tareas nuevas manuales: {aplicacion.Proyecto.NewTasksCreatedAsManual}; tarea de resumen visible: {aplicacion.Proyecto.DisplayProjectSummaryTask}");
            Console.WriteLine("Tareas (ID, nombre, nivel, Text4, Text6, duración, hito, predecesoras, Number12, Number13)");
            foreach (Tarea t in aplicacion.Proyecto.Tareas.Lista)
                Console.WriteLine($"  {t.ID,2} {new string(' ', 2 * t.OutlineLevel) + t.Name,-44} {t.OutlineLevel} | {t.Text4} | {t.Text6} | {t.Duration} | {t.Milestone} | {t.Predecessors} | {t.Number12} | {t.Number13}");
        }

        private static void ImprimirTablas(Tablas tablas)
        {
            foreach (Tabla tabla in tablas.Lista)
            {
                Console.WriteLine($"  {tabla.Nombre} (primer campo {tabla.PrimerCampo}; primera columna fija: {tabla.LockFirstColumn})");
                foreach (var columna in tabla.Campos.Columnas)
                    Console.WriteLine($"    {columna.Campo} \"{columna.Titulo}\" {columna.Ancho}");
            }
        }
    }
}
