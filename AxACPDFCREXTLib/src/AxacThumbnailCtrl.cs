using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxACPDFCREXTLib
{
	/// <summary>
	///  The Thumbnail Control displays small images of the PDF pages
	///  inside a designated window.
	/// </summary>
	[
		System.Windows.Forms.AxHost.ClsidAttribute("{fae24046-2ad3-46fd-8531-a0bc25837026}"),System.ComponentModel.DesignTimeVisible(true),System.ComponentModel.DefaultEvent("ThumbActivated")
	]
	public class AxacThumbnailCtrl : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Except for BackColor, every member below
		/// throws InvalidActiveXStateException while it is null.
		/// </summary>
		private ACPDFCREXTLib.IacThumbnailCtrl ocx = null;

		#region Event multicaster

		/// <remarks>
		/// The actual object that receives the events from the unmanaged code,
		/// and re-raises them
		/// </remarks>
		private AxacThumbnailCtrlEventMulticaster eventMulticaster = null;

		/// <summary>
		/// Object responsible for hooking up the connection to the unmanaged code
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// Hook up the unmanaged events to the multicaster
		/// </summary>
		protected override void CreateSink()
		{
			// Any failure while creating the multicaster or connecting the cookie is swallowed.
			// The control still works, but no events reach the .NET handlers.
			try
			{
				this.eventMulticaster = new AxacThumbnailCtrlEventMulticaster(this);
				// Connects the multicaster as the sink for the control's _IacThumbnailCtrlEvents
				// interface. This uses ocx, so it depends on AttachInterfaces having already set
				// it.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACPDFCREXTLib._IacThumbnailCtrlEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Unhook from all our events
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// The cookie is null if CreateSink failed; the resulting exception is swallowed
				// along with any disconnect failure.
				this.cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnThumbActivated(object sender, _IacThumbnailCtrlEvents_ThumbActivatedEvent e)
		{
			// An event with no subscribers is skipped; the caller then returns the event's
			// original values to the control unchanged.
			if (this.ThumbActivated != null)
				this.ThumbActivated(sender, e);
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnDeleteSelectedPages(object sender, _IacThumbnailCtrlEvents_DeleteSelectedPagesEvent e)
		{
			// Handlers may change e.@continue, and the multicaster passes that value back to the
			// control after this returns.
			if (this.DeleteSelectedPages != null)
				this.DeleteSelectedPages(sender, e);
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnThumbSelected(object sender, _IacThumbnailCtrlEvents_ThumbSelectedEvent e)
		{
			if (this.ThumbSelected != null)
				this.ThumbSelected(sender, e);
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnShowMessage(object sender, _IacThumbnailCtrlEvents_ShowMessageEvent e)
		{
			// Handlers may change e.showDefault, and that value is passed back to the control.
			if (this.ShowMessage != null)
				this.ShowMessage(sender, e);
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnProcessingProgress(object sender, _IacThumbnailCtrlEvents_ProcessingProgressEvent e)
		{
			if (this.ProcessingProgress != null)
				this.ProcessingProgress(sender, e);
		}

		/// <summary>
		/// Dispatch the unmanaged events to the .NET event handlers
		/// </summary>
		/// <remarks>
		/// We raise the .NET event if anybody has hooked up to us
		/// </remarks>
		internal void RaiseOnContextSensitiveMenu(object sender, _IacThumbnailCtrlEvents_ContextSensitiveMenuEvent e)
		{
			if (this.ContextSensitiveMenu != null)
				this.ContextSensitiveMenu(sender, e);
		}

		#endregion

		/// <summary>
		/// This CLSID string must match the ClsidAttribute on the class.
		/// </summary>
		public AxacThumbnailCtrl() : 
				base("fae24046-2ad3-46fd-8531-a0bc25837026")
		{
		}

		#region Events

		/// <summary>
		///  The ThumbActivated event is triggered during a double-click of a
		///  thumbnail.
		/// </summary>
		public event _IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;

		/// <summary>
		///  The DeleteSelectedPages event is triggered when the DELETE key is
		///  pressed inside the control.
		/// </summary>
		public event _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;

		/// <summary>
		///  The ThumbSelected event is triggered when a thumbnail is selected.
		/// </summary>
		public event _IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;

		/// <summary>
		///  The ShowMessage event is triggered prior to the display of each
		///  message.
		/// </summary>
		public event _IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;

		/// <summary>
		///  The ProcessingProgress event is triggered after each thumbnail has
		///  been generated.
		/// </summary>
		public event _IacThumbnailCtrlEvents_ProcessingProgressEventHandler ProcessingProgress;

		/// <summary>
		///  The ContextSensitiveMenu event is triggered when the user right-clicks the mouse inside the control.;
		/// </summary>
		public event _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;

		#endregion

		// Properties

		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000004)
		]
		public virtual int IsInitialized
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("IsInitialized", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsInitialized;
			}
		}

		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000005)
		]
		public virtual int ThumbSizeFactor
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ThumbSizeFactor", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ThumbSizeFactor;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ThumbSizeFactor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ThumbSizeFactor = value;
			}
		}

		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000008)
		]
		public virtual object SelectedPages
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedPages", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SelectedPages;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedPages", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SelectedPages = value;
			}
		}

		/// <summary>
		/// Sets or returns the background color displayed in the ThumbnailCtrl
		/// UI.
		/// </summary>
		[
			System.ComponentModel.Bindable(true),System.ComponentModel.Browsable(true),System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(-501),System.Runtime.InteropServices.ComAliasName("System.UInt32")
		]
		public override System.Drawing.Color BackColor
		{
			get
			{
				// Unlike the other members, this never throws. Before the control exists, or while
				// its properties are not valid, it returns the value cached in the base class.
				if ( ocx != null && PropsValid() )
				{
					return AxHost.GetColorFromOleColor(ocx.BackColor);
				}
				return base.BackColor;
			}
			set
			{
				// The base value is set first, so a color assigned before the control is attached
				// is still kept and read back from the base.
				base.BackColor = value;
				if ( ocx != null )
				{
					// The color is pushed to the control only once it is attached; before that,
					// only the base keeps the value.
					ocx.BackColor =  AxHost.GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Get or set the ThumbnailCtrl behavioral settings.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000009)
		]
		public virtual ACPDFCREXTLib.acThumbnailCtrlSettings Settings
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("Settings", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Settings;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("Settings", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Settings = value;
			}
		}

		// Methods

		public virtual void Initialize(object pDispatch)
		{
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Initialize(pDispatch);
		}

		public virtual void Reset()
		{
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Reset();
		}

		public virtual void ScrollPageThumbIntoView(int page)
		{
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ScrollPageThumbIntoView", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ScrollPageThumbIntoView(page);
		}

		/// <summary>
		/// Redraws all thumbs in the current ThumbnailCtl control .
		/// </summary>
		public virtual void RedrawAllThumbs()
		{
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RedrawAllThumbs", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.RedrawAllThumbs();
		}

		/// <summary>
		/// This method provides a mechanism to toggle a ThumbnailCtrl setting.
		/// </summary>
		/// <param name="enabled">
		/// Set to TRUE or a nonzero value to enable a setting, or set to FALSE
		/// to disable a setting.
		/// </param>
		/// <param name="settingsToChange">
		/// The acThumbnailCtrlSettings setting to modify.
		/// </param>
		public virtual void SettingsChange(int enabled, ACPDFCREXTLib.acThumbnailCtrlSettings settingsToChange)
		{
			// enabled is an int flag: any nonzero value enables the setting and zero disables it,
			// as the parameter documentation says.
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SettingsChange", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SettingsChange(enabled, settingsToChange);
		}

		/// <summary>
		/// A failed cast leaves ocx null. Every method that checks ocx then throws, and CreateSink
		/// hands a null control to the connection cookie.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (ACPDFCREXTLib.IacThumbnailCtrl)GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}

	#region Event delegate argument classes

	public class _IacThumbnailCtrlEvents_ThumbActivatedEvent
	{
		public int page;
		public int @continue;

		public _IacThumbnailCtrlEvents_ThumbActivatedEvent(int page, int @continue)
		{
			this.page = page;
			this.@continue = @continue;
		}
	}

	public class _IacThumbnailCtrlEvents_DeleteSelectedPagesEvent
	{
		public int @continue;

		public _IacThumbnailCtrlEvents_DeleteSelectedPagesEvent(int @continue)
		{
			this.@continue = @continue;
		}
	}

	public class _IacThumbnailCtrlEvents_ThumbSelectedEvent
	{
		public int page;

		public _IacThumbnailCtrlEvents_ThumbSelectedEvent(int page)
		{
			this.page = page;
		}
	}

	/// <summary>
	/// showDefault is carried back to the control after the handlers run.
	/// </summary>
	public class _IacThumbnailCtrlEvents_ShowMessageEvent
	{
		public ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts message;
		public int showDefault;

		public _IacThumbnailCtrlEvents_ShowMessageEvent(ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts message, int showDefault)
		{
			this.message = message;
			this.showDefault = showDefault;
		}
	}

	public class _IacThumbnailCtrlEvents_ProcessingProgressEvent
	{
		public int totalSteps;
		public int currentStep;
		public int @continue;

		public _IacThumbnailCtrlEvents_ProcessingProgressEvent(int totalSteps, int currentStep, int @continue)
		{
			this.totalSteps = totalSteps;
			this.currentStep = currentStep;
			this.@continue = @continue;
		}
	}

	public class _IacThumbnailCtrlEvents_ContextSensitiveMenuEvent
	{
		public int xPos;
		public int yPos;
		public int @continue;

		public _IacThumbnailCtrlEvents_ContextSensitiveMenuEvent(int xPos, int yPos, int @continue)
		{
			this.xPos = xPos;
			this.yPos = yPos;
			this.@continue = @continue;
		}
	}

	#endregion

	#region Event multicaster

	/// <summary>
	/// Handles the actual unmanaged events, and dispatches them to the .NET
	/// event handlers
	/// </summary>
	/// <remarks>
	/// This class will be instantiated by the .NET code and handed to the unmanaged
	/// ActiveX control via the IConnectionPoint connection process from within the
	/// control's CreateSink() method.
	/// <para>
	/// All we do here is dispatch the unmanaged events (received through
	/// the event interface) over to the managed event handlers in
	/// the main AxHost-derived class.
	/// </para>
	/// </remarks>
	[
		 System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)
	]
	public class AxacThumbnailCtrlEventMulticaster : ACPDFCREXTLib._IacThumbnailCtrlEvents
	{
		/// <summary>
		/// Events are raised with the parent AxHost as sender, not this multicaster.
		/// </summary>
		private AxacThumbnailCtrl parent;

		public AxacThumbnailCtrlEventMulticaster(AxacThumbnailCtrl parent)
		{
			this.parent = parent;
		}

		/// <summary>
		///  The ThumbActivated event is triggered during a double-click of a
		///  thumbnail.
		/// </summary>
		public virtual void ThumbActivated(int page, ref int @continue)
		{
			// This is a by-ref COM event. The incoming value is copied into the args, the .NET
			// handlers run, and the possibly changed value is written back so the control sees the
			// handlers' decision.
			_IacThumbnailCtrlEvents_ThumbActivatedEvent e = new _IacThumbnailCtrlEvents_ThumbActivatedEvent(page, @continue);
			this.parent.RaiseOnThumbActivated(this.parent, e);
			// Without this write-back, a handler's change to @continue would never reach the
			// control.
			@continue = e.@continue;
		}

		/// <summary>
		///  The DeleteSelectedPages event is triggered when the DELETE key is
		///  pressed inside the control.
		/// </summary>
		public virtual void DeleteSelectedPages(ref int @continue)
		{
			_IacThumbnailCtrlEvents_DeleteSelectedPagesEvent e = new _IacThumbnailCtrlEvents_DeleteSelectedPagesEvent(@continue);
			this.parent.RaiseOnDeleteSelectedPages(this.parent, e);
			@continue = e.@continue;
		}

		/// <summary>
		///  The ThumbSelected event is triggered when a thumbnail is selected.
		/// </summary>
		public virtual void ThumbSelected(int page)
		{
			// This event has no by-ref parameter, so nothing is written back to the control.
			_IacThumbnailCtrlEvents_ThumbSelectedEvent e = new _IacThumbnailCtrlEvents_ThumbSelectedEvent(page);
			this.parent.RaiseOnThumbSelected(this.parent, e);
		}

		/// <summary>
		///  The ShowMessage event is triggered prior to the display of each
		///  message.
		/// </summary>
		public virtual void ShowMessage(ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts message, ref int showDefault)
		{
			_IacThumbnailCtrlEvents_ShowMessageEvent e = new _IacThumbnailCtrlEvents_ShowMessageEvent(message, showDefault);
			this.parent.RaiseOnShowMessage(this.parent, e);
			// Whatever showDefault a handler leaves is what the control receives.
			showDefault = e.showDefault;
		}

		/// <summary>
		///  The ProcessingProgress event is triggered after each thumbnail has
		///  been generated.
		/// </summary>
		public virtual void ProcessingProgress(int totalSteps, int currentStep, ref int @continue)
		{
			_IacThumbnailCtrlEvents_ProcessingProgressEvent e = new _IacThumbnailCtrlEvents_ProcessingProgressEvent(totalSteps, currentStep, @continue);
			this.parent.RaiseOnProcessingProgress(this.parent, e);
			@continue = e.@continue;
		}

		/// <summary>
		///  The ContextSensitiveMenu event is triggered when the user right-clicks the mouse inside the control.;
		/// </summary>
		public virtual void ContextSensitiveMenu(int xPos, int yPos, ref int @continue)
		{
			_IacThumbnailCtrlEvents_ContextSensitiveMenuEvent e = new _IacThumbnailCtrlEvents_ContextSensitiveMenuEvent(xPos, yPos, @continue);
			this.parent.RaiseOnContextSensitiveMenu(this.parent, e);
			@continue = e.@continue;
		}
	}

	#endregion
}
