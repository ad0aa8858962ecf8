/*
 * Turns key presses into camera moves: arrow keys rotate and plus/minus keys zoom, and each one
 * passes the key's name string to the shared camara before the view is redrawn.
 */
using CsGL.Util;
using System.Windows.Forms;
using Prisma.Camara;
using Prisma.Prisma_Viewers;

namespace Prisma
{
    class MyKeyboard : Keyboard
    {
        MyView view;

        public MyKeyboard(MyView v)
        {
            view = v;
        }

        public override void KeyStateChanged(Keyboard.Event e)
        {
            if (((Keys)e.key).ToString() == "Up" || ((Keys)e.key).ToString() == "Down" || ((Keys)e.key).ToString() == "Left" || ((Keys)e.key).ToString() == "Right")
                camara.rotar(((Keys)e.key).ToString());
            if (((Keys)e.key).ToString() == "Oemplus" || ((Keys)e.key).ToString() == "OemMinus" || ((Keys)e.key).ToString() == "Subtract" || ((Keys)e.key).ToString() == "Add")
                camara.Zoom(((Keys)e.key).ToString());
            // This redraw runs on every key state change, even when the key matched neither list.
            view.Refresh();
        }
    }
}
