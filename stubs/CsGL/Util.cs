// Stand-in for CsGL.Util's Keyboard and Mouse: abstract listeners that a subclass attaches to a
// Windows Forms control, so that control's key presses and mouse events reach it.
using System.Windows.Forms;

namespace CsGL.Util
{
    public abstract class Keyboard
    {
        public class Event
        {
            public Keys key;
        }

        public abstract void KeyStateChanged(Keyboard.Event e);

        /// <summary>Sends the control's key presses here, the arrow keys included.</summary>
        public void Attach(Control control)
        {
            control.PreviewKeyDown += (s, e) => e.IsInputKey = true;
            control.KeyDown += (s, e) => KeyStateChanged(new Event { key = e.KeyCode });
        }
    }

    public abstract class Mouse
    {
        public enum EventType { DOWN, UP, MOVE, WHEEL }

        public class Event
        {
            public EventType type;
            /// <summary>1 for the left button, 2 for the right one, 3 for the middle one.</summary>
            public int button;
            public int wheel;
        }

        int x, y;

        public abstract void MouseEvent(Mouse.Event e, int dx, int dy);

        /// <summary>Sends the control's mouse events here, with the movement since the last one.</summary>
        public void Attach(Control control)
        {
            control.MouseDown += (s, e) => Enviar(EventType.DOWN, e);
            control.MouseUp += (s, e) => Enviar(EventType.UP, e);
            control.MouseMove += (s, e) => Enviar(EventType.MOVE, e);
            control.MouseWheel += (s, e) => Enviar(EventType.WHEEL, e);
        }

        void Enviar(EventType type, MouseEventArgs e)
        {
            int button = e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : 3;
            int dx = e.X - x, dy = e.Y - y;
            x = e.X;
            y = e.Y;
            MouseEvent(new Event { type = type, button = button, wheel = e.Delta }, dx, dy);
        }
    }
}
