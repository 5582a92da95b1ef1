/*
 * Provides two form helpers: a ListView comparer that orders rows by one column, numerically when
 * both cells hold integers and as text otherwise, and a holder for a form's location and size.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PDFCreactiveDocPlugin_Datatract;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Implements the IComparer interface so that the account list can be sorted in ascending order
    /// </summary>
    class ListViewItemComparer : IComparer
    {
        private int col;

        public ListViewItemComparer()
        {
            col = 0;
        }

        
        public ListViewItemComparer(int column)
        {
            col = column;
        }
        
        /// <summary>
        /// Example: cells "9" and "10" both parse, so 9 compared with 10 is negative and "9" sorts
        /// first, where plain text order would put "10" first. If either cell is not an integer, as
        /// with "9" and "A1", both are compared as culture-sensitive strings. col must be a valid
        /// subitem index or SubItems[col] throws.
        /// </summary>
        public int Compare(object x, object y)
        {
            int result = -1;


            string x1 = ((ListViewItem)x).SubItems[col].Text;
            string y1 = ((ListViewItem)y).SubItems[col].Text;

            int x2;
            int y2;
            if (int.TryParse(x1, out x2) && int.TryParse(y1, out y2))
            {
                result = x2.CompareTo(y2);
            }
            else
            {
                result = String.Compare(x1, y1);
            }
            
            return result;
        }
    }     

    /// <summary>
    /// Implements a simple structure to securily copy frm properties.
    /// </summary>
    public class FormSizeAndLocation
    {
        /// <summary>
        /// Point and Size are structs, so their values are copied in and later changes to a form do
        /// not alter what is stored here.
        /// </summary>
        public Point location;
        public Size size;

        public FormSizeAndLocation()
        {
            this.size = new Size(0, 0);
            this.location = new Point(0, 0);
        }
        public FormSizeAndLocation(Size fSize, Point fLoc)
        {
            this.size = fSize;
            this.location = fLoc;
        }
    }
}
