// Stand-in for the PDF editing control (not in the repo, can't be had): an object of the document
// (the document itself, a page, a font, a text object read from the file, a frame the code creates).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ACPDFCREACTIVEX
{
    public interface IacObject : IEnumerable
    {
        object get_Evaluate(string name);
        void set_Attribute(string name, object value);
        void Coordinates(out int left, out int top, out int right, out int bottom);
        void Refresh();
        int UndoEnabled { get; set; }
    }

    /// <summary>
    /// Attributes are kept in the order they were added and looked up by name without regard to
    /// case ("Left" and "left" are the same attribute). Coordinates are twips, origin at the top-left
    /// of the page, y growing downwards.
    /// </summary>
    public class acObject : IacObject
    {
        private readonly List<acAttribute> fAttributes = new List<acAttribute>();
        private readonly Dictionary<string, acAttribute> fByName = new Dictionary<string, acAttribute>(StringComparer.OrdinalIgnoreCase);
        private int fSelected;

        /// <summary>The control showing the object, told about changes; null while not shown.</summary>
        internal AxACPDFCREACTIVEX.AxPDFCreactiveX Owner;
        /// <summary>1-based page the object lies on, 0 for the document and fonts.</summary>
        internal int PageNumber;
        /// <summary>For a text object: its letters with their boxes, for DelimitedText.</summary>
        internal List<TextLetter> Letters;

        internal struct TextLetter
        {
            public string Text;
            public int Left, Top, Right, Bottom;
        }

        internal acObject()
        {
        }

        internal acAttribute Add(string name, int type, object value, char category = 'G', int options = 0, string values = "")
        {
            acAttribute a = new acAttribute(this, name, type, value, category, options, values);
            acAttribute old;
            if (fByName.TryGetValue(name, out old))
                fAttributes.Remove(old);
            fAttributes.Add(a);
            fByName[name] = a;
            return a;
        }

        internal acAttribute Find(string name)
        {
            acAttribute a;
            return fByName.TryGetValue(name, out a) ? a : null;
        }

        internal int Int(string name)
        {
            acAttribute a = Find(name);
            return a == null || a.Value == null ? 0 : Convert.ToInt32(a.Value);
        }

        internal void SetBox(int left, int top, int right, int bottom)
        {
            Find("Left").SetSilently(left);
            Find("Top").SetSilently(top);
            Find("Right").SetSilently(right);
            Find("Bottom").SetSilently(bottom);
        }

        internal virtual void AttributeChanged(acAttribute attribute)
        {
            if (Owner != null)
                Owner.ObjectChanged(this);
        }

        /// <summary>The attribute's value (boxed with its exact type), or null when it has none.</summary>
        public object this[string name]
        {
            get
            {
                acAttribute a = Find(name);
                return a == null ? null : a.Value;
            }
        }

        /// <summary>The attribute object, or null when the object has no attribute of that name.</summary>
        public object get_Evaluate(string name)
        {
            return Find(name);
        }

        /// <summary>Sets an attribute, adding it (typed after the value) when the object has none of that name.</summary>
        public void set_Attribute(string name, object value)
        {
            acAttribute a = Find(name);
            if (a == null)
                a = Add(name, acAttribute.TypeOf(value), value);
            a.Value = value;
        }

        public void Coordinates(out int left, out int top, out int right, out int bottom)
        {
            left = Int("Left");
            top = Int("Top");
            right = Int("Right");
            bottom = Int("Bottom");
        }

        /// <summary>
        /// The text of a text object clipped to the rectangle: the letters whose centre lies in it.
        /// Null when no letter lies in it or the object holds no text.
        /// </summary>
        public string DelimitedText(int left, int top, int right, int bottom)
        {
            if (Letters == null)
                return null;
            StringBuilder sb = new StringBuilder();
            foreach (TextLetter l in Letters)
            {
                int x = (l.Left + l.Right) / 2, y = (l.Top + l.Bottom) / 2;
                if (x >= left && x <= right && y >= top && y <= bottom)
                    sb.Append(l.Text);
            }
            return sb.Length == 0 ? null : sb.ToString();
        }

        public string Name
        {
            get { return this["Name"] as string; }
        }

        /// <summary>1 when selected; a change raises the control's SelectedObjectChange.</summary>
        public int Selected
        {
            get { return fSelected; }
            set
            {
                int v = value != 0 ? 1 : 0;
                if (v == fSelected)
                    return;
                fSelected = v;
                if (Owner != null)
                    Owner.SelectionChanged();
            }
        }

        internal void SetSelectedSilently(int value)
        {
            fSelected = value != 0 ? 1 : 0;
        }

        public void Refresh()
        {
            if (Owner != null)
                Owner.Invalidate();
        }

        public int UndoEnabled { get; set; }

        public IEnumerator GetEnumerator()
        {
            return fAttributes.GetEnumerator();
        }
    }
}
