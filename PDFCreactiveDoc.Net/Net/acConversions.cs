/*
 * Converts page measures between points, twips, inches and tenths of a millimetre, using twips as
 * the common unit at 20 per point and 1440 per inch. The millimetre pair goes through kernel32
 * MulDiv, which rounds to the nearest value, so 100 twips gives 18.
 */
using System;
using ACPDFCREACTIVEX;
using Cyritra.acPropDlg;
using Cyritra.acControls;
using System.Runtime.InteropServices;

namespace PDFCreactiveDoc.Net
{
	public class acConversions
	{
		[DllImport("kernel32.dll")]
		public static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

		public static Int64 PT2TWIP(double pt)
		{
			return (Int64)Math.Round(pt * 20);
		}

		public static double TWIP2PT(Int64 twip)
		{
			return twip / 20d;
		}

		public static Int64 TWIP2MM10(Int64 twip)
		{
			return MulDiv((int)twip, 254, 1440);
		}

		public static Int64 MM102TWIP(Int64 mm10)
		{
			return MulDiv((int)mm10, 1440, 254);
		}

		public static double TWIP2INCH(Int64 twip)
		{
			return twip / 1440d;
		}

		public static Int64 INCH2TWIP(double inch)
		{
			return (Int64)Math.Round(inch * 1440);
		}

	}
}
