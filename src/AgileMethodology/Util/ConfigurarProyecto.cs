/*
 * Turns the active Microsoft Project document into a Scrum workspace, with everything run once
 * from the constructor. It first sets the thread culture from Project's locale. It then renames
 * task and resource custom fields and gives them pick lists, formulas, rollups and graphical
 * indicators. Next it adds task and resource tables with matching filters, builds a combination
 * view and applies it, sets scheduling options, and seeds a starter outline of phases, tasks and
 * milestones. The steps share no fields, only the Project object and the host application, so
 * their order carries the dependencies: culture before resource lookups, field renames before
 * formulas that cite those names, and tables and views before they are applied.
 */
using Microsoft.Office.Interop.MSProject;
using System;
using System.Resources;

namespace AgileMethodology.Util
{
    /// <summary>
    /// Holds no state; each step writes straight into the Project passed in or into the host
    /// application, so every new instance repeats the whole setup on whatever project is active at
    /// that moment.
    /// </summary>
    class ConfigurarProyecto
    {
        /// <summary>
        /// The call order is load-bearing: the combination view built by
        /// ConfigurarVistaDetallesTarea must exist before ConfigurarVistaPorDefecto applies it, the
        /// main table from ConfigurarTablasTarea must exist before it is applied by name, and
        /// ConfigurarOpciones must switch to automatic scheduling before AltaTareasIniciales adds
        /// tasks whose dates depend on predecessor links.
        /// </summary>
        public ConfigurarProyecto()
        {
            // The project is captured once and handed to every helper, so all settings land on the
            // document that was active when the constructor started.
            Project p = Globals.ThisAddIn.Application.ActiveProject;

            //En función del idioma, rename de valores o creacion de nuevos
            string idioma = string.Empty;
            // Maps the two handled Project locale IDs to .NET culture names; any other ID goes to
            // the default branch and leaves idioma as it was initialised.
            switch (Globals.ThisAddIn.Application.LocaleID())
            {
                case 0x409: //EN-US
                    idioma = "en-US";
                    break;
                case 0x80A: //ES-MX
                    idioma = "es-MX";
                    break;
                default:
                    break;
            }
            // Both cultures are set before any helper runs because the generated
            // Properties.Resources class looks strings up through CurrentUICulture when no culture
            // is forced. That makes field titles, filter field and test names, the main table name
            // and the view part names all come from the matching localized resource set.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(idioma);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(idioma);

            // Task fields are configured first, within one method whose internal order matters;
            // the resource fields that follow are independent of them.
            ConfigurarCamposPersonalizadosTarea(p);
            ConfigurarCamposPersonalizadosRecurso(p);
            ConfigurarTablasRecurso(p);
            ConfigurarTablasTarea(p);
            ConfigurarVistaDetallesTarea(p);
            ConfigurarVistaPorDefecto(p);
            ConfigurarPanelDetalles(p);
            ConfigurarOpciones(p);
            AltaTareasIniciales(p);
        }

