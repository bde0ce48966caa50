// Stand-in for Microsoft Project, which does not run here: its Application, with one open project,
// kept in memory. Each call keeps what it sets so that the configured project can be shown; there
// is no scheduling and no formula engine.
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.MSProject;

namespace MSProject
{
    public class CampoPersonalizado
    {
        public string Nombre;
        /// <summary>The value list, by index.</summary>
        public SortedDictionary<int, string> Valores = new SortedDictionary<int, string>();
        public string PorDefecto;
        public bool RestringidoALista;
        public PjListOrder Orden;
        public string Formula;
        public PjCustomFieldAttribute? Atributo;
        public PjSummaryCalc? Resumen;
        public List<(PjComparison Prueba, string Valor, PjIndicator Indicador, PjCriteriaList Lista)> Indicadores =
            new List<(PjComparison, string, PjIndicator, PjCriteriaList)>();
    }

    public class AplicacionProject : Application
    {
        private readonly int localeId;
        public Proyecto Proyecto;
        public Dictionary<PjCustomField, CampoPersonalizado> Campos = new Dictionary<PjCustomField, CampoPersonalizado>();
        public Dictionary<string, List<(string Campo, string Prueba, string Valor, string Operacion)>> Filtros =
            new Dictionary<string, List<(string, string, string, string)>>();
        /// <summary>Combination views by name: the top view and the bottom view.</summary>
        public Dictionary<string, (string Superior, string Inferior)> VistasCombinadas = new Dictionary<string, (string, string)>();
        public string TablaAplicada;
        public string VistaAplicada;
        public bool PanelDetalles;

        public AplicacionProject(int localeId)
        {
            this.localeId = localeId;
            Proyecto = new Proyecto(this);
        }

        public Project ActiveProject
        {
            get { return Proyecto; }
            set { throw new NotSupportedException(); }
        }

        public string Name
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public string UserName
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Throws NotSupportedException here, unlike Project, which returns the date a duration
        /// after StartDate.
        /// </summary>
        public object DateAdd(object StartDate, object Duration, object Calendar) { throw new NotSupportedException(); }

        /// <summary>
        /// Returns the number given to the constructor, where Project reports its own UI language.
        /// </summary>
        public int LocaleID() { return localeId; }

        public bool ViewApply(object Name, object SinglePane, object Toggle)
        {
            VistaAplicada = (string)Name;
            return true;
        }

        /// <summary>
        /// Ignores Create, NewName and ShowInMenu, which Project heeds.
        /// </summary>
        public bool ViewEditCombination(object Name, object Create, object NewName, object TopView, object BottomView, object ShowInMenu)
        {
            VistasCombinadas[(string)Name] = ((string)TopView, (string)BottomView);
            return true;
        }

        public bool TableApply(object Name)
        {
            TablaAplicada = (string)Name;
            return true;
        }

        /// <summary>
        /// Throws here, whereas Project applies the named filter to the view.
        /// </summary>
        public bool FilterApply(object Name, object Highlight, object Value1, object Value2) { throw new NotSupportedException(); }

        /// <summary>
        /// Ignores Parenthesis, OverwriteExisting, NewName, NewFieldName, ShowInMenu and
        /// ShowSummaryTasks, which Project applies.
        /// </summary>
        public bool FilterEdit(string Name, bool TaskFilter, object Create, object OverwriteExisting, object Parenthesis, object NewName, object FieldName, object NewFieldName, object Test, object Value, object Operation, object ShowInMenu, object ShowSummaryTasks)
        {
            if (Create is true || !Filtros.ContainsKey(Name))
                Filtros[Name] = new List<(string, string, string, string)>();
            Filtros[Name].Add((FieldName as string, Test as string, Value as string, Operation as string));
            return true;
        }

        public bool ProjectSummaryInfo(object Project, object Title, object Subject, object Author, object Company, object Manager, object Keywords, object Comments, object Start, object Finish, object ScheduleFrom, object CurrentDate, object Calendar, object StatusDate, object Priority, object PartiallyDisabled) { throw new NotSupportedException(); }

        public bool BaselineSave(object All, object Copy, object Into, object RollupToSummaryTasks, object RollupFromSubtasks, object SetDefaults) { throw new NotSupportedException(); }

        private CampoPersonalizado Campo(PjCustomField campo)
        {
            if (!Campos.ContainsKey(campo))
                Campos[campo] = new CampoPersonalizado();
            return Campos[campo];
        }

        public bool CustomFieldRename(PjCustomField FieldID, object NewName, object Phonetic)
        {
            Campo(FieldID).Nombre = (string)NewName;
            return true;
        }

        public bool CustomFieldSetFormula(PjCustomField FieldID, object Formula)
        {
            Campo(FieldID).Formula = (string)Formula;
            return true;
        }

        public bool CustomFieldIndicatorAdd(PjCustomField FieldID, PjComparison Test, string Value, PjIndicator IndicatorID, PjCriteriaList CriteriaList, object Index)
        {
            Campo(FieldID).Indicadores.Add((Test, Value, IndicatorID, CriteriaList));
            return true;
        }

        /// <summary>
        /// Ignores its arguments and changes nothing, where Project sets how indicators roll up and
        /// whether tooltips show.
        /// </summary>
        public bool CustomFieldIndicators(PjCustomField FieldID, object SummaryInheritsNonsummary, object ProjectInheritsSummary, object ShowToolTips) { return true; }

        public bool CustomFieldValueList(PjCustomField FieldID, object ListDefault, object DefaultValue, object RestrictToList, object AppendNew, object PromptOnNew, PjListOrder DisplayOrder)
        {
            CampoPersonalizado campo = Campo(FieldID);
            campo.PorDefecto = ListDefault is true ? DefaultValue as string : null;
            campo.RestringidoALista = RestrictToList is true;
            campo.Orden = DisplayOrder;
            return true;
        }

        public bool CustomFieldValueListAdd(PjCustomField FieldID, object Value, object Description, object Phonetic, object Index, object FieldDefault)
        {
            CampoPersonalizado campo = Campo(FieldID);
            campo.Valores[Convert.ToInt32(Index)] = (string)Value;
            if (FieldDefault is true)
                campo.PorDefecto = (string)Value;
            return true;
        }

        public bool CustomFieldValueListDelete(PjCustomField FieldID, short Index) { throw new NotSupportedException(); }

        public bool ChangeWorkingTimeEx(object CalendarName, object Locked, object SelectedDate, object ProjectName) { throw new NotSupportedException(); }

        public bool CustomFieldPropertiesEx(PjCustomField FieldID, PjCustomFieldAttribute Attribute, PjSummaryCalc SummaryCalc, object GraphicalIndicators, object Required, object AutomaticallyRolldownToAssn)
        {
            Campo(FieldID).Atributo = Attribute;
            Campo(FieldID).Resumen = SummaryCalc;
            return true;
        }

        /// <summary>
        /// Does nothing here, where Project removes the applied filter.
        /// </summary>
        public bool FilterClear() { return true; }

        public bool DetailsPaneToggle(object Timeline)
        {
            PanelDetalles = !PanelDetalles;
            return true;
        }
    }
}
