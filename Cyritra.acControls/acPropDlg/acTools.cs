/*
 * Static helpers for the property dialog: loading PNG images embedded in the assembly, parsing a
 * slash-separated string of numbered aliases into parallel arrays, and listing an enum's member
 * names or values through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;
using ACPDFCREACTIVEX;
using System.Windows.Forms;
using System.Reflection;

namespace Cyritra.acPropDlg
{
	//! Different tools that have been created for the ActiveX
	public class acTools
	{
		/// <summary>
		/// Manifest resource names are the root namespace, a folder name and the file, so an image
		/// resolves to Cyritra.acControls.Images. followed by the name and .png.
		/// </summary>
		public const string cPrefixForRoot = "Cyritra.acControls.";
		public const string cPrefixForImages = cPrefixForRoot + "Images.";
		public const string cPrefixForStrings = cPrefixForRoot + "Strings.";
		public const string cPrefixForTabImages = cPrefixForRoot + "TabImages.";
		protected static bool TryParse(string aStrNumber, out int aNumber)
		{
			return Int32.TryParse(aStrNumber, out aNumber);
		}

		public static Image GetResourceImage(string aImageName)
		{
			try
			{
				Assembly assembly = Assembly.GetExecutingAssembly();
				Stream stream = assembly.GetManifestResourceStream(cPrefixForImages + aImageName + ".png");
				Bitmap b = new Bitmap(stream);
				// The copy lets the stream be closed, since a GDI+ bitmap built from a stream
				// needs that stream to stay open; a missing resource or any failure returns null.
				Bitmap result = new Bitmap(b);
				stream.Close();
				return result;
			}
			catch
			{
				return null;
			}
		}

		public static void ParseStrEnum(string aCodedEnum, out string[] aAliases, out int[] aIntValues)
		{
			try
			{
				// Each piece is leading digits and minus signs followed by an alias, and the
				// arrays are one shorter than the piece count, which fits input with one empty
				// piece such as a leading slash. Example: /1Yes/-2No gives aliases Yes, No and
				// values 1, -2. A piece with no number gets Int32.MinValue. Any exception leaves
				// both outputs null.
				String[] splitStrings = aCodedEnum.Split(new char[] { '/' });
				aAliases = new String[splitStrings.Length - 1];
				aIntValues = new int[splitStrings.Length - 1];
				int i = 0;
				foreach (String strEnumValue in splitStrings)
				{
					if (strEnumValue != "")
					{
						int j = 0;
						int num;
						while (j < strEnumValue.Length && ((strEnumValue[j] == '-') || (TryParse(strEnumValue[j].ToString(), out num))))
						{
							j++;
						}
						String strNumber = strEnumValue.Substring(0, j);
						String strAlias = strEnumValue.Substring(j);

						if (strNumber == "" || !(TryParse(strNumber, out aIntValues[i])))
						{
							aIntValues[i] = Int32.MinValue;
						}
						aAliases[i] = strAlias;
						i++;
					}
				}
			}
			catch (Exception)
			{
				aAliases = null;
				aIntValues = null;
			}
		}
		public static List<String> GetEnumStrings(Type aEnumType)
		{
			List<String> result = new List<String>();

			FieldInfo[] fieldInfos = aEnumType.GetFields(BindingFlags.Public | BindingFlags.Static);

			foreach (FieldInfo fi in fieldInfos)
			{
				result.Add(fi.Name);
			}
			return result;
		}
		public static Array GetEnumValues(Type aEnumType)
		{
			ArrayList result = new ArrayList();
			FieldInfo[] fieldInfos = aEnumType.GetFields(BindingFlags.Public | BindingFlags.Static);

			foreach (FieldInfo fi in fieldInfos)
			{
				result.Add(Enum.Parse(aEnumType, fi.Name, true));
			}

			return result.ToArray();
		}
	}
}
