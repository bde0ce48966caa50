/*
 * Declares a late-bound COM interface through which managed code reaches an application object.
 * The runtime wraps the COM pointer in a runtime-callable wrapper, and each member call is sent
 * through IDispatch by its DispId. Properties carry either an interface pointer or BSTR strings.
 * Most method parameters travel as VARIANTs, so callers can pass dates, strings or numbers, or
 * leave them out. A few methods instead take enums from this namespace as typed, required
 * arguments.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{

    /// <summary>
    /// The Guid is the interface ID the runtime asks the COM object for. Because the interface is
    /// IDispatch-only, calls are matched by DispId rather than by member order, so each DispId must
    /// agree with what the server expects. DefaultMember("Name") lines up with the DispId(0)
    /// property below.
    /// </summary>
    [Guid("00020AFF-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Name")]
    public interface _MSProject
    {
        /// <summary>
        /// Both accessors share DispId 5002, so reading and assigning address the same dispatch
        /// member, once as a property get and once as a property put.
        /// </summary>
        [DispId(5002)]
        Project ActiveProject
        {
            // The returned COM interface pointer is marshalled as an interface and handed back
            // typed as Project.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5002)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The assigned Project is passed in as a COM interface pointer; In marks it as
            // travelling only to the server.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5002)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// DispId 0 is the dispatch ID reserved for an object's default value, so late-bound
        /// callers that use the object itself as a value read this property.
        /// </summary>
        [DispId(0)]
        string Name
        {
            // The BSTR returned by the server is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is converted to a BSTR for the call.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Uses the same BSTR marshalling as Name, but under its own DispId 5150.
        /// </summary>
        [DispId(5150)]
        string UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5150)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5150)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// StartDate and Duration are required VARIANTs. Calendar may be omitted. The result comes
        /// back as a VARIANT unpacked into an object, so callers must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5023)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DateAdd([MarshalAs(UnmanagedType.Struct)] [In()] object StartDate, [MarshalAs(UnmanagedType.Struct)] [In()] object Duration, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Calendar);

        /// <summary>
        /// Takes no arguments and returns the server's int result directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5084)]
        int LocaleID();

        /// <summary>
        /// Every parameter is Optional, so a C# caller may write ViewApply(). Each omitted object
        /// argument is sent as Type.Missing, which marshals as a "parameter not found" VARIANT and
        /// leaves the choice to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(302)]
        bool ViewApply([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Name, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object SinglePane, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Toggle);

        /// <summary>
        /// All six arguments are optional VARIANTs. Named arguments such as TopView: let a caller
        /// set only the views it needs without filling the positions in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(304)]
        bool ViewEditCombination([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Name, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Create, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object NewName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object TopView, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object BottomView, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ShowInMenu);

        /// <summary>
        /// Name is the only parameter and may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(402)]
        bool TableApply([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Name);

        /// <summary>
        /// Highlight, Value1 and Value2 follow Name positionally. To pass Value2 alone, use a named
        /// argument or Type.Missing placeholders.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(502)]
        bool FilterApply([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Name, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Highlight, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Value1, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Value2);

        /// <summary>
        /// Only Name and TaskFilter are required and strongly typed: Name goes as a BSTR and
        /// TaskFilter as a bool. The eleven trailing VARIANTs are optional. With named arguments
        /// such as FieldName: and Test:, a caller can skip the ones in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(503)]
        bool FilterEdit([MarshalAs(UnmanagedType.BStr)] [In()] string Name, bool TaskFilter, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Create, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object OverwriteExisting, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Parenthesis, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object NewName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object FieldName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object NewFieldName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Test, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Value, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Operation, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ShowInMenu, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ShowSummaryTasks);

        /// <summary>
        /// Sixteen optional VARIANT parameters, all positional. For example, setting only Start
        /// means either naming it (Start: date) or passing eight placeholders before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(601)]
        bool ProjectSummaryInfo([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Project, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Title, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Subject, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Author, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Company, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Manager, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Keywords, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Comments, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Start, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Finish, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ScheduleFrom, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object CurrentDate, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Calendar, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object StatusDate, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Priority, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object PartiallyDisabled);

        /// <summary>
        /// All six arguments are optional VARIANTs, so BaselineSave() with no arguments is a valid
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(610)]
        bool BaselineSave([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object All, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Copy, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Into, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object RollupToSummaryTasks, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object RollupFromSubtasks, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object SetDefaults);

        /// <summary>
        /// FieldID is a required PjCustomField enum value. NewName and Phonetic may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2378)]
        bool CustomFieldRename(PjCustomField FieldID, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object NewName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Phonetic);

        /// <summary>
        /// FieldID is required. Formula travels as a VARIANT and may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        bool CustomFieldSetFormula(PjCustomField FieldID, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Formula);

        /// <summary>
        /// The first four parameters are required and typed. If CriteriaList is omitted, the call
        /// sends PjCriteriaList.pjCriteriaNonSummary. Index stays an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        bool CustomFieldIndicatorAdd(PjCustomField FieldID, PjComparison Test, [MarshalAs(UnmanagedType.BStr)] [In()] string Value, PjIndicator IndicatorID, [Optional()] [DefaultParameterValue(PjCriteriaList.pjCriteriaNonSummary)] PjCriteriaList CriteriaList, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Index);

        /// <summary>
        /// FieldID selects the field. The three remaining flags are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        bool CustomFieldIndicators(PjCustomField FieldID, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object SummaryInheritsNonsummary, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ProjectInheritsSummary, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ShowToolTips);

        /// <summary>
        /// If DisplayOrder is omitted, the call sends the integer -1 cast to PjListOrder. That
        /// happens whether or not the enum names that value, and the server decides what it means.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        bool CustomFieldValueList(PjCustomField FieldID, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ListDefault, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object DefaultValue, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object RestrictToList, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object AppendNew, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object PromptOnNew, PjListOrder DisplayOrder = (PjListOrder)(-1));

        /// <summary>
        /// FieldID is required. Value, Description, Phonetic, Index and FieldDefault are optional
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        bool CustomFieldValueListAdd(PjCustomField FieldID, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Value, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Description, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Phonetic, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Index, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object FieldDefault);

        /// <summary>
        /// Index is a 16-bit short, so only values from -32768 to 32767 can be passed. Unlike the
        /// other Index parameters it is required, not a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        bool CustomFieldValueListDelete(PjCustomField FieldID, short Index);

        /// <summary>
        /// All four arguments are optional VARIANTs, so a caller can name just CalendarName or
        /// ProjectName.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2270)]
        bool ChangeWorkingTimeEx([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object CalendarName, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Locked, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object SelectedDate, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object ProjectName);

        /// <summary>
        /// Attribute and SummaryCalc default to -1 cast to their enum types when omitted. The last
        /// three flags stay optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2267)]
        bool CustomFieldPropertiesEx(PjCustomField FieldID, [Optional()] [DefaultParameterValue((PjCustomFieldAttribute)(-1))] PjCustomFieldAttribute Attribute, [Optional()] [DefaultParameterValue((PjSummaryCalc)(-1))] PjSummaryCalc SummaryCalc, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object GraphicalIndicators, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Required, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object AutomaticallyRolldownToAssn);

        /// <summary>
        /// Takes no arguments and returns the server's bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(505)]
        bool FilterClear();

        /// <summary>
        /// Timeline is the only parameter and may be omitted, leaving its value to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(85)]
        bool DetailsPaneToggle([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object Timeline);
    }
}
