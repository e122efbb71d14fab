namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Raises the OnPressed event of a COM source object by advising a separate sink helper for each
/// handler added.
/// </summary>
internal sealed class _IGuideBarButtonEvents_EventProvider : _IGuideBarButtonEvents_Event, IDisposable
{
   /// <summary>
   /// A weak reference, so this provider does not keep the source object alive.
   /// </summary>
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   /// <summary>
   /// Runs lazily on the first handler added, and again after the last handler is removed, because
   /// removal clears both fields.
   /// </summary>
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The IID of the event interface whose connection point is wanted from the container.
      Guid iid_IGuideBarButtonEvents = new Guid(new byte[] { 42, 146, 201, 188, 140, 1, 73, 78, 180, 146, 63, 117, 175, 146, 17, 113 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_IGuideBarButtonEvents, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnPressed(_IGuideBarButtonEvents_OnPressedEventHandler value)
   {
      // The same lock guards add and remove, so the helper list and the connection point change
      // together.
      Monitor.Enter(this);
      try
      {
         // A null connection point means either no handler has been added yet or every handler has
         // been removed.
         if (m_ConnectionPoint == null) Init();
         _IGuideBarButtonEvents_SinkHelper _IGuideBarButtonEvents_SinkHelper = new _IGuideBarButtonEvents_SinkHelper();
         int cookie = 0;
         // Advise comes before the helper is stored, so if it throws, no unadvised helper is left
         // in the list.
         m_ConnectionPoint.Advise(_IGuideBarButtonEvents_SinkHelper, out cookie);
         // This cookie is the only key Unadvise accepts, so it is kept with the helper.
         _IGuideBarButtonEvents_SinkHelper.m_dwCookie = cookie;
         _IGuideBarButtonEvents_SinkHelper.m_OnPressedDelegate = value;
         m_aEventSinkHelpers.Add(_IGuideBarButtonEvents_SinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// Removes only the first helper whose delegate equals the one given. A handler added twice
   /// needs two removes.
   /// </summary>
   public void remove_OnPressed(_IGuideBarButtonEvents_OnPressedEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         // Null when nothing was ever added, or after the last helper was removed. The call then
         // does nothing.
         if (m_aEventSinkHelpers != null)
         {
            // The count is taken before RemoveAt, so num <= 1 below means the list has just become
            // empty.
            int num = m_aEventSinkHelpers.Count;
            for (int i = 0; i < num; i++)
            {
               _IGuideBarButtonEvents_SinkHelper _IGuideBarButtonEvents_SinkHelper = (_IGuideBarButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (_IGuideBarButtonEvents_SinkHelper.m_OnPressedDelegate != null && _IGuideBarButtonEvents_SinkHelper.m_OnPressedDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(_IGuideBarButtonEvents_SinkHelper.m_dwCookie);
                  // With no sinks left, the connection point is released and both fields are
                  // nulled, so the next add calls Init again.
                  if (num <= 1)
                  {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public _IGuideBarButtonEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   /// <summary>
   /// This only suppresses finalization. Sinks stay advised until their handlers are removed.
   /// </summary>
   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}

/// <summary>
/// A COM-visible sink that forwards the source's OnEvent call to a single managed delegate.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ISPEvents_SinkHelper : _ISPEvents
{
   public _ISPEvents_OnEventEventHandler m_OnEventDelegate;

   public int m_dwCookie;

   public void OnEvent(SPFigure iEvent, ISPControl iControl, T_SPEventType aEventType, Object iEventCookie)
   {
      // The delegate is copied to a local, so the field being cleared between the null check and
      // the call cannot cause a null call.
      _ISPEvents_OnEventEventHandler onEventDelegate = m_OnEventDelegate;
      // With no delegate set, the event is dropped silently.
      if (onEventDelegate != null)
      {
         onEventDelegate(iEvent, iControl, aEventType, iEventCookie);
         return;
      }
   }

   internal _ISPEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnEventDelegate = null;
   }
}

/// <summary>
/// Raises OnEvent the same way, with one advised sink per handler and lazy Init.
/// </summary>
internal sealed class _ISPEvents_EventProvider : _ISPEvents_Event, IDisposable
{
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid iid_ISPEvents = new Guid(new byte[] { 22, 176, 131, 69, 165, 114, 153, 74, 191, 158, 73, 242, 43, 166, 178, 8 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_ISPEvents, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   /// <summary>
   /// Advise comes before storing the helper, so a failed Advise leaves the list unchanged.
   /// </summary>
   public void add_OnEvent(_ISPEvents_OnEventEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_ConnectionPoint == null) Init();
         _ISPEvents_SinkHelper _ISPEvents_SinkHelper = new _ISPEvents_SinkHelper();
         int cookie = 0;
         m_ConnectionPoint.Advise(_ISPEvents_SinkHelper, out cookie);
         _ISPEvents_SinkHelper.m_dwCookie = cookie;
         _ISPEvents_SinkHelper.m_OnEventDelegate = value;
         m_aEventSinkHelpers.Add(_ISPEvents_SinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// Removes only the first matching helper. num is read before removal, so num &lt;= 1 means the
   /// last sink is gone.
   /// </summary>
   public void remove_OnEvent(_ISPEvents_OnEventEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int num = m_aEventSinkHelpers.Count;
            for (int i = 0; i < num; i++)
            {
               _ISPEvents_SinkHelper _ISPEvents_SinkHelper = (_ISPEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (_ISPEvents_SinkHelper.m_OnEventDelegate != null && _ISPEvents_SinkHelper.m_OnEventDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(_ISPEvents_SinkHelper.m_dwCookie);
                  // The last sink is gone, so the connection point is released and the state is
                  // reset for a later Init.
                  if (num <= 1)
                  {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public _ISPEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}

/// <summary>
/// A sink that forwards OnOk to one delegate. If no delegate is set, the call is ignored.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ICaptureImageEvents_SinkHelper : _ICaptureImageEvents
{
   public _ICaptureImageEvents_OnOkEventHandler m_OnOkDelegate;

   public int m_dwCookie;

   public void OnOk()
   {
      // The delegate is copied to a local so a concurrent clear cannot null it after the check.
      _ICaptureImageEvents_OnOkEventHandler onOkDelegate = m_OnOkDelegate;
      if (onOkDelegate != null)
      {
         onOkDelegate();
         return;
      }
   }

   internal _ICaptureImageEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnOkDelegate = null;
   }
}

/// <summary>
/// The event provider for the capture-image OnOk event, with one advised sink per handler.
/// </summary>
internal sealed class _ICaptureImageEvents_EventProvider : _ICaptureImageEvents_Event, IDisposable
{
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid iid__ICaptureImageEvents = new Guid(new byte[] { 157, 192, 93, 6, 218, 30, 6, 74, 129, 196, 254, 1, 102, 63, 117, 63 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid__ICaptureImageEvents, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnOk(_ICaptureImageEvents_OnOkEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_ConnectionPoint == null) Init();
         _ICaptureImageEvents_SinkHelper _ICaptureImageEvents_SinkHelper = new _ICaptureImageEvents_SinkHelper();
         int cookie = 0;
         m_ConnectionPoint.Advise(_ICaptureImageEvents_SinkHelper, out cookie);
         _ICaptureImageEvents_SinkHelper.m_dwCookie = cookie;
         _ICaptureImageEvents_SinkHelper.m_OnOkDelegate = value;
         m_aEventSinkHelpers.Add(_ICaptureImageEvents_SinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// One remove undoes one add. The connection point is dropped only when the list empties.
   /// </summary>
   public void remove_OnOk(_ICaptureImageEvents_OnOkEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int num = m_aEventSinkHelpers.Count;
            for (int i = 0; i < num; i++)
            {
               _ICaptureImageEvents_SinkHelper _ICaptureImageEvents_SinkHelper = (_ICaptureImageEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (_ICaptureImageEvents_SinkHelper.m_OnOkDelegate != null && _ICaptureImageEvents_SinkHelper.m_OnOkDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(_ICaptureImageEvents_SinkHelper.m_dwCookie);
                  if (num <= 1)
                  {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public _ICaptureImageEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}

/// <summary>
/// A sink that forwards OnDone to one delegate and passes the figure through unchanged.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IToolServicesEvents_SinkHelper : _IToolServicesEvents
{
   public _IToolServicesEvents_OnDoneEventHandler m_OnDoneDelegate;

   public int m_dwCookie;

   public void OnDone(Object iFigure)
   {
      // The local copy guards against the field changing between the check and the call.
      _IToolServicesEvents_OnDoneEventHandler onDoneDelegate = m_OnDoneDelegate;
      if (onDoneDelegate != null)
      {
         onDoneDelegate(iFigure);
         return;
      }
   }

   internal _IToolServicesEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnDoneDelegate = null;
   }
}

/// <summary>
/// The event provider for OnDone, with the same lazy Init and release-on-last-remove rule as the
/// other providers.
/// </summary>
internal sealed class _IToolServicesEvents_EventProvider : _IToolServicesEvents_Event, IDisposable
{
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      Guid iid__IToolServicesEvents = new Guid(new byte[] { 127, 167, 170, 223, 121, 99, 162, 78, 148, 160, 139, 150, 71, 183, 220, 30 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid__IToolServicesEvents, out connectionPoint);
      m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnDone(_IToolServicesEvents_OnDoneEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_ConnectionPoint == null) Init();
         _IToolServicesEvents_SinkHelper _IToolServicesEvents_SinkHelper = new _IToolServicesEvents_SinkHelper();
         int cookie = 0;
         m_ConnectionPoint.Advise(_IToolServicesEvents_SinkHelper, out cookie);
         _IToolServicesEvents_SinkHelper.m_dwCookie = cookie;
         _IToolServicesEvents_SinkHelper.m_OnDoneDelegate = value;
         m_aEventSinkHelpers.Add(_IToolServicesEvents_SinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// Only the first equal delegate is removed per call. Remaining sinks keep the connection point
   /// alive.
   /// </summary>
   public void remove_OnDone(_IToolServicesEvents_OnDoneEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int num = m_aEventSinkHelpers.Count;
            for (int i = 0; i < num; i++)
            {
               _IToolServicesEvents_SinkHelper _IToolServicesEvents_SinkHelper = (_IToolServicesEvents_SinkHelper)m_aEventSinkHelpers[i];
               if (_IToolServicesEvents_SinkHelper.m_OnDoneDelegate != null && _IToolServicesEvents_SinkHelper.m_OnDoneDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(_IToolServicesEvents_SinkHelper.m_dwCookie);
                  if (num <= 1)
                  {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public _IToolServicesEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}

/// <summary>
/// A COM coclass. The extern members get their bodies from the runtime's COM interop, not from
/// managed code.
/// </summary>
[ComImport]
[Guid("FA5CF49C-9424-4265-AD62-8193EE1214D7")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class AdvanceCompareClass : IAdvanceCompare, AdvanceCompare, _IAdvanceCompare
{
   /// <summary>
   /// Both entity lists are inputs. The five out lists are filled by the COM object and come back
   /// as interface references.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void CompareFaces([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, [In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iEntList, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);

   /// <summary>
   /// An explicit implementation for the _IAdvanceCompare interface. The second input is named
   /// differently here but sits in the same position.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   extern void _IAdvanceCompare.CompareFaces([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, [In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iOrgList, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);

   /// <summary>
   /// The tolerance settings exist only on _IAdvanceCompare, so callers must cast to that interface
   /// to reach them.
   /// </summary>
   extern int _IAdvanceCompare.TolerantMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern double _IAdvanceCompare.Tolerance
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern int _IAdvanceCompare.NewAlgoMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern int _IAdvanceCompare.NewPartialCoincidentMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }
}

/// <summary>
/// The values are implicit, running from 0 for Part to 4 for UserControlPane. Reordering the
/// members changes the numbers.
/// </summary>
public enum ApplicationMode
{
   Part,
   Assembly,
   NC,
   Drafting,
   UserControlPane
}

[ComImport]
[ComConversionLoss]
[Guid("41D561E6-4519-11D4-B80F-006008719C4A")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class AttributeClass : IAttribute, Attribute
{
   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [SpecialName]
   public virtual extern nint get_EliteAttribute();

   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [SpecialName]
   public virtual extern void set_EliteAttribute([In] ref int pVal);

   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(5)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void SetEntity([In] ref int iEnt, [In] int iInsertToElite);
}

/// <summary>
/// The values are implicit, running from 0 to 15. Inserting or reordering members shifts every
/// later value.
/// </summary>
public enum AttributeEnumType
{
   cmAttColor,
   cmAttStyle,
   cmAttWidth,
   cmAttVisibility,
   cmAttBlankLevel,
   cmAttDouble,
   cmAttDoubleSaveable,
   cmAttInteger,
   cmAttIntegerSaveable,
   cmAttString,
   cmAttAxis,
   cmAttStrList,
   cmAttDispCurve,
   cmAttQuickSplit,
   cmAttNone,
   cmAttBlankPoint
}

/// <summary>
/// The source-interface string is a list ending in a double null. It names the event interface
/// whose provider is defined above.
/// </summary>
[ComImport]
[Guid("E810E6C0-6F67-4E5A-B75D-DDC8140CCD55")]
[ComSourceInterfaces("interop.DalviRa._ICaptureImageEvents\0\0")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CaptureImageClass : ICaptureImage, CaptureImage, _ICaptureImageEvents_Event, IInteraction, ICaptureImageEventsDelegator
{
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void Create();

   /// <summary>
   /// Returns an int rather than a bool, as the COM signature declares.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int IsAlive();

   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void OnOkPressed();

   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void OnCancelPressed();
}

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("30CEFEEC-375A-40F5-9804-E9D24C4C56FF")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaApplicationProviderClass : IApplicationProvider, SelteviaApplicationProvider
{
   /// <summary>
   /// Returned as a plain IUnknown, so callers cast it to the interface they need.
   /// </summary>
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.IUnknown)]
   public virtual extern Object GetApplication();
}

[ComImport]
[Guid("362995A3-5478-42B7-A998-51294E149BC9")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaCatalogTemplateClass : ISelteviaCatalogTemplate, SelteviaCatalogTemplate
{
   /// <summary>
   /// The path goes over as a BSTR. The other members read from whatever catalog was loaded last.
   /// </summary>
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void LoadCatalog([In][MarshalAs(UnmanagedType.BStr)] string aFullPath);

   /// <summary>
   /// The return value is marshalled as a VARIANT, so its runtime type depends on the parameter.
   /// </summary>
   [DispId(2)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetParameterValue([In][MarshalAs(UnmanagedType.BStr)] string aParamName);

   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetAllCatalogParametersName();

   [DispId(4)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetNumberOfRows();

   /// <summary>
   /// Row numbers and item indexes are distinct. This converts the former into the index that
   /// GetRowData and CreateDocument take.
   /// </summary>
   [DispId(5)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetRowIndexByRowNumber([In] int iRowNumber);

   /// <summary>
   /// Takes an item index, not a row number.
   /// </summary>
   [DispId(6)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.Struct)]
   public virtual extern Object GetRowData([In] int iItemIndex);

   /// <summary>
   /// Takes an item index, not a row number.
   /// </summary>
   [DispId(7)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void CreateDocument([In] int iItemIndex, [In][MarshalAs(UnmanagedType.BStr)] string aFullPath);

   [DispId(8)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.IUnknown)]
   public virtual extern Object GetCSelteviaCatalogInterface();
}

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("167F4A36-EE98-438B-AC64-0FD7E688B830")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SelteviaLicenseClass : ISelteviaLicense, SelteviaLicense
{
   /// <summary>
   /// Returns an int status as the COM method declares. GetLicenseLastError can then report the
   /// reason for a failed check.
   /// </summary>
   [DispId(1)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int CheckModule([In][MarshalAs(UnmanagedType.BStr)] string iModule);

   /// <summary>
   /// iShowMessage is passed as an int flag, not a bool.
   /// </summary>
   [DispId(2)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int GetLicenseLastError([In] int iShowMessage);

   /// <summary>
   /// All four IDs come back as BSTR out parameters converted to managed strings.
   /// </summary>
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void GetIDs([MarshalAs(UnmanagedType.BStr)] out string oHaspID, [MarshalAs(UnmanagedType.BStr)] out string oOldHaspID, [MarshalAs(UnmanagedType.BStr)] out string oEthernetID, [MarshalAs(UnmanagedType.BStr)] out string oDiskSerialNum);

   [DispId(4)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [return: MarshalAs(UnmanagedType.BStr)]
   public virtual extern string GetClientHostID([In][MarshalAs(UnmanagedType.BStr)] string iModule);
}
