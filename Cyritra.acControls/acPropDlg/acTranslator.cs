using System;
using System.Collections.Generic;
using System.Text;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// Display names of the property panel: a category code becomes the name of its tab, which is
    /// also the name its tab images are found under (an ECategories name); group and attribute
    /// names are spelt as words.
    /// </summary>
    public static class acTranslator
    {
        /// <summary>
        /// Category codes with a tab of their own; every other code (general, position, page,
        /// document information) goes to the Drawing tab.
        /// </summary>
        private static readonly Dictionary<string, ECategories> fCategoriesByCode = new Dictionary<string, ECategories>
        {
            { "A", ECategories.Colors },
            { "F", ECategories.Font }
        };

        public static string GetCategoryName(string aCategoryCode)
        {
            ECategories lCategory;
            if (!fCategoriesByCode.TryGetValue(aCategoryCode, out lCategory))
                lCategory = ECategories.Drawing;
            return lCategory.ToString();
        }

        public static string GetGroupName(string aGroupName)
        {
            return SplitWords(aGroupName);
        }

        public static string GetAttributeName(string aAttributeName)
        {
            return SplitWords(aAttributeName);
        }

        /// <summary>
        /// "StrokeWidth" gives "Stroke Width"; a run of capitals stays together.
        /// </summary>
        private static string SplitWords(string aName)
        {
            StringBuilder lResult = new StringBuilder();
            for (int i = 0; i < aName.Length; i++)
            {
                if (i > 0 && Char.IsUpper(aName[i]) && Char.IsLower(aName[i - 1]))
                    lResult.Append(' ');
                lResult.Append(aName[i]);
            }
            return lResult.ToString();
        }
    }
}
