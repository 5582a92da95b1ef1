/*
 * Supplies the built-in check box and radio button images by decoding embedded Base64 strings
 * through Tools.Base64ToImage. Each method decodes its string on every call, and this class caches
 * nothing. CyritraRadioButton calls the two radio button methods in its constructor and in
 * ResetImages.
 */
using System.Drawing;

namespace TelvaTra
{
    public static class Images
    {
        /// <summary>
        /// Each call goes through Tools.Base64ToImage again, so a caller that needs the image
        /// repeatedly can keep the returned value rather than calling this again.
        /// </summary>
        public static Image CheckBoxChecked()
        {
            return Tools.Base64ToImage(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAADXSURBVDhPrZOxDgFBFEUnERJR61fiW3yBUqfS6ST+wCdI0CmodCqVH7D+RUFkxnmTt5HdHcziJidv3t25NyK75i+y1nZg5ZzbxqB3E437ggVGJUlG475grX60JKPx+ALuHWEKomoF3DlAC/pwk4zGPxfwfA9NGMBdvXIB8wwXOWdi3zEazCH4sIhzvgCu0IUe+BLmhlFnjsCKl4k1+AtSaIOUzLFqzDHkwiKs8H/A2ZeoP1G7pJcFIvYTzHQN6m1BjIoFv73K7AnGkhn8eIro3efH9L2MeQBEg+PglIrAyQAAAABJRU5ErkJggg==");
        }

        public static Image CheckBoxUnChecked()
        {
            return Tools.Base64ToImage(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAABVSURBVDhPY6AK+PfvnyIQz/v/// 8qYjBUrQJUO9iAOUD8EF0hLgxSC9ID1Q42YCkIQ7kEAYb6UQNGDQABahhAWVIGCioABeaiK8SFoWoRmYl8wMAAAESWW5R2iW4QAAAAAElFTkSuQmCC");
        }

        /// <summary>
        /// Follows the same pattern as the other check box images: one string, decoded through
        /// Tools.Base64ToImage on every call.
        /// </summary>
        public static Image CheckBoxUndeterminated()
        {
            return Tools.Base64ToImage(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAADsMAAA7DAcdvqGQAAABdSURBVDhPY6AK+PfvnyIQz/v/// 8qYjBUrQJUO9iAOUABkgBID1Q72IClUHGiAUgPVPuwMgBITwRSofgwVA2NDCAFDEMDKEvKQL4CUGAukMaaedAxVC0iM5EPGBgA5WXsG6tdUxgAAAAASUVORK5CYII=");
        }

        /// <summary>
        /// Used by CyritraRadioButton as its default and reset checked image.
        /// </summary>
        public static Image RadioButtonChecked()
        {
            return Tools.Base64ToImage(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABHNCSVQICAgIfAhkiAAAAAlwSFlzAAAN1wAADdcBQiibeAAAABl0RVh0U29mdHdhcmUAd3d3Lmlua3NjYXBlLm9yZ5vuPBoAAAEbSURBVDiNrZJNTgJREIRrXMAJhCAsjSsOoDeQuHQ04Q6cQpBwH84hBNjBVmcP44qJ87mwJjwGhA2VdOZNd/VPvX7SpQHUgXdgBnzbpsAAqJ1LfgVS/vADJMAXkNu3AeJTyTmw9QSNIHYDDIHMnLicXHf1LfBoXxV4sFXt67jIZk+OOwIM/N8GVuywBNqODe3rhwVm1twAImDBIeaONS1jGhZIgU+f744kF7g1JwFSSboKrqI4c2pR/kaS8rKE3Ld9TkLL3EnYdeyqvSiKkNSVtAo6LyV1HeuZOw4nqHk1GdCxrwLc2yr2PZmzBq73xUHs0TKvqhnEWsCI3UN6Pn5D8OJJMDGxFU95/W9ySU4fmHi9KfABvB2MfQn8Au616RxNxvWgAAAAAElFTkSuQmCC");
        }

        /// <summary>
        /// The counterpart of RadioButtonChecked. CyritraRadioButton fades the two into each other
        /// using the check animation's progress.
        /// </summary>
        public static Image RadioButtonUnChecked()
        {
            return Tools.Base64ToImage(
                "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAMAAAAoLQ9TAAAAV1BMVEUAAAD///////////////////////////////////////////////////////////////////////////////////////////////////////////////+ORg7oAAAAHXRSTlMADxASExQzNTo7PFtcXV5fkJGToKGiqaqrr7CysyLWu2AAAACASURBVHjabY7bDoMwDENbytgYpFDWtSHJ/3/nehWaRB4s2clRrG5ngAPRge7+jcLes8S5eT7BKGUscUmGeE51M1HMFAh01sqa9GDTg5FdUvxc7zzmwF/BN/wjj4KA2B5ssiTVkdrbJ4VSdmayY7rfiF+taqzVQ/WZWh3ivmh1Nz+xjQbuUzSdyQAAAABJRU5ErkJggg==");
        }
    }
}
