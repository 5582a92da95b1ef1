/*
 * Wraps three ActiveX controls for Windows Forms hosting. Each control gets an AxHost subclass
 * paired with a multicaster class that implements the control's COM event interface.
 * AttachInterfaces casts GetOcx() into the private ocx field. CreateSink then hands a new
 * multicaster to a ConnectionPointCookie so the COM object calls back into it, and DetachSink
 * disconnects that cookie. Each COM callback builds an argument object and calls an internal
 * RaiseOn method on the parent wrapper, which invokes any subscribed .NET handlers. Properties and
 * methods forward to ocx and throw InvalidActiveXStateException while it is null, except
 * BackColor, which falls back to the inherited value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AxACPDFCREXTLib
{
	/// <summary>
	/// Hosts the bookmark control. The CLSID in this attribute and the one passed to the base
	/// constructor name the same COM class, so they must be changed together.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{bd12e45b-70b8-4388-b1e5-1212d03b5d8e}"), DesignTimeVisible(true)]
	public class AxacBookmarkCtrl : System.Windows.Forms.AxHost
	{
		
		/// <summary>
		/// Typed interface of the hosted COM object, assigned only in AttachInterfaces. It is null
		/// before that call or if the cast there failed, which is why every forwarding member
		/// checks it first.
		/// </summary>
		private ACPDFCREXTLib.IacBookmarkCtrl ocx;
		
		/// <summary>
		/// Passes the class id so AxHost can create the COM object when the control itself is
		/// created.
		/// </summary>
		public AxacBookmarkCtrl() : 
			base("bd12e45b-70b8-4388-b1e5-1212d03b5d8e")
		{
		}
		
		/// <summary>
		/// Kept in a field so the sink handed to the connection point stays referenced from this
		/// wrapper; it is created in CreateSink.
		/// </summary>
		private AxacBookmarkCtrlEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection made by advising the COM object with eventMulticaster; DetachSink disconnects
		/// through it. It remains null if CreateSink failed.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Hidden from designer serialization, so no value is written into form code. It can only
		/// be read or set at run time after ocx is attached, because both accessors throw before
		/// that.
		/// </summary>
		[DispId(4), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int FitToParent
		{
			get
			{
				// The exception names the member and the access kind, so a caller can tell which
				// call came before the COM object was attached.
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FitToParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.FitToParent;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FitToParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.FitToParent = value;
			}
		}
		
		/// <summary>
		/// The integer flag goes through unchanged; no range check is done on this side, so any
		/// value the COM property accepts is allowed.
		/// </summary>
		[DispId(5), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int ReadOnly
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ReadOnly;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ReadOnly = value;
			}
		}
		
		[DispId(6), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int EnableDragDrop
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDragDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.EnableDragDrop;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDragDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.EnableDragDrop = value;
			}
		}
		
		/// <summary>
		/// Uses the standard OLE stock BackColor dispatch id. Unlike the other properties it never
		/// throws, because the value also lives in the base Control.
		/// </summary>
		[DispId(- 501), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), Bindable(true), Browsable(true), ComAliasName("System.UInt32")]
		public override System.Drawing.Color BackColor
		{
			get
			{
				// Reads the COM colour only when ocx exists and AxHost reports its property state
				// as valid; otherwise the inherited BackColor is returned.
				if (this.ocx != null && PropsValid())
				{
					// The COM side stores an unsigned 32-bit OLE colour, and GetColorFromOleColor
					// turns it into a System.Drawing.Color.
					return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackColor);
				}
				return base.BackColor;
			}
			set
			{
				// The base value is stored first, so a colour set while ocx is null is still
				// returned by the getter's fallback; the COM object is updated only when it is
				// attached.
				base.BackColor = value;
				if (this.ocx != null)
				{
					this.ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
				}
			}
		}
		
		/// <summary>
		/// Unlike BackColor, this colour has no fallback: reads and writes throw while ocx is null.
		/// Values cross the boundary through the same AxHost OLE colour conversions.
		/// </summary>
		[DispId(9), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color TextColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.TextColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TextColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
			}
		}
		
		[DispId(10), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SelectedTextColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.SelectedTextColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SelectedTextColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
			}
		}
		
		[DispId(11), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color SelectedTextBackColor
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedTextBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.SelectedTextBackColor);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedTextBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SelectedTextBackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// The enum comes from the COM type library and is passed through without validation.
		/// </summary>
		[DispId(12), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual ACPDFCREXTLib.acBookmarksCtrlIconSetConsts IconSet
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IconSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IconSet;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IconSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IconSet = value;
			}
		}
		
		/// <summary>
		/// The argument is handed to the COM control as is; nothing here checks its type or whether
		/// it is null.
		/// </summary>
		public virtual void  Initialize(object pDispatch)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Initialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Initialize(pDispatch);
		}
		
		/// <summary>
		/// Declared virtual without override, so it hides Control.Refresh: a call through a Control
		/// reference runs the base repaint, not this COM method.
		/// </summary>
		public virtual void  Refresh()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Refresh();
		}
		
		/// <summary>
		/// Forwards to a separate COM method from Initialize, again passing the argument unchanged.
		/// </summary>
		public virtual void  InitializeV(object var)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitializeV", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.InitializeV(var);
		}
		
		/// <summary>
		/// ExpandAll and CollapseAll take no arguments and only forward the call once ocx exists.
		/// </summary>
		public virtual void  ExpandAll()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExpandAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ExpandAll();
		}
		
		public virtual void  CollapseAll()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CollapseAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CollapseAll();
		}
		
		/// <summary>
		/// Backing delegate for SizeToZero; null while no handler is subscribed.
		/// </summary>
		private System.EventHandler sizeToZeroEvent;
		public event System.EventHandler SizeToZero
		{
			// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
			// cannot lose each other while combining into the shared field.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Combine builds a new delegate, so subscribing the same handler twice makes it
				// run twice; Remove takes out only its last occurrence.
				sizeToZeroEvent = (System.EventHandler) System.Delegate.Combine(sizeToZeroEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				sizeToZeroEvent = (System.EventHandler) System.Delegate.Remove(sizeToZeroEvent, value);
			}
		}
		
		/// <summary>
		/// Uses ocx, so it needs AttachInterfaces to have run first. Any exception is caught and
		/// discarded, which leaves the wrapper working but receiving no events.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxacBookmarkCtrlEventMulticaster(this);
				// ConnectionPointCookie looks up the connection point for the given event
				// interface on the COM object and advises it with the multicaster, which must
				// implement that interface.
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACPDFCREXTLib._IacBookmarkCtrlEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// If CreateSink failed, cookie is null and the resulting exception is caught as well, so
		/// detaching never throws out of this method.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// The cast fails if the COM object lacks the interface. The catch then leaves ocx null, so
		/// later member calls throw InvalidActiveXStateException instead.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ACPDFCREXTLib.IacBookmarkCtrl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Called by the multicaster for each COM callback; with no subscribers the event is simply
		/// dropped.
		/// </summary>
		internal void  RaiseOnSizeToZero(object sender, System.EventArgs e)
		{
			if (sizeToZeroEvent != null)
				sizeToZeroEvent(sender, e);
		}
	} 
	
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, which is what
	/// the connection point calls.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxacBookmarkCtrlEventMulticaster : ACPDFCREXTLib._IacBookmarkCtrlEvents
	{
		/// <summary>
		/// Turns the parameterless COM event into the EventHandler shape, with the wrapper control
		/// as sender and empty EventArgs.
		/// </summary>
		public virtual void  SizeToZero()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSizeToZero(parent, e);
		}

		/// <summary>
		/// Wrapper whose RaiseOn methods receive the events; assigned once by the constructor.
		/// </summary>
		private AxacBookmarkCtrl parent;

		public AxacBookmarkCtrlEventMulticaster(AxacBookmarkCtrl parent)
		{
			this.parent = parent;
		}
	}
	
	/// <summary>
	/// Hosts the layers control, with LayerActivated as the designer's default event. Its life
	/// cycle matches the bookmark wrapper, but three of its events carry values back to the COM
	/// caller.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{bdcd8052-836e-4524-9c85-57836239c7af}"), DefaultEvent("LayerActivated"), DesignTimeVisible(true)]
	public class AxacLayersCtrl : System.Windows.Forms.AxHost
	{
		
		private ACPDFCREXTLib.IacLayersCtrl ocx;
		
		public AxacLayersCtrl() : 
			base("bdcd8052-836e-4524-9c85-57836239c7af")
		{
		}
		
		private AxacLayersCtrlEventMulticaster eventMulticaster;
		
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Only a getter is defined, so this state can be read from .NET but not set.
		/// </summary>
		[DispId(4), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int IsInitialized
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsInitialized", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IsInitialized;
			}
		}
		
		[DispId(5), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int FitToParent
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FitToParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.FitToParent;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FitToParent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.FitToParent = value;
			}
		}
		
		[DispId(6), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual int Locked
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Locked;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Locked = value;
			}
		}
		
		/// <summary>
		/// The enum from the type library is forwarded in both directions without checks.
		/// </summary>
		[DispId(7), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual ACPDFCREXTLib.acLayersCtrlListLayers ListLayers
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ListLayers;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ListLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ListLayers = value;
			}
		}
		
		/// <summary>
		/// Same fallback scheme as the bookmark wrapper: the getter returns the inherited colour
		/// until ocx exists and its properties are valid.
		/// </summary>
		[DispId(- 501), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), Bindable(true), Browsable(true), ComAliasName("System.UInt32")]
		public override System.Drawing.Color BackColor
		{
			get
			{
				if (this.ocx != null && PropsValid())
				{
					return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackColor);
				}
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				if (this.ocx != null)
				{
					this.ocx.BackColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
				}
			}
		}
		
		public virtual void  Initialize(object pDispatch)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Initialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Initialize(pDispatch);
		}
		
		/// <summary>
		/// As in the bookmark wrapper, this hides Control.Refresh rather than overriding it.
		/// </summary>
		public virtual void  Refresh()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Refresh();
		}
		
		public virtual void  Reset()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Reset();
		}
		
		/// <summary>
		/// Reset, ResetToInitialVisibility and LayerProperties are plain forwards with no arguments
		/// or result.
		/// </summary>
		public virtual void  ResetToInitialVisibility()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetToInitialVisibility", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ResetToInitialVisibility();
		}
		
		public virtual void  LayerProperties()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.LayerProperties();
		}
		
		private _IacLayersCtrlEvents_LayerActivatedEventHandler layerActivatedEvent;
		public event _IacLayersCtrlEvents_LayerActivatedEventHandler LayerActivated
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				layerActivatedEvent = (_IacLayersCtrlEvents_LayerActivatedEventHandler) System.Delegate.Combine(layerActivatedEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				layerActivatedEvent = (_IacLayersCtrlEvents_LayerActivatedEventHandler) System.Delegate.Remove(layerActivatedEvent, value);
			}
		}
		
		/// <summary>
		/// Handlers may change showDefault, and the new value is returned to the control through
		/// the COM ref parameter.
		/// </summary>
		private _IacLayersCtrlEvents_ShowMessageEventHandler showMessageEvent;
		public event _IacLayersCtrlEvents_ShowMessageEventHandler ShowMessage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				showMessageEvent = (_IacLayersCtrlEvents_ShowMessageEventHandler) System.Delegate.Combine(showMessageEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				showMessageEvent = (_IacLayersCtrlEvents_ShowMessageEventHandler) System.Delegate.Remove(showMessageEvent, value);
			}
		}
		
		private _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler contextSensitiveMenuEvent;
		public event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				contextSensitiveMenuEvent = (_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler) System.Delegate.Combine(contextSensitiveMenuEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				contextSensitiveMenuEvent = (_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler) System.Delegate.Remove(contextSensitiveMenuEvent, value);
			}
		}
		
		/// <summary>
		/// Advises the layers event interface, with the same swallow-on-failure handling as the
		/// bookmark wrapper.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxacLayersCtrlEventMulticaster(this);
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACPDFCREXTLib._IacLayersCtrlEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// A failed cast leaves ocx null, so every layers member then throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ACPDFCREXTLib.IacLayersCtrl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Handlers run in subscription order on one shared event object, so a later handler sees,
		/// and can overwrite, a value set by an earlier one; the last write is what reaches the
		/// control.
		/// </summary>
		internal void  RaiseOnLayerActivated(object sender, _IacLayersCtrlEvents_LayerActivatedEvent e)
		{
			if (layerActivatedEvent != null)
				layerActivatedEvent(sender, e);
		}
		
		internal void  RaiseOnShowMessage(object sender, _IacLayersCtrlEvents_ShowMessageEvent e)
		{
			if (showMessageEvent != null)
				showMessageEvent(sender, e);
		}
		
		internal void  RaiseOnContextSensitiveMenu(object sender, _IacLayersCtrlEvents_ContextSensitiveMenuEvent e)
		{
			if (contextSensitiveMenuEvent != null)
				contextSensitiveMenuEvent(sender, e);
		}
	} 
	
	/// <summary>
	/// Mutable argument holder: the field is public and writable so handlers can set the value that
	/// goes back to the control.
	/// </summary>
	public class _IacLayersCtrlEvents_LayerActivatedEvent
	{
		/// <summary>
		/// The @ prefix lets the C# keyword continue be used as a field name.
		/// </summary>
		public int @continue;

		public _IacLayersCtrlEvents_LayerActivatedEvent(int @continue)
		{
			this.@continue = @continue;
		}
	}

	/// <summary>
	/// Carries the message code in and showDefault both in and out. Only showDefault is copied back
	/// after the handlers run, so changing message has no effect on the control.
	/// </summary>
	public class _IacLayersCtrlEvents_ShowMessageEvent
	{
		public ACPDFCREXTLib.acLayersCtrlShowMsgConsts message;

		public int showDefault;

		public _IacLayersCtrlEvents_ShowMessageEvent(ACPDFCREXTLib.acLayersCtrlShowMsgConsts message, int showDefault)
		{
			this.message = message;
			this.showDefault = showDefault;
		}
	}

	public class _IacLayersCtrlEvents_ContextSensitiveMenuEvent
	{
		public int xPos;

		public int yPos;

		public int @continue;

		public _IacLayersCtrlEvents_ContextSensitiveMenuEvent(int xPos, int yPos, int @continue)
		{
			this.xPos = xPos;
			this.yPos = yPos;
			this.@continue = @continue;
		}
	}

	/// <summary>
	/// Implements the layers event interface and bridges each ref parameter through a mutable event
	/// object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxacLayersCtrlEventMulticaster : ACPDFCREXTLib._IacLayersCtrlEvents
	{
		public virtual void  LayerActivated(ref int @continue)
		{
			_IacLayersCtrlEvents_LayerActivatedEvent e = new _IacLayersCtrlEvents_LayerActivatedEvent(@continue);
			parent.RaiseOnLayerActivated(parent, e);
			@continue = e.@continue;
		}
		/// <summary>
		/// message is passed by value and only showDefault is a ref parameter, so it alone is
		/// copied back after raising.
		/// </summary>
		public virtual void  ShowMessage(ACPDFCREXTLib.acLayersCtrlShowMsgConsts message, ref int showDefault)
		{
			_IacLayersCtrlEvents_ShowMessageEvent e = new _IacLayersCtrlEvents_ShowMessageEvent(message, showDefault);
			parent.RaiseOnShowMessage(parent, e);
			showDefault = e.showDefault;
		}
		public virtual void  ContextSensitiveMenu(int xPos, int yPos, ref int @continue)
		{
			_IacLayersCtrlEvents_ContextSensitiveMenuEvent e = new _IacLayersCtrlEvents_ContextSensitiveMenuEvent(xPos, yPos, @continue);
			parent.RaiseOnContextSensitiveMenu(parent, e);
			@continue = e.@continue;
		}

		private AxacLayersCtrl parent;

		public AxacLayersCtrlEventMulticaster(AxacLayersCtrl parent)
		{
			this.parent = parent;
		}
	}
	
	/// <summary>
	/// Hosts the properties control, with OpeningChildDialog as the default event. It has no
	/// BackColor override, so its background is handled only by AxHost's base property.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{394a3067-9ee8-4daa-adca-4286c774bc7c}"), DesignTimeVisible(true), DefaultEvent("OpeningChildDialog")]
	public class AxacPropCtrl : System.Windows.Forms.AxHost
	{
		
		private ACPDFCREXTLib.IacPropCtrl ocx;
		
		public AxacPropCtrl() : 
			base("394a3067-9ee8-4daa-adca-4286c774bc7c")
		{
		}
		
		private AxacPropCtrlEventMulticaster eventMulticaster;
		
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Typed as plain object in both directions; nothing here checks the type, so the COM side
		/// decides what it accepts.
		/// </summary>
		[DispId(1), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual object PDFCreactiveX
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFCreactiveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PDFCreactiveX;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFCreactiveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PDFCreactiveX = value;
			}
		}
		
		[DispId(2), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual object Object
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Object", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Object;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Object", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Object = value;
			}
		}
		
		/// <summary>
		/// Read-only from .NET: the wrapper defines only a getter.
		/// </summary>
		[DispId(3), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string SelectionName
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SelectionName;
			}
		}
		
		/// <summary>
		/// Returns the COM method's integer result unchanged; the wrapper gives the value no
		/// meaning of its own.
		/// </summary>
		public virtual int Closing()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Closing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int result = this.ocx.Closing();
			return result;
		}
		
		/// <summary>
		/// The three events below use plain EventHandler because their COM callbacks pass no data
		/// and expect nothing back.
		/// </summary>
		private System.EventHandler openingChildDialogEvent;
		public event System.EventHandler OpeningChildDialog
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				openingChildDialogEvent = (System.EventHandler) System.Delegate.Combine(openingChildDialogEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				openingChildDialogEvent = (System.EventHandler) System.Delegate.Remove(openingChildDialogEvent, value);
			}
		}
		
		private System.EventHandler closingChildDialogEvent;
		public event System.EventHandler ClosingChildDialog
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				closingChildDialogEvent = (System.EventHandler) System.Delegate.Combine(closingChildDialogEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				closingChildDialogEvent = (System.EventHandler) System.Delegate.Remove(closingChildDialogEvent, value);
			}
		}
		
		private System.EventHandler selectedObjectChangedEvent;
		public event System.EventHandler SelectedObjectChanged
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				selectedObjectChangedEvent = (System.EventHandler) System.Delegate.Combine(selectedObjectChangedEvent, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				selectedObjectChangedEvent = (System.EventHandler) System.Delegate.Remove(selectedObjectChangedEvent, value);
			}
		}
		
		/// <summary>
		/// Advises the property control's event interface. A failure is discarded, leaving the
		/// three events silent.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxacPropCtrlEventMulticaster(this);
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACPDFCREXTLib._IacPropCtrlEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Swallows the exception from a null cookie as well, so teardown continues even if the
		/// sink was never connected.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Casts to the property control's interface; a failure leaves ocx null.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ACPDFCREXTLib.IacPropCtrl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Each RaiseOn method checks its own delegate field, so an event with no subscribers is
		/// ignored without affecting the others.
		/// </summary>
		internal void  RaiseOnOpeningChildDialog(object sender, System.EventArgs e)
		{
			if (openingChildDialogEvent != null)
				openingChildDialogEvent(sender, e);
		}
		
		internal void  RaiseOnClosingChildDialog(object sender, System.EventArgs e)
		{
			if (closingChildDialogEvent != null)
				closingChildDialogEvent(sender, e);
		}
		
		internal void  RaiseOnSelectedObjectChanged(object sender, System.EventArgs e)
		{
			if (selectedObjectChangedEvent != null)
				selectedObjectChangedEvent(sender, e);
		}
	}
	
	/// <summary>
	/// Receives the property control's callbacks and forwards each one unchanged to the parent
	/// wrapper.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxacPropCtrlEventMulticaster : ACPDFCREXTLib._IacPropCtrlEvents
	{
		/// <summary>
		/// Each callback makes a fresh EventArgs and reports the wrapper, not this multicaster, as
		/// the sender.
		/// </summary>
		public virtual void  OpeningChildDialog()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOpeningChildDialog(parent, e);
		}
		
		public virtual void  ClosingChildDialog()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClosingChildDialog(parent, e);
		}
		
		public virtual void  SelectedObjectChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSelectedObjectChanged(parent, e);
		}
		/// <summary>
		/// Wrapper whose RaiseOn methods are called; assigned once in the constructor.
		/// </summary>
		private AxacPropCtrl parent;
		
		public AxacPropCtrlEventMulticaster(AxacPropCtrl parent)
		{
			this.parent = parent;
		}
	}
}
