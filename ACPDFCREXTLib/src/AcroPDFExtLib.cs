#pragma warning disable 1591

namespace ACPDFCREXTLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps the native bookmark control. Every method is InternalCall and extern, so calls go
    /// straight to the COM object through the listed DISPIDs. Method order and ids must follow the
    /// native type library, not the managed layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BD12E45B-70B8-4388-B1E5-1212D03B5D8E")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacBookmarkCtrlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acBookmarkCtrlClass : IacBookmarkCtrl, acBookmarkCtrl, _IacBookmarkCtrlEvents_Event
    {
        /// <summary>
        /// Typed uint, so a full 32-bit colour value passes without turning negative. -501 is the
        /// standard automation id for a back colour, and the layers and thumbnail controls reuse
        /// it, while the status control puts its BackColor at id 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        public virtual extern uint BackColor
        {
            // The getter has no managed body, because InternalCall hands the read to the runtime.
            // The runtime asks the native control for the current value on every access.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            get;
            // Writes go directly to the native control and nothing is cached in this class, so a
            // later read returns what the control reports, not a managed copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            set;
        }

        /// <summary>
        /// Takes the main PDF object as IDispatch. The bookmark tree has nothing to show until this
        /// has been called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);

        /// <summary>
        /// Takes no arguments and returns nothing, so it can only act on state the native control
        /// already holds. On this class, that state comes from Initialize or InitializeV.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Refresh();

        /// <summary>
        /// Variant form of Initialize. The argument is marshalled as a VARIANT
        /// (UnmanagedType.Struct), so callers may pass any automation-compatible value rather than
        /// only an IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void InitializeV([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);

        /// <summary>
        /// An int rather than a bool, as in the native signature. The marshaler copies the 32-bit
        /// value unchanged, so callers work with numeric flags instead of true and false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int FitToParent
        {
            // Get and set share DISPID 4. IDispatch tells a read from a write by its invoke flags,
            // so both accessors must carry the same id as the property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            // The setter passes the int through unchanged, and nothing on the managed side limits
            // it to 0 or 1.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }

        /// <summary>
        /// Same int-flag shape as FitToParent, at DISPID 5. Any int value reaches the native
        /// control as written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int ReadOnly
        {
            // Both accessors repeat DISPID 5. If the property id changed, these two would have to
            // change with it, or reads and writes would reach different native members.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }

        /// <summary>
        /// Int flag at DISPID 6 with the same read and write pattern. No managed code ties it to
        /// ReadOnly, so any combination of the two is passed through as set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int EnableDragDrop
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }

        /// <summary>
        /// No arguments and no result, so the expansion happens entirely inside the native tree.
        /// CollapseAll, its counterpart, sits at the next id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void ExpandAll();

        /// <summary>
        /// Counterpart to ExpandAll, at DISPID 8. Neither call returns a count or a status, so a
        /// caller cannot tell from the call alone whether the tree changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void CollapseAll();

        /// <summary>
        /// Colours on this class are uint, like BackColor, so a value such as 0x80000000 stays
        /// positive instead of wrapping to a negative int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern uint TextColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            set;
        }

        /// <summary>
        /// Text colour of the selected node, at DISPID 10. It is read and written with the same
        /// uint shape as TextColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern uint SelectedTextColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            set;
        }

        /// <summary>
        /// Background colour of the selected node, at DISPID 11. Together with SelectedTextColor it
        /// sets both the foreground and the background of the selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern uint SelectedTextBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            set;
        }

        /// <summary>
        /// Marshalled as the enum's underlying int, so None, Style1 and Style2 reach the native
        /// side as 0, 1 and 2. A cast such as (acBookmarksCtrlIconSetConsts)5 also compiles and is
        /// passed on with no managed check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern acBookmarksCtrlIconSetConsts IconSet
        {
            // Getter and setter share DISPID 12, like every other property pair on this class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            set;
        }

        /// <summary>
        /// An extern event with no managed backing field. Adding a handler goes through the interop
        /// event support, which connects to the source interface named in ComSourceInterfaces; that
        /// attribute's string is a null-separated list, here holding one name.
        /// </summary>
        public virtual extern event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
    }
    
    /// <summary>
    /// Dispatch-only event interface (InterfaceIsIDispatch). The native side calls members by
    /// DISPID, so the ids below must stay in step with the type library even if members are
    /// reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("7C825B63-7F5A-4EE9-9607-269FA1C5873B")]
    public interface _IacThumbnailCtrlEvents
    {
        /// <summary>
        /// Continue is passed by reference both ways. A handler can write to it to tell the control
        /// whether to go on with activating the page.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void ThumbActivated([System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);

        /// <summary>
        /// Fires before selected pages are removed. The value a handler leaves in Continue is read
        /// back by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void DeleteSelectedPages([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);

        /// <summary>
        /// Unlike ThumbActivated, this passes only the page and has no ref Continue. A handler is
        /// told about the selection but cannot send a value back to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ThumbSelected([System.Runtime.InteropServices.InAttribute()] int page);

        /// <summary>
        /// ShowDefault is in/out. A handler that shows its own message can change it so the control
        /// does not display its built-in one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ShowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ShowDefault);

        /// <summary>
        /// Raised repeatedly during long work with CurrentStep counting toward TotalSteps, for
        /// example step 3 of 10. Continue is read back after each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void ProcessingProgress([System.Runtime.InteropServices.InAttribute()] int TotalSteps, [System.Runtime.InteropServices.InAttribute()] int CurrentStep, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);

        /// <summary>
        /// xPos and yPos give where the menu was requested. Continue lets a handler take over the
        /// menu instead of the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void ContextSensitiveMenu([System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
    }
    
    /// <summary>
    /// Delegates are ComVisible(false) because they exist only on the managed side. The event
    /// bridge translates native calls into them, and their signatures must mirror the interface
    /// members exactly, including ref on Continue.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler([System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
    
    /// <summary>
    /// Mirrors DeleteSelectedPages with a single ref Continue, so the value the handler last writes
    /// to it is what the control reads after the call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
    
    /// <summary>
    /// Mirrors ProcessingProgress. With TotalSteps 10, a handler sees CurrentStep advance across
    /// calls and can change Continue on any one of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ProcessingProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int TotalSteps, [System.Runtime.InteropServices.InAttribute()] int CurrentStep, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
    
    /// <summary>
    /// Mirrors ShowMessage. The message arrives as acThumbnailCtrlShowMsgConsts, so a handler can
    /// switch on None, NonCntForbidden or DelAllForbidden rather than on raw 0, 1 or 2.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ShowMessageEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts")] acThumbnailCtrlShowMsgConsts message, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ShowDefault);
    
    /// <summary>
    /// Mirrors ThumbActivated: the page number arrives by value and Continue by reference.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbActivatedEventHandler([System.Runtime.InteropServices.InAttribute()] int page, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Continue);
    
    /// <summary>
    /// The only thumbnail delegate with no ref parameter, matching ThumbSelected. Nothing written
    /// inside the handler reaches the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IacThumbnailCtrlEvents_ThumbSelectedEventHandler([System.Runtime.InteropServices.InAttribute()] int page);
    
    /// <summary>
    /// The MIDL-named enums repeat the named enums below with the same values. Both come from one
    /// type library, and values must stay identical for casts between them to hold.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0001
    {
        
        /// <summary>
        /// 0 is the no-message value both in this enum and in acThumbnailCtrlShowMsgConsts.
        /// </summary>
        acThumbnailCtrlShowMsgConsts_None = 0,
        
        /// <summary>
        /// Value 1. A cast between the two thumbnail message enums maps it to NonCntForbidden.
        /// </summary>
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        
        /// <summary>
        /// Value 2 in both enums. It is the highest message value defined.
        /// </summary>
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }
    
    /// <summary>
    /// Same values as acThumbnailCtrlSettings. For example, casting this enum's ContextMenu member
    /// to acThumbnailCtrlSettings gives acThumbnailCtrlSettings_ContextMenu, value 1.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0002
    {
        
        acThumbnailCtrlSettings_None = 0,
        
        acThumbnailCtrlSettings_ContextMenu = 1,
        
        /// <summary>
        /// 2 is the highest settings value defined, in this copy and in acThumbnailCtrlSettings
        /// alike.
        /// </summary>
        acThumbnailCtrlSettings_PageMoveOrDragAndDrop = 2,
    }
    
    /// <summary>
    /// Mirrors acLayersCtrlListLayers value for value, from 0 through 3.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0003
    {
        
        acLayersCtrlListLayers_None = 0,
        
        /// <summary>
        /// Values 1, 2 and 3 go from all pages to visible pages to the current page, in the same
        /// order and with the same numbers as acLayersCtrlListLayers.
        /// </summary>
        acLayersCtrlListLayers_ForAllPages = 1,
        
        acLayersCtrlListLayers_ForVisiblePages = 2,
        
        acLayersCtrlListLayers_ForCurrentPage = 3,
    }
    
    /// <summary>
    /// Mirrors acLayersCtrlShowMsgConsts with the same two values, 0 and 1.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0004
    {
        
        acLayersCtrlShowMsgConsts_None = 0,
        
        acLayersCtrlShowMsgConsts_LayerDisabledBecauseParentDisabled = 1,
    }
    
    /// <summary>
    /// Values are powers of two so options can be combined bitwise. For example, 8 | 16 = 24 means
    /// centred with no saved position.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0005
    {
        
        /// <summary>
        /// 0 sets no option. Any other value is a sum of the single-bit values below.
        /// </summary>
        acPropertiesDlgOptions_None = 0,
        
        /// <summary>
        /// Bit 0, value 1. ThinBorder uses the next bit, value 2.
        /// </summary>
        acPropertiesDlgOptions_NoBorder = 1,
        
        acPropertiesDlgOptions_ThinBorder = 2,
        
        /// <summary>
        /// Bit 2, value 4. Combined with CenterWindow it gives 4 | 8 = 12.
        /// </summary>
        acPropertiesDlgOptions_NoObjectsList = 4,
        
        /// <summary>
        /// Bit 3, value 8.
        /// </summary>
        acPropertiesDlgOptions_CenterWindow = 8,
        
        /// <summary>
        /// Bit 4, value 16, the highest flag. All five options together sum to 1 + 2 + 4 + 8 + 16 =
        /// 31.
        /// </summary>
        acPropertiesDlgOptions_NoSavePosition = 16,
    }
    
    /// <summary>
    /// Mirrors acBookmarksCtrlIconSetConsts, the type of the bookmark control's IconSet, with the
    /// same values 0, 1 and 2.
    /// </summary>
    public enum __MIDL_IacPDFCrExtConst_0006
    {
        
        acBookmarksCtrlIconSet_None = 0,
        
        acBookmarksCtrlIconSet_Style1 = 1,
        
        acBookmarksCtrlIconSet_Style2 = 2,
    }
    
    /// <summary>
    /// Unit selector values as passed to the native side. 0 is twips, the default when nothing is
    /// set.
    /// </summary>
    public enum __MIDL_IacStatusCtrlConst_0001
    {
        
        acStatusCtrlTwips = 0,
        
        /// <summary>
        /// 1 selects millimetres.
        /// </summary>
        acStatusCtrlMillimeter = 1,
        
        /// <summary>
        /// 2 selects inches. No value above 2 has a name in this enum.
        /// </summary>
        acStatusCtrlInches = 2,
    }
    
    /// <summary>
    /// The enum the bookmark control's IconSet property uses. __MIDL_IacPDFCrExtConst_0006 carries
    /// the same names and values.
    /// </summary>
    public enum acBookmarksCtrlIconSetConsts
    {
        
        acBookmarksCtrlIconSet_None = 0,
        
        acBookmarksCtrlIconSet_Style1 = 1,
        
        acBookmarksCtrlIconSet_Style2 = 2,
    }
    
    /// <summary>
    /// Collection wrapper with no class interface generated (ClassInterfaceType.None). All members
    /// are reached through the imported interfaces, and IEnumerable is satisfied by the DISPID -4
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DEA145CC-5153-445F-B667-EB38A16C4AAE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class acCategoryClass : IacCategory, acCategory, System.Collections.IEnumerable
    {
        /// <summary>
        /// Adds a format string and returns the native result as a VARIANT boxed into object.
        /// Callers must cast to the type the native side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFormatString);

        /// <summary>
        /// Takes the int id that the Formats indexer also uses as its key. Unlike Add, it returns
        /// nothing, so the call gives no sign of whether the id existed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lFormatID);

        /// <summary>
        /// DISPID -4 is the standard COM enumerator id; the custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, so this method is what makes foreach over a category
        /// work. Changing the id or the marshaler breaks enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The indexed Formats property of IacCategory, keyed by format id. IndexerName keeps its
        /// getter named get_Formats.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Formats")]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern object this[[System.Runtime.InteropServices.InAttribute()] int lFormatID]
        {
            // Read-only here, with no setter. The VARIANT result is unboxed into object, so
            // callers must cast it to the type the native side stored.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// Dialog wrapper with no events, since the class names no source interface. Its ids put
    /// DoModal at 1 and Initialize at 2; they follow the type library, not the order in which the
    /// members are called.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F79641CA-0D1F-4C61-A200-6E12C8EFB8FC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acDocSettingsDlgClass : IacDocSettingsDlg, acDocSettingsDlg
    {
        /// <summary>
        /// hWndParent is marshalled as a VARIANT, so a window handle is passed boxed. The call
        /// blocks until the dialog closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);

        /// <summary>
        /// Takes the main object marshalled as IDispatch, the same shape the controls' Initialize
        /// methods use. The native side therefore receives a dispatch interface rather than a
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);
    }
    
    /// <summary>
    /// Formatter wrapper. Categories and formats are returned as BSTR strings from the Enum methods
    /// rather than as collections, so callers parse the returned text.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E71EA6C7-2E19-4DC5-8123-117316CA0ED8")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acFormatterClass : IacFormatter, acFormatter, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns a single BSTR rather than a list. How the entries are laid out inside that text
        /// is up to the native formatter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EnumCategories();

        /// <summary>
        /// Takes a category as an int id and, like EnumCategories, returns its result as one BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EnumFormats([System.Runtime.InteropServices.InAttribute()] int Category);

        /// <summary>
        /// Data goes over as a VARIANT, so the native formatter decides how to interpret its type
        /// under the given format string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Format, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Data);

        /// <summary>
        /// Adds a category by name at DISPID 7. The native result comes back as a VARIANT boxed
        /// into object, so it must be cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCategoryName);

        /// <summary>
        /// Removes a category by int id, the same key type that EnumFormats takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int lCategoryID);

        /// <summary>
        /// DISPID -4 is the standard COM enumerator id. The custom marshaler adapts the native
        /// IEnumVARIANT, so foreach over the formatter walks the native collection; keep both the
        /// id and the marshaler as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dialog wrapper with a single member and no events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2498E801-072C-4E14-A5A1-A80D5437ED73")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acGridUnitsDlgClass : IacGridUnitsDlg, acGridUnitsDlg
    {
        /// <summary>
        /// Unlike the other dialogs, this takes no parent window argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void DoModal();
    }
    
    /// <summary>
    /// Layers control wrapper. Its events come through _IacLayersCtrlEvents, named in
    /// ComSourceInterfaces, and like the other controls it takes the main object through
    /// Initialize.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BDCD8052-836E-4524-9C85-57836239C7AF")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacLayersCtrlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acLayersCtrlClass : IacLayersCtrl, acLayersCtrl, _IacLayersCtrlEvents_Event
    {
        /// <summary>
        /// Back colour at the standard -501 id, as on the bookmark and thumbnail controls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        public virtual extern uint BackColor
        {
            // Both accessors carry -501. A different id on either one would send reads or writes
            // to a different native member.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            set;
        }

        /// <summary>
        /// Takes the main object as IDispatch at DISPID 1, with the same id and shape that the
        /// bookmark and thumbnail controls use for Initialize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);

        /// <summary>
        /// At DISPID 2. This is the one control here that has both Refresh and Reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Refresh();

        /// <summary>
        /// Reset takes no arguments. IsInitialized, at the next id, is the read-only state a caller
        /// can query beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Reset();

        /// <summary>
        /// Getter only, so initialisation state cannot be assigned from managed code and changes
        /// only through the control's own methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int IsInitialized
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }

        /// <summary>
        /// FitToParent sits at DISPID 5 here but at 4 on the bookmark control. Ids belong to each
        /// interface, so the same name does not mean the same id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int FitToParent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }

        /// <summary>
        /// Int flag at DISPID 6 with a read and a write accessor. The value is not checked on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int Locked
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }

        /// <summary>
        /// Typed with acLayersCtrlListLayers. For example, setting ForCurrentPage passes 3 to the
        /// native control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern acLayersCtrlListLayers ListLayers
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }

        /// <summary>
        /// Separate from Reset: this one restores layer visibility to the document's initial state
        /// rather than clearing the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void ResetToInitialVisibility();

        /// <summary>
        /// No arguments and no result. DISPID 9 is the highest id declared on this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void LayerProperties();

        /// <summary>
        /// The three events here are raised by the native control. Managed code can only add and
        /// remove handlers through the interop event support.
        /// </summary>
        public virtual extern event _IacLayersCtrlEvents_LayerActivatedEventHandler LayerActivated;

        /// <summary>
        /// Shares its name with the thumbnail control's ShowMessage but uses the layers control's
        /// own handler type, so handlers for the two cannot be swapped.
        /// </summary>
        public virtual extern event _IacLayersCtrlEvents_ShowMessageEventHandler ShowMessage;

        /// <summary>
        /// Likewise uses a layers-specific handler type, separate from the thumbnail control's
        /// ContextSensitiveMenu delegate.
        /// </summary>
        public virtual extern event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
    }
    
    /// <summary>
    /// The property type of the layers control's ListLayers, with values running from 0 to 3.
    /// </summary>
    public enum acLayersCtrlListLayers
    {
        
        acLayersCtrlListLayers_None = 0,
        
        acLayersCtrlListLayers_ForAllPages = 1,
        
        acLayersCtrlListLayers_ForVisiblePages = 2,
        
        acLayersCtrlListLayers_ForCurrentPage = 3,
    }
    
    /// <summary>
    /// Two values only: 0 for none and 1.
    /// </summary>
    public enum acLayersCtrlShowMsgConsts
    {
        
        acLayersCtrlShowMsgConsts_None = 0,
        
        acLayersCtrlShowMsgConsts_LayerDisabledBecauseParentDisabled = 1,
    }
    
    /// <summary>
    /// Property control wrapper with no Initialize. The main object is assigned through the
    /// PDFCreactiveX property, and a second IDispatch through Object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("394A3067-9EE8-4DAA-ADCA-4286C774BC7C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacPropCtrlEvents\0\0")]
    public class acPropCtrlClass : IacPropCtrl, acPropCtrl, _IacPropCtrlEvents_Event
    {
        /// <summary>
        /// Reads and writes both marshal as IDispatch, set on the getter's return value and on the
        /// setter's param.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern object PDFCreactiveX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            set;
        }

        /// <summary>
        /// Same IDispatch marshalling as PDFCreactiveX, at DISPID 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern object Object
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            set;
        }

        /// <summary>
        /// A read-only BSTR returned as a managed string. There is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string SelectionName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// The int result is returned straight from the native control, and its meaning is defined
        /// there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int Closing();

        /// <summary>
        /// Opening and closing of child dialogs and selection changes arrive through
        /// _IacPropCtrlEvents, named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;

        public virtual extern event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;

        /// <summary>
        /// Raised by the native control. Managed code can only attach or detach handlers.
        /// </summary>
        public virtual extern event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
    }
    
    /// <summary>
    /// Properties dialog wrapper with no events. Its object list is built with InitObjectList
    /// followed by AddObject calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1D421E65-64CD-455D-9E29-33887643A37C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acPropertiesDlgClass : IacPropertiesDlg, acPropertiesDlg
    {
        /// <summary>
        /// Takes the parent window as a VARIANT, the same parameter shape as DoModeless; the two
        /// differ only in whether the call waits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void DoModal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);

        /// <summary>
        /// Returns without waiting for the dialog to close, unlike DoModal, so the wrapper object
        /// must stay alive while the window is open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DoModeless([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object hWndParent);

        /// <summary>
        /// Call before AddObject so the list starts empty. AddObject then appends one name per
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void InitObjectList();

        /// <summary>
        /// Passes Name as a BSTR at DISPID 7. Nothing is returned, so the call gives no index for
        /// the added entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void AddObject([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// This enum has no FlagsAttribute, so a combined value such as CenterWindow | NoSavePosition
    /// prints as "24" from ToString rather than as the two names.
    /// </summary>
    public enum acPropertiesDlgOptions
    {
        
        acPropertiesDlgOptions_None = 0,
        
        acPropertiesDlgOptions_NoBorder = 1,
        
        acPropertiesDlgOptions_ThinBorder = 2,
        
        acPropertiesDlgOptions_NoObjectsList = 4,
        
        acPropertiesDlgOptions_CenterWindow = 8,
        
        acPropertiesDlgOptions_NoSavePosition = 16,
    }
    
    /// <summary>
    /// Status control wrapper with no events. It has Initialize and Reset, then a unit property, a
    /// back colour and three int display flags.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("045B264B-3D5C-4564-8E99-939FE54FF719")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acStatusCtrlClass : IacStatusCtrl, acStatusCtrl
    {
        /// <summary>
        /// Takes the main object as IDispatch like the other Initialize methods. It lacks
        /// InAttribute, which changes nothing for a by-value parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pPDFCreactiveX);

        /// <summary>
        /// Reset takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Reset();

        /// <summary>
        /// Typed with StatusCtrlUnitsOfMeasure, and the value travels as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern StatusCtrlUnitsOfMeasure UnitOfMeasure
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            set;
        }

        /// <summary>
        /// BackColor here uses DISPID 4, not the standard -501 the other controls use, so any code
        /// that reaches it by id must use 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern uint BackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            set;
        }

        /// <summary>
        /// Int flag. This property and the next two are all read-write ints at the consecutive ids
        /// 5, 6 and 7.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int SelectedObjectNameVisible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }

        /// <summary>
        /// Same int pattern as the previous flag, at DISPID 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int SelectedObjectCoordsVisible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }

        /// <summary>
        /// The last of the three flags, at DISPID 7.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int PageSizeVisible
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            set;
        }
    }
    
    /// <summary>
    /// Thumbnail control wrapper. Its events are the six members of _IacThumbnailCtrlEvents
    /// declared above, named in ComSourceInterfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FAE24046-2AD3-46FD-8531-A0BC25837026")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ACPDFCREXTLib._IacThumbnailCtrlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class acThumbnailCtrlClass : IacThumbnailCtrl, acThumbnailCtrl, _IacThumbnailCtrlEvents_Event
    {
        /// <summary>
        /// Back colour at -501, like the bookmark and layers controls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        public virtual extern uint BackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            set;
        }

        /// <summary>
        /// Initialize at DISPID 1 with the same IDispatch shape as on the other controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispatch);

        /// <summary>
        /// Reset at DISPID 2. IsInitialized, at 4, reports the state as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Reset();

        /// <summary>
        /// Takes one int page. No range check is done on the managed side before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void ScrollPageThumbIntoView([System.Runtime.InteropServices.InAttribute()] int page);

        /// <summary>
        /// Read-only int with a getter only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int IsInitialized
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }

        /// <summary>
        /// Int at DISPID 5, readable and writable. The managed side puts no range on the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int ThumbSizeFactor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            set;
        }

        /// <summary>
        /// No arguments and no result, at DISPID 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void RedrawAllThumbs();

        /// <summary>
        /// A VARIANT in both directions: get and set each use UnmanagedType.Struct, so the value is
        /// an object whose actual type is whatever the native control stores.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern object SelectedPages
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            set;
        }

        /// <summary>
        /// Read-write at DISPID 9, typed with the same acThumbnailCtrlSettings enum that
        /// SettingsChange takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern acThumbnailCtrlSettings Settings
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            set;
        }

        /// <summary>
        /// enabled is an int flag rather than a bool, as in the native signature. settingsToChange
        /// picks which setting it applies to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SettingsChange([System.Runtime.InteropServices.InAttribute()] int enabled, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ACPDFCREXTLib.acThumbnailCtrlSettings")] acThumbnailCtrlSettings settingsToChange);

        /// <summary>
        /// Each event here has a matching delegate declared above, and those delegates mirror the
        /// members of _IacThumbnailCtrlEvents.
        /// </summary>
        public virtual extern event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;

        /// <summary>
        /// A handler that changes Continue sends the new value back through the in/out ref.
        /// </summary>
        public virtual extern event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;

        public virtual extern event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;

        /// <summary>
        /// Uses the thumbnail handler type, whose message parameter is
        /// acThumbnailCtrlShowMsgConsts.
        /// </summary>
        public virtual extern event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;

        public virtual extern event _IacThumbnailCtrlEvents_ProcessingProgressEventHandler ProcessingProgress;

        /// <summary>
        /// Handlers get xPos, yPos and a ref Continue, as in the delegate declared above.
        /// </summary>
        public virtual extern event _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
    }
    
    /// <summary>
    /// Used with SettingsChange, one setting per call. 0 selects nothing.
    /// </summary>
    public enum acThumbnailCtrlSettings
    {
        
        /// <summary>
        /// 0, no setting selected.
        /// </summary>
        acThumbnailCtrlSettings_None = 0,
        
        acThumbnailCtrlSettings_ContextMenu = 1,
        
        /// <summary>
        /// For example, SettingsChange(1, acThumbnailCtrlSettings_PageMoveOrDragAndDrop) passes 1
        /// and 2 to the native method.
        /// </summary>
        acThumbnailCtrlSettings_PageMoveOrDragAndDrop = 2,
    }
    
    /// <summary>
    /// The message type for the thumbnail ShowMessage event and its delegate.
    /// __MIDL_IacPDFCrExtConst_0001 holds the same three values.
    /// </summary>
    public enum acThumbnailCtrlShowMsgConsts
    {
        
        acThumbnailCtrlShowMsgConsts_None = 0,
        
        acThumbnailCtrlShowMsgConsts_NonCntForbidden = 1,
        
        acThumbnailCtrlShowMsgConsts_DelAllForbidden = 2,
    }
}

#pragma warning restore 1591
