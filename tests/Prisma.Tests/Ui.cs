/*
 * Provides test helpers that run each test passed to Run on one background STA thread fed by a
 * queue. They drive a Form1 window through reflection on its private fields and protected On…
 * methods, and answer modal dialogs with Windows Forms timers. Responder has to be armed before
 * the click that opens a dialog, because the dialog's modal loop blocks the thread and only its
 * timer ticks still run inside that loop. After each test, Run disposes the pending timers and
 * open forms, then rethrows the test's exception on the calling thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Prisma.Tests
{
    /// <summary>
    /// Runs the tests on one Windows Forms thread, reaches the form's private controls and
    /// handlers as a user would, and answers the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The worker thread consumes this queue for the life of the process; it is never
        /// completed, so the thread only ends with the process, being a background thread.
        /// </summary>
        static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();
        /// <summary>
        /// Run disposes these after every test so a leftover timer cannot answer the next test's
        /// dialogs.
        /// </summary>
        static readonly List<System.Windows.Forms.Timer> respuestas = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Thread hilo = new Thread(() => { foreach (Action a in cola.GetConsumingEnumerable()) a(); });
            hilo.IsBackground = true;
            // Windows Forms and the common file dialogs need a single-threaded apartment.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        public static void Run(Action prueba)
        {
            Exception error = null;
            ManualResetEvent hecho = new ManualResetEvent(false);
            cola.Add(() =>
            {
                // The exception is caught so that cleanup and Set still run; otherwise WaitOne
                // below would block forever.
                try { prueba(); } catch (Exception e) { error = e; }
                foreach (System.Windows.Forms.Timer t in respuestas) t.Dispose();
                respuestas.Clear();
                // The list is copied first because disposing a form removes it from OpenForms
                // during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                hecho.Set();
            });
            hecho.WaitOne();
            // Rethrowing through ExceptionDispatchInfo keeps the test's original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static string Datos(string archivo)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", archivo);
        }

        /// <summary>The main window as Program.Main builds it, shown and drawn.</summary>
        public static Form1 Abrir()
        {
            // Relative paths used by the form then resolve against the test output directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form1 f = new Form1();
            f.StartPosition = FormStartPosition.Manual;
            f.Location = Point.Empty;
            f.Show();
            Esperar();
            return f;
        }

        public static void Esperar(int ms = 300)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(ms);
            // Pumps this thread's messages while waiting, so the default 300 ms gives about 30
            // rounds of DoEvents.
            while (DateTime.Now < fin) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static T C<T>(object o, string campo)
        {
            Type t = o.GetType();
            while (t.GetField(campo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static) == null) t = t.BaseType;
            return (T)t.GetField(campo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        }

        /// <summary>Raises a control's event through its protected On… method, as a user's action does.</summary>
        public static void Evento(Control c, string metodo, EventArgs e)
        {
            // The method is looked up on Control, such as "OnClick", but invoked virtually, so an
            // override in c's class runs.
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public static void Clic(Form1 f, string control)
        {
            object c = C<object>(f, control);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else if (c is Button) ((Button)c).PerformClick();
            else Evento((Control)c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Answers the next modal dialogs in turn, one step each, and returns the texts of the
        /// message boxes among them.
        /// </summary>
        public static List<string> Responder(params Action<Form>[] pasos)
        {
            List<string> mensajes = new List<string>();
            HashSet<Form> respondidos = new HashSet<Form>();
            int paso = 0;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The newest unanswered modal form is taken; respondidos keeps a dialog that is
                // still closing from getting a second step.
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !respondidos.Contains(x));
                if (d == null) return;
                respondidos.Add(d);
                // The message box class is matched by name and its text is read from its private
                // field.
                if (d.GetType().Name == "MessageBoxForm") mensajes.Add(C<string>(d, "msgbox_text"));
                // The step count rises before the step runs, so ticks inside a modal loop that the
                // step opens see the next step; the timer stops once the last dialog is taken.
                if (++paso == pasos.Length) t.Stop();
                pasos[paso - 1](d);
            };
            respuestas.Add(t);
            t.Start();
            // The list is filled later by the ticks, so callers read it after their click returns.
            return mensajes;
        }

        public static Action<Form> Pulsar(string texto)
        {
            // Mnemonic markers are removed, so "&OK" matches "OK"; First throws if no button
            // matches.
            return d => Botones(d).First(b => b.Text.Replace("&", "") == texto).PerformClick();
        }

        static IEnumerable<Button> Botones(Control c)
        {
            foreach (Control h in c.Controls)
            {
                if (h is Button) yield return (Button)h;
                foreach (Button b in Botones(h)) yield return b;
            }
        }

        /// <summary>Types a path into a file dialog and accepts it.</summary>
        public static Action<Form> Ruta(FileDialog dialogo, string ruta)
        {
            return d =>
            {
                // The path is set through the FileDialog object's private fields, not through the
                // form d.
                C<ComboBox>(dialogo, "fileNameComboBox").Text = ruta;
                C<Button>(dialogo, "openSaveButton").PerformClick();
            };
        }

        /// <summary>Loads a file from tests/data through Patrones > Cargar; returns the messages shown.</summary>
        public static List<string> Cargar(Form1 f, string archivo)
        {
            // The first dialog gets the path and the second, a message box, is answered with OK.
            List<string> mensajes = Responder(Ruta(C<OpenFileDialog>(f, "openFileDialog1"), Datos(archivo)), Pulsar("OK"));
            Clic(f, "cargarToolStripMenuItem");
            Esperar(100);
            return mensajes;
        }

        /// <summary>What the control shows on the screen, where its parent does not clip it.</summary>
        public static Bitmap Captura(Control c)
        {
            Esperar(200);
            // Bounds are in parent coordinates; a 100×40 control at x=50 in a parent 120 wide
            // gives 70×40.
            Size visible = Rectangle.Intersect(c.Bounds, c.Parent.ClientRectangle).Size;
            Bitmap b = new Bitmap(visible.Width, visible.Height);
            using (Graphics g = Graphics.FromImage(b))
                g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, visible);
            return b;
        }

        public static List<Point> Pixeles(Bitmap b, Func<Color, bool> condicion)
        {
            List<Point> puntos = new List<Point>();
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (condicion(b.GetPixel(x, y))) puntos.Add(new Point(x, y));
            return puntos;
        }

        public static bool Negro(Color c)
        {
            // Alpha is ignored; only pure black matches.
            return c.R == 0 && c.G == 0 && c.B == 0;
        }
    }
}
