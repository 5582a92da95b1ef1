/*
 * Wraps PDF object extraction for rectangles on a page and adds small date-text helpers.
 * GetObjectsInRectangle asks the document for the objects in a rectangle, keeps those of the
 * requested ObjectType codes and drops near-duplicate boxes through RemoveOverlappingObjects.
 * GetTextObjectsInRectangle is that same call restricted to type code 5. ExtractText builds one
 * string from those objects in the order returned, joining digit runs that continue on a new line
 * with a dot. IsYearExisted and ShortMonthNameCorrection work on date strings only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ACPDFCREACTIVEX;
using System.Text.RegularExpressions;

namespace fennoRel
{
    public class atExtractHelper
    {
        /// <summary>
        /// Two objects whose left, top, right and bottom each differ by less than 20 count as the
        /// same box, and the earlier one is removed, e.g. (100,200,300,250) against
        /// (110,205,295,260). After each removal the scan restarts from the beginning because
        /// indices have shifted. The loop ends only when a full pass removes nothing, and the
        /// remaining objects keep their order.
        /// </summary>
        private static List<acObject> RemoveOverlappingObjects(Array arr)
        {
            List<acObject> newList = new List<acObject>(arr.Length);
            foreach (var obj in arr)
            {
                newList.Add(obj as acObject);
            }
            bool wasRemoved = true;
            while (wasRemoved)
            {
                wasRemoved = false;
                for (int i = 0; i < newList.Count; i++)
                {
                    int l1, t1, r1, b1;
                    var obj1 = newList[i];
                    obj1.Coordinates(out l1, out t1, out r1, out b1);
                    for (int j = i + 1; j < newList.Count; j++)
                    {
                        var obj2 = newList[j]; int l2, t2, r2, b2;
                        obj2.Coordinates(out l2, out t2, out r2, out b2);
                        if (Math.Abs(l1 - l2) < 20 && Math.Abs(t1 - t2) < 20 &&
                            Math.Abs(r1 - r2) < 20 && Math.Abs(b1 - b2) < 20)
                        {
                            newList.RemoveAt(i);
                            wasRemoved = true;
                            break;
                        }
                    }
                    if (wasRemoved)
                    {
                        break;
                    }
                }
            }
            return newList;
        }
        
        public static IList<acObject> GetObjectsInRectangle(PDFCreactiveX document,
            int left, int top, int right, int bottom, int extractOptions, List<int> includeTypes)
        {
            // Each element is cast to acObject to read its ObjectType; an empty includeTypes list
            // keeps every type.
            var extractedObjects = (document.GetObjectsInRectangle(left, top, right, bottom, extractOptions) as Array).Cast<object>().Select(o => new { o, t = (int)((acObject)o)["ObjectType"] }).
                Where(b => includeTypes.Count > 0 ? includeTypes.Contains(b.t) : true).Select(o => o.o);
            return RemoveOverlappingObjects(extractedObjects.ToArray());
        }

         public static IList<acObject> GetTextObjectsInRectangle(PDFCreactiveX document,
            int left, int top, int right, int bottom, int extractOptions)
        {
            return GetObjectsInRectangle(document, left, top, right, bottom, extractOptions, new List<int>(new []{
                5
            }));
            
        }

        public static void ExtractText(PDFCreactiveX document, int left, int top, int right, int bottom, ref string extractedText, 
            int extractOptions, string objectsSeparator = " ")
        {
            var myExtractedText = string.Empty;
            // The ref output is cleared first, so its incoming value is discarded.
            extractedText = string.Empty;
            int previousBottom = 0;
            bool TextStartsWithDigit = false;
            bool PreviousCharacterIsDigit = false;
            bool isNewLine = false;
            int insertOptions = 8;
            // Option flag 8 is added to the caller's options for this fetch.
            var extractedObjects = GetTextObjectsInRectangle(document, left, top, right, bottom, extractOptions | insertOptions);
            foreach (acObject obj in extractedObjects)
            {
                // With bit 4 of extractOptions set, each object's text is taken within the
                // requested rectangle; otherwise it is taken within the object's own bounds.
                if ((extractOptions & 4) != 0)
                    myExtractedText = obj.DelimitedText(left, top, right, bottom);
                else
                {
                    int l, r, t, b;
                    obj.Coordinates(out l, out t, out r, out b);
                    myExtractedText = obj.DelimitedText(l, t, r, b);
                }
                // A null text is skipped and leaves previousBottom unchanged; an empty text is
                // still joined, adding a separator.
                if (myExtractedText != null)
                {
                    if (myExtractedText.Length > 0 && Char.IsDigit(myExtractedText, 0))
                    {
                        TextStartsWithDigit = true;
                    }
                    else
                    {
                        TextStartsWithDigit = false;
                    }

                    int currentLength = extractedText.Length;
                    if (currentLength > 0 && Char.IsDigit(extractedText, currentLength - 1))
                    {
                        PreviousCharacterIsDigit = true;
                    }
                    else
                    {
                        PreviousCharacterIsDigit = false;
                    }
                    int objectBottom = (int)obj["bottom"];
                    // A smaller bottom than the previous object's is taken as a new line;
                    // previousBottom starts at 0, so the first object never counts.
                    if (objectBottom < previousBottom)
                    {
                        isNewLine = true;
                    }
                    else
                    {
                        isNewLine = false;
                    }
                    // For example, "12" followed on a new line by "34" becomes "12.34" rather than
                    // "12 34".
                    if (TextStartsWithDigit && PreviousCharacterIsDigit != false && isNewLine != false)
                    {
                        extractedText = extractedText + "." + myExtractedText;
                    }
                    else if (extractedText == string.Empty)
                    {
                        extractedText = myExtractedText;
                    }
                    else
                    {
                        extractedText = extractedText + objectsSeparator + myExtractedText;
                    }
                    previousBottom = objectBottom;
                }
            }
        }

        public static bool IsYearExisted(string dateTimeString)
        {
            if (dateTimeString == "")
            {
                return false;
            }
            // Any standalone run of four digits, as in "x 1234", counts as a year.
            if (Regex.Match(dateTimeString, @"\b\d{4}\b").Value != "")
            {
                return true;
            }
            char[] delimiterChars = { '/', '\\', '-', ' ' };

            bool isYearAvailable = false;
            // Otherwise, a string that splits into exactly three parts on one of the delimiters
            // counts, as "1/2/3" does; the parts are not checked for digits. An empty part, as in
            // "1//3", returns false at once without trying the remaining delimiters.
            foreach (char delimiter in delimiterChars)
            {
                string[] dateTimeStringArray = dateTimeString.Split(delimiter);
                if (dateTimeStringArray.Length == 3)
                {
                    foreach (string subString in dateTimeStringArray)
                    {
                        if (subString == "")
                        {
                            return false;
                        }
                        else
                        {
                            isYearAvailable = true;
                        }
                    }
                }
            }
            return isYearAvailable;
        }

        public static string ShortMonthNameCorrection(string dateStr)
        {
            // Replaces the second space-separated token when it is one of the listed short month
            // forms and rejoins the tokens with single spaces, e.g. "5 mar. 7" becomes "5 mars 7".
            // Split keeps empty tokens, so doubled spaces survive the rejoin but shift the month
            // out of index 1. With fewer than two tokens, the copy is returned unchanged.
            string newDateStr = string.Copy(dateStr);
            string[] strArr = dateStr.Split(' ');
            if (strArr != null && strArr.Count() >= 2)
            {
                if (strArr[1] == "fév.")
                {
                    strArr[1] = "févr.";
                }
                else if (strArr[1] == "mar.")
                {
                    strArr[1] = "mars";
                }
                else if (strArr[1] == "avr")
                {
                    strArr[1] = "avril";
                }
                else if (strArr[1] == "déc")
                {
                    strArr[1] = "déc.";
                }
                newDateStr = "";
                for (int i = 0; i < strArr.Count(); i++)
                {
                    newDateStr += strArr[i];
                    if (i != strArr.Count() - 1)
                    {
                        newDateStr += " ";
                    }
                }
            }
            return newDateStr;
        }
    }
}
