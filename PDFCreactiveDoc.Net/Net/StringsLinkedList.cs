using System;
using Cyritra.acPropDlg;

namespace PDFCreactiveDoc.Net
{
	/// <summary>
	/// One entry of a coded enum string such as "/0 None/1 40 bit encryption": its value, its
	/// text and the next entry. ToString gives the text, so entries can go into a list box.
	/// </summary>
	public class StringsLinkedList
	{
		public int theEnumVal;
		public string theString;
		public StringsLinkedList next;

		/// <summary>
		/// The entries in the order of the string, or null when it holds none.
		/// </summary>
		public static StringsLinkedList ParseEnumsStringIntoStringsLinkedList(string codedEnum)
		{
			string[] aliases;
			int[] values;
			acTools.ParseStrEnum(codedEnum, out aliases, out values);
			StringsLinkedList first = null;
			for (int i = (aliases != null ? aliases.Length : 0) - 1; i >= 0; i--)
			{
				StringsLinkedList item = new StringsLinkedList();
				item.theEnumVal = values[i];
				item.theString = aliases[i] != null ? aliases[i].Trim() : null;
				item.next = first;
				first = item;
			}
			return first;
		}

		public override string ToString()
		{
			return theString;
		}
	}
}
