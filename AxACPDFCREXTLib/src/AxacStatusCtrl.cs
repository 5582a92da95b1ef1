using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxACPDFCREXTLib
{

	[
		System.Windows.Forms.AxHost.ClsidAttribute("{045b264b-3d5c-4564-8e99-939fe54ff719}"),System.ComponentModel.DesignTimeVisible(true)
	]
	public class AxacStatusCtrl : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Holds the control's interface once AttachInterfaces succeeds; while it is null every
		/// member below throws InvalidActiveXStateException instead of calling into the control.
		/// </summary>
		private ACPDFCREXTLib.IacStatusCtrl ocx = null;

		/// <summary>
		/// The string passed to the base constructor is the same CLSID as the ClsidAttribute above,
		/// and AxHost creates the ActiveX control from it; both must change together.
		/// </summary>
		public AxacStatusCtrl() : 
				base("045b264b-3d5c-4564-8e99-939fe54ff719")
		{
		}

		/// <summary>
		/// Sets or returns the background color displayed in the StatusCtrl
		/// window.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000004),System.Runtime.InteropServices.ComAliasName("System.UInt32")
		]
		public virtual System.Drawing.Color CtlBackColor
		{
			get
			{
				// Until the control has been created and its interface attached, reading this
				// property throws rather than returning a default color.
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// The control stores colors as an OLE color value (a UInt32), so it is converted
				// to a System.Drawing.Color on the way out.
				return AxHost.GetColorFromOleColor(ocx.BackColor);
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				// Converts back to the OLE color form the control expects.
				ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Sets or returns the current unit of measure in use.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000003)
		]
		public virtual ACPDFCREXTLib.StatusCtrlUnitsOfMeasure UnitOfMeasure
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("UnitOfMeasure", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.UnitOfMeasure;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("UnitOfMeasure", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.UnitOfMeasure = value;
			}
		}

		/// <summary>
		/// Setting this to TRUE displays the selected object name area.  FALSE
		/// removes the area from view and resizes the StatusCtrl window to fit
		/// the remaining items.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000005)
		]
		public virtual int SelectedObjectNameVisible
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedObjectNameVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SelectedObjectNameVisible;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedObjectNameVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SelectedObjectNameVisible = value;
			}
		}

		/// <summary>
		/// Setting this to TRUE displays the selected object coordinates area
		/// and resizes the StatusCtrl window to fit the remaining items.  FALSE
		/// removes the area from view.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000006)
		]
		public virtual int SelectedObjectCoordsVisible
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedObjectCoordsVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SelectedObjectCoordsVisible;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SelectedObjectCoordsVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SelectedObjectCoordsVisible = value;
			}
		}

		/// <summary>
		/// Setting this to TRUE displays the Page size area and resizes the
		/// StatusCtrl window to fit the remaining items.  FALSE removes the
		/// area from view.
		/// </summary>
		[
			System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),DispId(0x00000007)
		]
		public virtual int PageSizeVisible
		{
			get
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("PageSizeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PageSizeVisible;
			}
			set
			{
				if ( ocx == null )
					throw new AxHost.InvalidActiveXStateException("PageSizeVisible", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PageSizeVisible = value;
			}
		}


		// Methods

		public virtual void Initialize(object pPDFCreactiveX)
		{
			// Initialize takes the PDF creation control as a plain object and hands it to the
			// status control unchanged; any check on its type is made by the control.
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("Initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Initialize(pPDFCreactiveX);
		}

		/// <summary>
		/// Resets the values shown in the StatusCtrl fields.
		/// </summary>
		public virtual void Reset()
		{
			if ( ocx == null )
				throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Reset();
		}

		/// <summary>
		/// Runs when AxHost attaches to the created control. A failed cast is swallowed, which
		/// leaves ocx null, so later member calls throw InvalidActiveXStateException instead of
		/// failing here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (ACPDFCREXTLib.IacStatusCtrl)GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