        /// <summary>
        /// Each task field follows the same pattern: rename it, optionally add value-list entries,
        /// set the list options, then set the attribute and summary behaviour. Formulas here refer
        /// to fields by the display names given earlier in this same method, so a rename must stay
        /// ahead of any formula that cites it.
        /// </summary>
        private void ConfigurarCamposPersonalizadosTarea(Project p)
        {
            //Custom fields
            //T1
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText1, Properties.Resources.SprintActual);
            //T2
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText2, "No Sprint");
            // Only one sprint number is seeded here; further sprint values would have to be added
            // to this list for users to pick them.
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText2, "S01", System.Type.Missing, System.Type.Missing, 1, false);
            // Arguments are: no list default, no default value, restrict entries to the list, no
            // appending, no prompt, and ascending sort.
            p.Application.CustomFieldValueList(PjCustomField.pjCustomTaskText2, false, System.Type.Missing, true, false, false, PjListOrder.pjListOrderAscending);
            // Marks the field as value-list driven with no summary calculation, so summary rows
            // show nothing computed for it.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskText2, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            //T3
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText3, "Características");
            //T4
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText4, "Situación");
            // Entries are numbered 1 to 9 in workflow order, from backlog through to done. The
            // literal texts are matched elsewhere: "Product Backlog" by the PBL filter, "Sprint
            // Done" by the PR filter, and "Sin situación" by AltaTareasIniciales, so renaming an
            // entry means updating those strings too.
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Product Backlog", System.Type.Missing, System.Type.Missing, 1, true);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint Backlog", System.Type.Missing, System.Type.Missing, 2, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint To Do", System.Type.Missing, System.Type.Missing, 3, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint In Progress", System.Type.Missing, System.Type.Missing, 4, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint In Testing", System.Type.Missing, System.Type.Missing, 5, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint In Acceptance", System.Type.Missing, System.Type.Missing, 6, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sprint Done", System.Type.Missing, System.Type.Missing, 7, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Sin situación", System.Type.Missing, System.Type.Missing, 8, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText4, "Product Ready", System.Type.Missing, System.Type.Missing, 9, false);
            // Makes "Product Backlog" the list default and restricts input to the list; the
            // default order keeps the numbered workflow sequence instead of sorting
            // alphabetically.
            p.Application.CustomFieldValueList(PjCustomField.pjCustomTaskText4, true, "Product Backlog", true, false, false, PjListOrder.pjListOrderDefault);
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskText4, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            ////T5
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText5, "Logrando");
            ////T6
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText6, "Clase");
            // The MoSCoWF filter matches "Historia de usuario", the Imp filter matches
            // "Impedimento", and AltaTareasIniciales writes "Proyecto", "Fase", "Tarea" and
            // "Hito", so these texts have to stay in sync with those callers.
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Historia de usuario", System.Type.Missing, System.Type.Missing, 1, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Épica", System.Type.Missing, System.Type.Missing, 2, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Hito", System.Type.Missing, System.Type.Missing, 3, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Proyecto", System.Type.Missing, System.Type.Missing, 4, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Tarea", System.Type.Missing, System.Type.Missing, 5, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Impedimento", System.Type.Missing, System.Type.Missing, 6, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText6, "Fase", System.Type.Missing, System.Type.Missing, 7, false);
            p.Application.CustomFieldValueList(PjCustomField.pjCustomTaskText6, false, System.Type.Missing, true, false, false, PjListOrder.pjListOrderDefault);
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskText6, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            ////T8
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText8, "Sprint Prod");
            // Text9 gets the name "Sprint BL". Together with "Sprint Prod" it is cited by the
            // Number8 formula below, so both renames must run before that formula is set.
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText9, "Sprint BL");
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskText10, "MoSCoW");
            // Four priority entries, numbered 1 to 4 and kept in entry order by the
            // pjListOrderDefault call that follows.
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText10, "M Must", System.Type.Missing, System.Type.Missing, 1, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText10, "S Should", System.Type.Missing, System.Type.Missing, 2, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText10, "C Could", System.Type.Missing, System.Type.Missing, 3, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskText10, "W Won't", System.Type.Missing, System.Type.Missing, 4, false);
            p.Application.CustomFieldValueList(PjCustomField.pjCustomTaskText10, false, System.Type.Missing, true, false, false, PjListOrder.pjListOrderDefault);
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskText10, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            ////N1
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber1, "Story Points");
            // The scale is the Fibonacci sequence from 1 to 987, where each value after 2 is the
            // sum of the two before it (5 + 8 = 13, 8 + 13 = 21). Zero is added last as the
            // sixteenth entry.
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "1", System.Type.Missing, System.Type.Missing, 1, true);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "2", System.Type.Missing, System.Type.Missing, 2, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "3", System.Type.Missing, System.Type.Missing, 3, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "5", System.Type.Missing, System.Type.Missing, 4, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "8", System.Type.Missing, System.Type.Missing, 5, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "13", System.Type.Missing, System.Type.Missing, 6, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "21", System.Type.Missing, System.Type.Missing, 7, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "34", System.Type.Missing, System.Type.Missing, 8, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "55", System.Type.Missing, System.Type.Missing, 9, true);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "89", System.Type.Missing, System.Type.Missing, 10, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "144", System.Type.Missing, System.Type.Missing, 11, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "233", System.Type.Missing, System.Type.Missing, 12, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "377", System.Type.Missing, System.Type.Missing, 13, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "610", System.Type.Missing, System.Type.Missing, 14, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "987", System.Type.Missing, System.Type.Missing, 15, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomTaskNumber1, "0", System.Type.Missing, System.Type.Missing, 16, true);
            // Sets "0" as the default story-point value and restricts input to the list, so a new
            // task starts at zero points.
            p.Application.CustomFieldValueList(PjCustomField.pjCustomTaskNumber1, true, "0", true, false, false, PjListOrder.pjListOrderDefault);
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber1, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            ////N2
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber2, "Complejidad");
            // Complejidad simply mirrors Story Points through a formula, which only resolves
            // because Number1 was renamed to "Story Points" just above.
            p.Application.CustomFieldSetFormula(PjCustomField.pjCustomTaskNumber2, "[Story Points]");
            // Rollup sum means a summary row adds its children's values; for example, child
            // stories of 3, 5 and 8 points show 16 on their parent.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber2, PjCustomFieldAttribute.pjFieldAttributeFormula, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            ////N3
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber3, "Velocidad Sprint");
            ////N4
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber4, "# HU");
            // A plain number field with no attribute, whose summary rows sum their children.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber4, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            ////N5
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber5, "# Prod");
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber5, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            ////N8
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber8, "Ind");
            // The formula refers to [Sprint Prod], the name Text8 is given above.
            p.Application.CustomFieldSetFormula(PjCustomField.pjCustomTaskNumber8, "[Sprint Prod]=[Sprint BL]");
            // Indicator tests are checked in the order given. A result equal to 0, meaning Sprint
            // Prod differs from Sprint BL, shows a red diamond on non-summary tasks. Any other
            // value falls through to the second test and shows a lime diamond; for example, "S03"
            // against "S02" gives 0 and shows red.
            p.Application.CustomFieldIndicatorAdd(PjCustomField.pjCustomTaskNumber8, PjComparison.pjCompareEquals, "0.00", PjIndicator.pjIndicatorDiamondRed, PjCriteriaList.pjCriteriaNonSummary, 1);
            p.Application.CustomFieldIndicatorAdd(PjCustomField.pjCustomTaskNumber8, PjComparison.pjCompareAnyValue, string.Empty, PjIndicator.pjIndicatorDiamondLime, PjCriteriaList.pjCriteriaNonSummary, 2);
            // Summary rows use the non-summary indicator rules, the project summary row uses the
            // summary rules, and tooltips are shown.
            p.Application.CustomFieldIndicators(PjCustomField.pjCustomTaskNumber8, true, true, true);
            // pjCalcFormula makes summary rows evaluate the comparison themselves instead of
            // summing their children; the fourth argument turns graphical indicators on.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber8, PjCustomFieldAttribute.pjFieldAttributeFormula, PjSummaryCalc.pjCalcFormula, true, false, false);
            //N9
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber9, "Comp Lograda");
            // Comp Lograda is entered by hand and rolled up by sum; the Comp Restante formula
            // below reads it by this name.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber9, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            //N10
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber10, "Comp Restante");
            // The remaining complexity is the difference between Complejidad and Comp Lograda; for
            // example, 8 minus 3 gives 5 on a task. It relies on the names given to Number2 and
            // Number9 earlier in this method.
            p.Application.CustomFieldSetFormula(PjCustomField.pjCustomTaskNumber10, "[Complejidad]-[Comp Lograda]");
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber10, PjCustomFieldAttribute.pjFieldAttributeFormula, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            //N12
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber12, "#Sprints");
            // The project summary task stores the sprint count in Number12, starting at 1.
            p.ProjectSummaryTask.Number12 = 1;
            //N13
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber13, "Duración Sprint");
            // The project summary task stores the sprint length in Number13, initialised to 2.
            p.ProjectSummaryTask.Number13 = 2;
            //N14
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber14, "Valor");
            // Valor is a plain number field whose summary rows sum their children.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber14, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            //N15
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber15, "Sprt Actual");
            //N16
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber16, "Último Sprint");
            //N17
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskNumber17, "Valor Logrado");
            // Valor Logrado also rolls up by sum, the same way as Valor.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskNumber17, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
            //F1
            p.Application.CustomFieldRename(PjCustomField.pjCustomTaskFlag1, "Supera Velocidad");
            // Shows a red flag on non-summary tasks whose flag equals the localized FlagSi
            // resource text, so the comparison follows the culture set in the constructor.
            p.Application.CustomFieldIndicatorAdd(PjCustomField.pjCustomTaskFlag1, PjComparison.pjCompareEquals, Properties.Resources.FlagSi, PjIndicator.pjIndicatorFlagRed, PjCriteriaList.pjCriteriaNonSummary, 1);
            // Summary and project-summary rows do not inherit the indicator, but tooltips stay on.
            p.Application.CustomFieldIndicators(PjCustomField.pjCustomTaskFlag1, false, false, true);
            // The fourth argument enables graphical indicators, so Flag1 shows as an icon rather
            // than as text.
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomTaskFlag1, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcNone, true);
        }

        /// <summary>
        /// Gives resources a restricted role list and a numeric hours-per-day field whose summary
        /// rows sum their children.
        /// </summary>
        private void ConfigurarCamposPersonalizadosRecurso(Project p)
        {
            p.Application.CustomFieldRename(PjCustomField.pjCustomResourceText1, "Rol");
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomResourceText1, "Scrum Master", System.Type.Missing, System.Type.Missing, 1, false);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomResourceText1, "Scrum Developer", System.Type.Missing, System.Type.Missing, 2, true);
            p.Application.CustomFieldValueListAdd(PjCustomField.pjCustomResourceText1, "Product Owner", System.Type.Missing, System.Type.Missing, 3, false);
            // "Scrum Developer", added with its default flag set, is the default role.
            p.Application.CustomFieldValueList(PjCustomField.pjCustomResourceText1, true, "Scrum Developer", true, false, false, PjListOrder.pjListOrderDefault);
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomResourceText1, PjCustomFieldAttribute.pjFieldAttributeValueList, PjSummaryCalc.pjCalcNone, false, false, false);
            // Horas/día is a free-entry number field with no value list.
            p.Application.CustomFieldRename(PjCustomField.pjCustomResourceNumber1, "Horas/día");
            p.Application.CustomFieldPropertiesEx(PjCustomField.pjCustomResourceNumber1, PjCustomFieldAttribute.pjFieldAttributeNone, PjSummaryCalc.pjCalcRollupSum, false, false, false);
        }

        /// <summary>
        /// Each table is created with its first column given to tt.Add, and further columns are
        /// appended after it. LockFirstColumn keeps that first column in place while scrolling. The
        /// table names given here are the names that TableApply and any views use to find them.
        /// </summary>
        private void ConfigurarTablasTarea(Project p)
        {
            //PB
            Tables tt = p.TaskTables;
            // The third argument shows the table in the Tables menu.
            Table productBacklogTabla = tt.Add("Product Backlog", PjField.pjTaskID, true);
            TableFields productBacklogCampos = productBacklogTabla.TableFields;
            // The SV column displays Flag1 ("Supera Velocidad"), so its red-flag indicator appears
            // in this table.
            productBacklogCampos.Add(PjField.pjTaskFlag1, PjAlignment.pjLeft, 7, "SV", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskContact, PjAlignment.pjLeft, 20, "Rol", PjAlignment.pjLeft, -1, false);
            productBacklogCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Debe de", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskText5, PjAlignment.pjLeft, 20, "Logrando", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskNumber2, PjAlignment.pjRight, 16, "Complejidad", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskText4, PjAlignment.pjLeft, 18, "Situación", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskText2, PjAlignment.pjLeft, 13, "No. Sprint", PjAlignment.pjCenter, -1, false);
            productBacklogCampos.Add(PjField.pjTaskResourceNames, PjAlignment.pjRight, 20, "Nombre de los recursos", PjAlignment.pjCenter, -1, false);
            productBacklogTabla.LockFirstColumn = true;
            // Creates or overwrites the task filter PBL. The field and test names come from
            // resources (Texto4, TestIgual), so they follow the culture, and the filter keeps
            // tasks whose Situación equals "Product Backlog".
            Globals.ThisAddIn.Application.FilterEdit("PBL", true, true, true, System.Type.Missing, System.Type.Missing, Properties.Resources.Texto4, System.Type.Missing, Properties.Resources.TestIgual, "Product Backlog", System.Type.Missing, true, true);
            //PB MoSCoW
            Table productBacklogMoscowTabla = tt.Add("Product Backlog MoSCoW", PjField.pjTaskID, true);
            TableFields productBacklogMoscowCampos = productBacklogMoscowTabla.TableFields;
            productBacklogMoscowCampos.Add(PjField.pjTaskFlag1, PjAlignment.pjLeft, 7, "SV", PjAlignment.pjCenter, -1, false);
            productBacklogMoscowCampos.Add(PjField.pjTaskContact, PjAlignment.pjLeft, 20, "Rol", PjAlignment.pjLeft, -1, false);
            productBacklogMoscowCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Debe de", PjAlignment.pjCenter, -1, false);
            productBacklogMoscowCampos.Add(PjField.pjTaskText5, PjAlignment.pjLeft, 20, "Logrando", PjAlignment.pjCenter, -1, false);
            productBacklogMoscowCampos.Add(PjField.pjTaskText10, PjAlignment.pjLeft, 20, "MoSCoW", PjAlignment.pjCenter, -1, false);
            productBacklogMoscowCampos.Add(PjField.pjTaskText4, PjAlignment.pjLeft, 18, "Situación", PjAlignment.pjCenter, -1, false);
            productBacklogMoscowTabla.LockFirstColumn = true;
            // MoSCoWF keeps tasks whose Clase field, named by the Texto6 resource, equals
            // "Historia de usuario".
            Globals.ThisAddIn.Application.FilterEdit("MoSCoWF", true, true, true, System.Type.Missing, System.Type.Missing, Properties.Resources.Texto6, System.Type.Missing, Properties.Resources.TestIgual, "Historia de usuario", System.Type.Missing, true, true);
            //SP
            Table sprintBacklogTabla = tt.Add("Sprint Backlog", PjField.pjTaskID, true);
            TableFields sprintBacklogCampos = sprintBacklogTabla.TableFields;
            // In the sprint table Situación leads and is widened to 50, so the locked first column
            // after the ID is followed by the status.
            sprintBacklogCampos.Add(PjField.pjTaskText4, PjAlignment.pjLeft, 50, "Situación", PjAlignment.pjCenter, -1, false);
            sprintBacklogCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Debe de", PjAlignment.pjCenter, -1, false);
            sprintBacklogCampos.Add(PjField.pjTaskNumber2, PjAlignment.pjRight, 16, "Complejidad", PjAlignment.pjCenter, -1, false);
            sprintBacklogCampos.Add(PjField.pjTaskText2, PjAlignment.pjLeft, 13, "No. Sprint", PjAlignment.pjCenter, -1, false);
            sprintBacklogCampos.Add(PjField.pjTaskResourceNames, PjAlignment.pjRight, 20, "Nombre de los recursos", PjAlignment.pjCenter, -1, false);
            sprintBacklogTabla.LockFirstColumn = true;
            //PR
            Table productReadyTabla = tt.Add("Product Ready", PjField.pjTaskID, true);
            TableFields productReadyCampos = productReadyTabla.TableFields;
            // The Product Ready table relabels the task name column as "Historia de usuario".
            productReadyCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Historia de usuario", PjAlignment.pjCenter, -1, false);
            productReadyCampos.Add(PjField.pjTaskNumber2, PjAlignment.pjRight, 16, "Complejidad", PjAlignment.pjCenter, -1, false);
            productReadyCampos.Add(PjField.pjTaskText8, PjAlignment.pjRight, 16, "Sprint Prod", PjAlignment.pjCenter, -1, false);
            productReadyCampos.Add(PjField.pjTaskText9, PjAlignment.pjRight, 16, "Sprint BL", PjAlignment.pjCenter, -1, false);
            // Number8 here displays the red or lime diamond that compares Sprint Prod with Sprint
            // BL.
            productReadyCampos.Add(PjField.pjTaskNumber8, PjAlignment.pjRight, 16, "Indicador", PjAlignment.pjCenter, -1, false);
            productReadyCampos.Add(PjField.pjTaskFinish, PjAlignment.pjLeft, 13, "Fecha Fin", PjAlignment.pjCenter, -1, false);
            productReadyTabla.LockFirstColumn = true;
            // PR keeps tasks whose Situación equals "Sprint Done"; this filter also passes an
            // explicit operation argument, "O", where the others leave it missing.
            Globals.ThisAddIn.Application.FilterEdit("PR", true, true, true, System.Type.Missing, System.Type.Missing, Properties.Resources.Texto4, System.Type.Missing, Properties.Resources.TestIgual, "Sprint Done", "O", true, true);
            //Imp
            Table impedimentosTabla = tt.Add("Impedimentos", PjField.pjTaskIndicators, true);
            TableFields impedimentosCampos = impedimentosTabla.TableFields;
            impedimentosCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Impedimento", PjAlignment.pjCenter, -1, false);
            impedimentosCampos.Add(PjField.pjTaskStart, PjAlignment.pjLeft, 20, "Registro", PjAlignment.pjCenter, -1, false);
            impedimentosCampos.Add(PjField.pjTaskResourceNames, PjAlignment.pjRight, 20, "Asignación", PjAlignment.pjCenter, -1, false);
            impedimentosCampos.Add(PjField.pjTaskActualFinish, PjAlignment.pjRight, 20, "Completado", PjAlignment.pjCenter, -1, false);
            // Imp keeps tasks whose Clase equals "Impedimento", the entry added to the Text6 list.
            Globals.ThisAddIn.Application.FilterEdit("Imp", true, true, true, System.Type.Missing, System.Type.Missing, Properties.Resources.Texto6, System.Type.Missing, Properties.Resources.TestIgual, "Impedimento", System.Type.Missing, true, true);
            //PTBC
            Table tablaPrincipal = tt.Add(Properties.Resources.VistaProyecto, PjField.pjTaskID, true);
            TableFields tablaPrincipalCampos = tablaPrincipal.TableFields;
            tablaPrincipalCampos.Add(PjField.pjTaskIndicators, PjAlignment.pjLeft, 5, string.Empty, PjAlignment.pjCenter, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskName, PjAlignment.pjLeft, 50, "Nombre de tarea", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskText6, PjAlignment.pjRight, 16, "Clase", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskDuration, PjAlignment.pjRight, 16, "Duración", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskStart, PjAlignment.pjRight, 16, "Comienzo", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskFinish, PjAlignment.pjLeft, 16, "Fin", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskWork, PjAlignment.pjLeft, 16, "Trabajo", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskResourceNames, PjAlignment.pjLeft, 16, "Nombre de los recursos", PjAlignment.pjLeft, -1, false);
            tablaPrincipalCampos.Add(PjField.pjTaskPredecessors, PjAlignment.pjLeft, 16, "Predecesoras", PjAlignment.pjLeft, -1, false);
            tablaPrincipal.LockFirstColumn = true;
        }

        private void ConfigurarTablasRecurso(Project p)
        {
            Tables tr = p.ResourceTables;
            // The resource table starts from the indicators column, and the false argument keeps
            // it out of the Tables menu.
            Table scrumTeamTabla = tr.Add("Scrum Team", PjField.pjResourceIndicators, false);
            TableFields scrumTeamCampos = scrumTeamTabla.TableFields;
            scrumTeamCampos.Add(PjField.pjResourceID, PjAlignment.pjLeft, 5, "ID", PjAlignment.pjCenter, -1, true);
            scrumTeamCampos.Add(PjField.pjResourceName, PjAlignment.pjLeft, 30, string.Empty, PjAlignment.pjCenter, -1, true);
            scrumTeamCampos.Add(PjField.pjResourceText1, PjAlignment.pjLeft, 22, "Rol", PjAlignment.pjCenter, -1, true);
            scrumTeamCampos.Add(PjField.pjResourceNumber1, PjAlignment.pjRight, 15, "Horas/día", PjAlignment.pjCenter, -1, true);
        }

        /// <summary>
        /// Clears any filter, then applies the main table and then the combination view, so the
        /// project opens on the new layout.
        /// </summary>
        private void ConfigurarVistaPorDefecto(Project p)
        {
            try
            {
                // Any exception from clearing the filter is swallowed, so the table and view are
                // still applied.
                Globals.ThisAddIn.Application.FilterClear();
            }
            catch (System.Exception) { }
            Globals.ThisAddIn.Application.TableApply(Properties.Resources.VistaProyecto);
            // "Dravenex Project View" must match the name created in ConfigurarVistaDetallesTarea
            // exactly.
            Globals.ThisAddIn.Application.ViewApply("Dravenex Project View", true, true);
        }

        /// <summary>
        /// DetailsPaneToggle flips the current visibility, so the final state depends on whatever
        /// the view applied just before left the pane in.
        /// </summary>
        private void ConfigurarPanelDetalles(Project p)
        {
            p.Application.DetailsPaneToggle();
        }

        /// <summary>
        /// Creates the combination view with the Gantt chart on top and the task form below; both
        /// part names come from resources so they match the localized built-in views.
        /// </summary>
        private void ConfigurarVistaDetallesTarea(Project p)
        {
            p.Application.ViewEditCombination("Dravenex Project View", true, System.Type.Missing,
                Properties.Resources.DiagramaGantt, Properties.Resources.FormularioTarea, true);
        }

        private void ConfigurarOpciones(Project p)
        {
            // New tasks become auto-scheduled, so the tasks added by AltaTareasIniciales get their
            // dates from their predecessor links.
            p.NewTasksCreatedAsManual = false;
            // Showing the summary task makes visible the root task that AltaTareasIniciales
            // renames.
            p.DisplayProjectSummaryTask = true;
        }

        /// <summary>
        /// Seeds the outline. Predecessor strings are task IDs, which follow the order of the Add
        /// calls if the project starts with no tasks: 1 is Inicio de Proyecto, 2 is Pre-Desarrollo,
        /// 3 to 10 are its work tasks, 11 its milestone, 12 Desarrollo de Producto, 13 Liberación,
        /// 14 to 16 its children, 17 and 18 the impediments group, and 19 Fin del Proyecto.
        /// Inserting or reordering an Add shifts those IDs and breaks the links.
        /// </summary>
        private void AltaTareasIniciales(Project p)
        {
            //ROOT
            Task root = p.ProjectSummaryTask;
            root.Name = "Proyecto ágil";
            // The root task takes its Situación and Clase from the pick lists defined in
            // ConfigurarCamposPersonalizadosTarea.
            root.Text4 = "Sin situación";
            root.Text6 = "Proyecto";
            //OTRAS TAREAS
            Task inicioProyecto = p.Tasks.Add("Inicio de Proyecto");
            inicioProyecto.Text6 = "Hito";
            inicioProyecto.Text4 = "Sin situación";
            // A milestone gets both zero duration and the Milestone flag.
            inicioProyecto.Duration = 0;
            inicioProyecto.Milestone = true;
            // Pre-Desarrollo stays at level 1, so the level-2 tasks added after it become its
            // subtasks.
            Task preDesarrollo = p.Tasks.Add("Pre-Desarrollo");
            preDesarrollo.Text6 = "Fase";
            preDesarrollo.Text4 = "Sin situación";
            Task prevision = p.Tasks.Add("Elaborar Visión del Proyecto");
            prevision.Text6 = "Tarea";
            prevision.Text4 = "Sin situación";
            prevision.OutlineLevel = 2;
            // Links to ID 1, Inicio de Proyecto, and skips ID 2, the Pre-Desarrollo phase itself.
            // Each later task in this group points to the ID just before its own, forming a chain
            // from 3 through 11.
            prevision.Predecessors = "1";
            Task vproducto = p.Tasks.Add("Elaborar Visión del Producto");
            vproducto.Text6 = "Tarea";
            vproducto.Text4 = "Sin situación";
            vproducto.OutlineLevel = 2;
            vproducto.Predecessors = "3";
            Task ScrumMaster = p.Tasks.Add("Identificar Scrum Master");
            ScrumMaster.Text6 = "Tarea";
            ScrumMaster.Text4 = "Sin situación";
            ScrumMaster.OutlineLevel = 2;
            ScrumMaster.Predecessors = "4";
            Task ProductOwner = p.Tasks.Add("Identificar Product Owner");
            ProductOwner.Text6 = "Tarea";
            ProductOwner.Text4 = "Sin situación";
            ProductOwner.OutlineLevel = 2;
            ProductOwner.Predecessors = "5";
            Task DTeam = p.Tasks.Add("Formar Development Team");
            DTeam.Text6 = "Tarea";
            DTeam.Text4 = "Sin situación";
            DTeam.OutlineLevel = 2;
            DTeam.Predecessors = "6";
            Task Epicas = p.Tasks.Add("Desarrollar Épicas");
            Epicas.Text6 = "Tarea";
            Epicas.Text4 = "Sin situación";
            Epicas.OutlineLevel = 2;
            Epicas.Predecessors = "7";
            Task Impedimentos = p.Tasks.Add("Identificar impedimentos");
            Impedimentos.Text6 = "Tarea";
            Impedimentos.Text4 = "Sin situación";
            Impedimentos.OutlineLevel = 2;
            Impedimentos.Predecessors = "8";
            Task PlanLiberacion = p.Tasks.Add("Elaborar Plan de liberación");
            PlanLiberacion.Text6 = "Tarea";
            PlanLiberacion.Text4 = "Sin situación";
            PlanLiberacion.OutlineLevel = 2;
            PlanLiberacion.Predecessors = "9";
            Task Hitopd = p.Tasks.Add("Conclusión tareas Pre-Desarrollo");
            Hitopd.Text6 = "Hito";
            Hitopd.Text4 = "Sin situación";
            Hitopd.OutlineLevel = 2;
            Hitopd.Duration = 0;
            Hitopd.Milestone = true;
            // ID 10 is Elaborar Plan de liberación, so this milestone closes the pre-development
            // chain.
            Hitopd.Predecessors = "10";
            Task desarrolloProducto = p.Tasks.Add("Desarrollo de Producto");
            desarrolloProducto.Text6 = "Fase";
            desarrolloProducto.Text4 = "Sin situación";
            // ID 11 is the pre-development milestone. Level 1 then moves this phase out of the
            // Pre-Desarrollo group so it sits beside it.
            desarrolloProducto.Predecessors = "11";
            desarrolloProducto.OutlineLevel = 1;
            Task liberacion = p.Tasks.Add("Liberación");
            liberacion.Text6 = "Fase";
            liberacion.Text4 = "Sin situación";
            // Liberación starts a new level-1 group and has no predecessor of its own.
            liberacion.OutlineLevel = 1;
            Task liberarEntregables = p.Tasks.Add("Liberar Entregables");
            liberarEntregables.Text6 = "Tarea";
            liberarEntregables.Text4 = "Sin situación";
            liberarEntregables.OutlineLevel = 2;
            // ID 12 is Desarrollo de Producto, so releasing deliverables waits for the development
            // phase.
            liberarEntregables.Predecessors = "12";
            Task retrospectivaProyecto = p.Tasks.Add("Realizar retrospectiva del Proyecto");
            retrospectivaProyecto.Text6 = "Tarea";
            retrospectivaProyecto.Text4 = "Sin situación";
            retrospectivaProyecto.OutlineLevel = 2;
            // ID 14 is Liberar Entregables, so the retrospective follows the release.
            retrospectivaProyecto.Predecessors = "14";
            Task Hitolib = p.Tasks.Add("Conclusión tareas Liberación");
            Hitolib.Text6 = "Hito";
            Hitolib.Text4 = "Sin situación";
            Hitolib.Duration = 0;
            Hitolib.Milestone = true;
            Hitolib.OutlineLevel = 2;
            // ID 15 is the retrospective, so this milestone closes the Liberación group.
            Hitolib.Predecessors = "15";
            Task gestionImpedimentos = p.Tasks.Add("Gestión de impedimentos");
            gestionImpedimentos.Text6 = "Fase";
            gestionImpedimentos.Text4 = "Sin situación";
            // This phase and its level-2 milestone have no predecessor links, so they are not tied
            // into the main chain.
            gestionImpedimentos.OutlineLevel = 1;
            Task gestionConcluida = p.Tasks.Add("Gestión concluida");
            gestionConcluida.Text6 = "Hito";
            gestionConcluida.Text4 = "Sin situación";
            gestionConcluida.Duration = 0;
            gestionConcluida.Milestone = true;
            gestionConcluida.OutlineLevel = 2;
            Task finProyecto = p.Tasks.Add("Fin del Proyecto");
            finProyecto.Text6 = "Hito";
            finProyecto.Text4 = "Sin situación";
            finProyecto.Duration = 0;
            finProyecto.Milestone = true;
            // ID 16 is Conclusión tareas Liberación. Level 1 keeps the end milestone at the top
            // level instead of inside the impediments group above it.
            finProyecto.Predecessors = "16";
            finProyecto.OutlineLevel = 1;
            //ALMACEN SPRINTS
            p.ProjectSummaryTask.Number12 = 1;
        }
    }
}
