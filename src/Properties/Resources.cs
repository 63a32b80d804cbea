/*
 * Supplies the program's version text and the button images. Version is appended to the title of
 * the error box that Main shows for an unknown role. Each image property calls Blank, so every
 * read makes a new 16 by 16 light grey bitmap with a grey border, and no image is cached or shared
 * between callers.
 */
using System.Drawing;

namespace DORDANOR.Properties
{
    /// <summary>
    /// The program's resources: its version text and the tool-bar images (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        internal static string Version => "V1.0";

        /// <summary>
        /// The border starts at 0 and is 15 wide and high, so its right and bottom edges fall on
        /// pixel 15, the last column and row of the 16-pixel bitmap.
        /// </summary>
        static Bitmap Blank()
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.Gainsboro);
                g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
            }
            return b;
        }

        internal static Bitmap bindingNavigatorAddNewItem => Blank();
        internal static Bitmap bindingNavigatorDeleteItem => Blank();
        internal static Bitmap bindingNavigatorFilter => Blank();
        internal static Bitmap bindingNavigatorGoto => Blank();
        internal static Bitmap bindingNavigatorMoveFirstItem => Blank();
        internal static Bitmap bindingNavigatorMoveLastItem => Blank();
        internal static Bitmap bindingNavigatorMoveNextItem => Blank();
        internal static Bitmap bindingNavigatorMovePreviousItem => Blank();
        internal static Bitmap Checkbox => Blank();
        internal static Bitmap Edit => Blank();
        internal static Bitmap Expand => Blank();
        internal static Bitmap MAC => Blank();
        internal static Bitmap MAC_Recover => Blank();
        internal static Bitmap Refresh => Blank();
        internal static Bitmap Repeat => Blank();
        internal static Bitmap Schedule => Blank();
        internal static Bitmap Search => Blank();
        internal static Bitmap Shrink => Blank();
        internal static Bitmap Shut => Blank();
        internal static Bitmap Time => Blank();
        internal static Bitmap Undo => Blank();
    }
}
