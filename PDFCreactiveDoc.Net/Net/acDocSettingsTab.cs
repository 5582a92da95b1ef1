using System;
using System.Windows.Forms;
using AxACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
	/// <summary>
	/// Base of the document settings pages. The dialog hands in the PDF control before the page
	/// loads; a page sets m_formLoaded in its Load handler, where it fills its controls from the
	/// document, and only loaded pages are written back.
	/// </summary>
	public class acDocSettingsTab : UserControl
	{
		protected AxPDFCreactiveX m_pdf;
		protected bool m_formLoaded;

		public AxPDFCreactiveX PDF
		{
			get { return m_pdf; }
			set { m_pdf = value; }
		}

		public bool FormLoaded
		{
			get { return m_formLoaded; }
		}

		/// <summary>
		/// True writes the controls into the document, false fills the controls from it. False
		/// as result means the values were refused.
		/// </summary>
		public virtual bool UpdateData(bool fromControlToData)
		{
			return true;
		}
	}
}
