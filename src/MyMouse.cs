/*
 * Maps mouse input onto the same camara calls the keyboard uses, so a wheel turn zooms and a drag
 * with button 1 held rotates. MouseEvent records button state in pressed1 and pressed2 from DOWN
 * and UP events. Any other event type that arrives while pressed1 is set is treated as a drag, and
 * its dx and dy are tested against umbral. ToString reports the last event type and then clears
 * it.
 */
using CsGL.Util;
using System.Windows.Forms;
using Prisma.Prisma_Viewers;
using Prisma.Camara;

namespace Prisma
{
    class MyMouse : Mouse
    {
        MyView view;
        bool pressed1;
        bool pressed2;
        /// <summary>
        /// Movement must exceed this in absolute value to count. With 1, a delta of 1 is ignored
        /// and a delta of 2 rotates.
        /// </summary>
        int umbral;
        Form1 formdad;
        string lastEvent;

        public MyMouse(MyView v, Form1 f)
        {
            view = v;
            pressed1 = false;
            pressed2 = false;
            umbral = 1;
            formdad = f;
        }

        public override string ToString()
        {
            string ret = "Mouse: " + lastEvent;
            // Clearing here means a second call made before any new event returns "Mouse: " with
            // nothing appended.
            lastEvent = null;
            return ret;
        }

        public override void MouseEvent(Mouse.Event e, int dx, int dy)
        {
            lastEvent = e.type.ToString();
            if (e.type.ToString() == "WHEEL")
            {
                // A negative wheel value zooms as the Oemplus key, and zero or a positive value
                // zooms as OemMinus.
                if (e.wheel < 0)
                {
                    camara.Zoom(Keys.Oemplus.ToString());
                    view.Refresh();
                }
                else
                {
                    camara.Zoom(Keys.OemMinus.ToString());
                    view.Refresh();
                }
            }
            else if (e.type.ToString() == "DOWN")
            {
                // Any button whose text is not "1" counts as the second button.
                if (e.button.ToString() == "1")
                    pressed1 = true;
                else
                    pressed2 = true;
            }
            else if (e.type.ToString() == "UP")
            {
                if (e.button.ToString() == "1")
                    pressed1 = false;
                else
                    pressed2 = false;
            }
            else if (pressed1)
            {
                if (System.Math.Abs(dx) > umbral)
                {
                    // Horizontal and vertical rotations are checked separately, so a diagonal drag
                    // beyond the threshold rotates on both axes in one event.
                    if (dx < 0)
                        camara.rotar(Keys.Left.ToString());
                    else
                        camara.rotar(Keys.Right.ToString());
                }
                if (System.Math.Abs(dy) > umbral)
                {
                    // A negative dy rotates as Down and a positive dy as Up, so the vertical
                    // mapping is the reverse of the horizontal one.
                    if (dy < 0)
                        camara.rotar(Keys.Down.ToString());
                    else
                        camara.rotar(Keys.Up.ToString());
                }
            }
            // Redraws after every event, including button DOWN and UP.
            view.Refresh();
        }
    }
}
