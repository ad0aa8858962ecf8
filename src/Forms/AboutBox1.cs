/*
 * Builds an about dialog entirely in code. The running assembly's name and version fill the top
 * label and the window title, a fixed description sits below them, and an OK button closes the
 * window. All three controls are set up between SuspendLayout and ResumeLayout, so the form lays
 * them out once, after they are added.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Prisma.Forms
{
    /// <summary>
    /// About box: the program's name and version, taken from its assembly, and what it does.
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label labelProducto;
        private Label labelDescripcion;
        private Button okButton;

        public AboutBox1()
        {
            // The assembly that contains this class supplies the name and version for both the
            // label and the title.
            AssemblyName ensamblado = Assembly.GetExecutingAssembly().GetName();
            this.labelProducto = new Label();
            this.labelDescripcion = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            // 
            // labelProducto
            // 
            this.labelProducto.AutoSize = true;
            this.labelProducto.Location = new System.Drawing.Point(12, 12);
            this.labelProducto.Name = "labelProducto";
            this.labelProducto.Text = ensamblado.Name + " " + ensamblado.Version;
            // 
            // labelDescripcion
            // 
            this.labelDescripcion.Location = new System.Drawing.Point(12, 40);
            this.labelDescripcion.Name = "labelDescripcion";
            this.labelDescripcion.Size = new System.Drawing.Size(360, 40);
            this.labelDescripcion.Text = "Shows spinel compositions as markers inside the 3D composition prism and its unfolded projection.";
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(297, 90);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "&OK";
            // Close also ends the window when it is opened with Show, where the DialogResult set
            // above does not close it.
            this.okButton.Click += (s, e) => this.Close();
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.labelProducto);
            this.Controls.Add(this.labelDescripcion);
            this.Controls.Add(this.okButton);
            // A fixed border with no maximize or minimize box keeps the client area at 384 by 125,
            // the size the controls are placed for. The OK button and the description both end at
            // 372 (297 + 75 and 12 + 360), 12 in from the right edge.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sobre " + ensamblado.Name;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
