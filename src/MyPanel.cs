using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The drawing surface of a key-layout picture: a panel that paints without flicker.
    /// </summary>
    public class MyPanel : Panel
    {
        public MyPanel()
        {
            DoubleBuffered = true;
        }
    }
}
