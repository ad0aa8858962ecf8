/*
 * Builds the main window and connects two viewer controls to one shared pattern structure. The
 * constructor creates the projection viewer and the main view, builds Estructura_Patron from the
 * object the view returns, and hands that structure back to the view. Only then does
 * InitializeComponent create the designer controls that the rest of the constructor sizes, resets
 * and disables. Editing starts switched off: the selection panel and two buttons are disabled
 * until other code turns them on. The view, the projection viewer, the pattern structure and the
 * strings object are kept in fields for the form's lifetime.
 */
using System.Drawing;
using System.Windows.Forms;
using Prisma;
using System.Drawing.Imaging;
using Prisma.Utils;

namespace Prisma {
    public partial class Form1 : System.Windows.Forms.Form
    {

        public Form1()
        {
            // The projection viewer is created here, but it is sized and placed only after
            // InitializeComponent, because its size comes from Panel_Proyeccion2d, which does not
            // exist before then.
            vp = new Prisma.Prisma_Viewers.ProyViewer();
            // The form passes itself to the view. Several controls declared below are public, so
            // code outside this class can read or change them through this form.
            view = new Prisma.Prisma_Viewers.MyView(this);
            // The structure is built from whatever the view returns, so the view must be
            // constructed first. Patrones is static, so every Form1 instance shares it, and a
            // second form would replace it.
            Patrones = new Prisma.Estructuras.Estructura_Patron(view.Devolver_Prisma());
            // The view gets back the same instance it helped build, so the view and this form work
            // on one shared structure.
            view.setPatrones(Patrones);
            // This creates every designer control. The lines above touch none of them, and each
            // line below needs them to exist.
            InitializeComponent();
            // The view goes straight into the form's own Controls rather than into a panel, so its
            // position depends only on the SetBounds call below.
            this.Controls.Add(view);
            this.Cursor = Cursors.Default;
            this.ps= new Prisma_Strings();
            // Puts the no-selection placeholder into the selection labels before anything is
            // selected.
            inicializar_panel_seleccion();
            view.MostrarLabels = true;
            // Editing starts disabled: the selection panel and button2 and button3 are switched
            // off, and the message label says so. Whatever enables editing has to turn these back
            // on.
            sel_panel.Enabled = false;
            MensajeOutput.Text = "Edition Disabled";
            button2.Enabled = false;
            button3.Enabled = false;
            // With BoundsSpecified.Size, only the width and height are applied and the 0, 0
            // location is ignored. For example, a 200x150 panel gives the viewer 200x150.
            vp.SetBounds(0, 0, Panel_Proyeccion2d.Width, Panel_Proyeccion2d.Height, BoundsSpecified.Size);
            // The view sits to the right of panel1 and starts at panel1's top. Its width is the
            // form width minus panel1's width, and its height is the form height minus panel1's Y
            // minus the top tool strip height. For example, an 800x600 form with panel1 200 wide
            // at Y 50 and a 25-high strip gives a 600x525 view at (200, 50). The size is computed
            // only once, from the sizes at this point.
            view.SetBounds(panel1.Width, panel1.Location.Y,
              Size.Width - panel1.Width,
              Size.Height - panel1.Location.Y- TopToolStripPanel.Height);
            // Added inside the panel, so the viewer's coordinates are relative to the panel, not
            // to the form.
            Panel_Proyeccion2d.Controls.Add(vp);
        }

        /// <summary>
        /// Sets the six numbered labels and both name labels to "-", the text that marks no
        /// selection. The method is public, so it can be called from outside the form.
        /// </summary>
        public void inicializar_panel_seleccion()
        {
            Label_0.Text = "-";
            Label_1.Text = "-";
            Label_2.Text = "-";
            Label_3.Text = "-";
            Label_4.Text = "-";
            Label_5.Text = "-";
            label_nombre.Text = "-";
            label_nombre_muestra.Text = "-";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing ) {
            }

            // base.Dispose runs whether disposing is true or false.
            base.Dispose( disposing );
        }

        /// <summary>
        /// InitializeComponent creates and assigns these controls. Controls ending in 0 to 9 come
        /// in parallel groups of ten, one of each kind per index: figura, tamaño, esfera, cono,
        /// cubo, cilindro, Ver, Ocultar and del.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem verToolStripMenuItem;
        private ToolStripMenuItem grillaToolStripMenuItem;
        private ToolStripMenuItem patronesToolStripMenuItem;
        private ToolStripMenuItem cargarToolStripMenuItem;
        private ToolStripMenuItem labelsToolStripMenuItem;
        private ToolStripMenuItem proyecciónToolStripMenuItem;
        private ToolStripMenuItem proyección3DToolStripMenuItem;
        private ToolStripMenuItem herramientasToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripMenuItem zoomInToolStripMenuItem;
        private ToolStripMenuItem zoomOutToolStripMenuItem;
        private Panel panel2;
        private ListView listView1;
        private ColorDialog colorDialog1;
        private PictureBox Ver0;
        private PictureBox Ocultar0;
        private PictureBox Ocultar2;
        private PictureBox Ver2;
        private PictureBox Ocultar1;
        private PictureBox Ver1;
        private PictureBox Ocultar3;
        private PictureBox Ver3;
        private Panel panel3;
        private ToolStripContainer toolStripContainer1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator2;
        private NumericUpDown tamaño0;
        private NumericUpDown tamaño3;
        private NumericUpDown tamaño2;
        private NumericUpDown tamaño1;
        private PictureBox esfera0;
        private PictureBox esfera4;
        private PictureBox esfera3;
        private PictureBox esfera2;
        private PictureBox esfera1;
        private PictureBox esfera5;
        private PictureBox esfera6;
        private PictureBox esfera7;
        private PictureBox esfera8;
        private PictureBox esfera9;
        private PictureBox cono5;
        private PictureBox cono6;
        private PictureBox cono7;
        private PictureBox cono8;
        private PictureBox cono9;
        private PictureBox cono4;
        private PictureBox cono3;
        private PictureBox cono2;
        private PictureBox cono1;
        private PictureBox cono0;
        private PictureBox cubo5;
        private PictureBox cubo6;
        private PictureBox cubo7;
        private PictureBox cubo8;
        private PictureBox cubo9;
        private PictureBox cubo4;
        private PictureBox cubo3;
        private PictureBox cubo2;
        private PictureBox cubo1;
        private PictureBox cubo0;
        private PictureBox cilindro5;
        private PictureBox cilindro6;
        private PictureBox cilindro7;
        private PictureBox cilindro8;
        private PictureBox cilindro9;
        private PictureBox cilindro4;
        private PictureBox cilindro3;
        private PictureBox cilindro2;
        private PictureBox cilindro1;
        private PictureBox cilindro0;
        private ComboBox figura0;
        private ComboBox figura1;
        private ComboBox figura2;
        private ComboBox figura3;
        private ComboBox figura4;
        private ComboBox figura5;
        private ComboBox figura6;
        private ComboBox figura7;
        private ComboBox figura8;
        private ComboBox figura9;
        private NumericUpDown tamaño4;
        private NumericUpDown tamaño9;
        private NumericUpDown tamaño8;
        private NumericUpDown tamaño7;
        private NumericUpDown tamaño6;
        private NumericUpDown tamaño5;
        private PictureBox Ver7;
        private PictureBox Ver6;
        private PictureBox Ver5;
        private PictureBox Ver4;
        private PictureBox Ver9;
        private PictureBox Ver8;
        private PictureBox Ocultar8;
        private PictureBox Ocultar6;
        private PictureBox Ocultar9;
        private PictureBox Ocultar4;
        private PictureBox Ocultar7;
        private PictureBox Ocultar5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton ZoomIn;
        private ToolStripButton ZoomOut;
        /// <summary>
        /// The numbered selection labels are public, unlike most of the labels here, so code
        /// outside the form can update them.
        /// </summary>
        public Label Label_3;
        private Label label9;
        private Label label7;
        public Label Label_5;
        private Label label5;
        public Label Label_2;
        public Label Label_1;
        private Label label11;
        private Label label4;
        public Label Label_0;
        private Label label3;
        public Label Label_4;
        private ToolStripButton limpiar_button;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage4;
        /// <summary>
        /// The selection panel and its shape, size and color controls are public, so changes made
        /// from outside act on the controls the user sees.
        /// </summary>
        public Panel sel_panel;
        private Label label2;
        private Label label6;
        public PictureBox scilindro;
        public PictureBox scono;
        public PictureBox sesfera;
        public ComboBox forma_sel;
        public NumericUpDown tamaño_sel;
        public TextBox scolor;
        public Label label_nombre;
        private Label label8;
        public Button boton_edicion;
        public Button button3;
        public Button button2;
        private Label MensajeOutput;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem guardarImagenToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem borrarTodoToolStripMenuItem;
        private ToolStripButton mag_button;
        private ToolStripButton ulvo_button;
        private Panel Panel_Proyeccion2d;
        private Button ZoomInP2D;
        private Button ZoomOutP2D;
        private Button left_p2d;
        private Button button4;
        private Button button5;
        private Button button6;
        private Panel panel4;
        private ToolStripMenuItem prismaToolStripMenuItem;
        private TabPage tabPage3;
        private CheckedListBox ListaModificados;
        private Button button7;
        public PictureBox del0;
        public PictureBox del1;
        public PictureBox del9;
        public PictureBox del8;
        public PictureBox del7;
        public PictureBox del6;
        public PictureBox del5;
        public PictureBox del4;
        public PictureBox del3;
        public PictureBox del2;
        public Label label_nombre_muestra;
        private Label label10;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator4;
        private ColumnHeader Nombre;
        private ColumnHeader Column2;
        private Button button9;
        private Button button8;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem ayudaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem sobreToolStripMenuItem;
        private ToolStripPanel BottomToolStripPanel;
        private ToolStripPanel TopToolStripPanel;
        private ToolStripPanel RightToolStripPanel;
        private ToolStripPanel LeftToolStripPanel;
        private ToolStripContentPanel ContentPanel;
        private HelpProvider helpProvider1;
        private Panel panel_base2;
        private RadioButton radio_Base2;
        private Panel panel_base1;
        private RadioButton radio_Base1;
        private Panel panel_base0;
        private PictureBox pictureBox1;
        private RadioButton radio_base0;
        private PictureBox pictureBox2;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;


        /// <summary>
        /// The main view added to the form. Its constructor received this form, and it holds the
        /// same Patrones instance.
        /// </summary>
        Prisma.Prisma_Viewers.MyView view;
        /// <summary>
        /// Static, so this one structure is shared by all Form1 instances, not owned by a single
        /// window.
        /// </summary>
        private static Prisma.Estructuras.Estructura_Patron Patrones;
        private Prisma_Strings ps;
        /// <summary>
        /// The projection viewer placed inside Panel_Proyeccion2d and sized to that panel when the
        /// form is built.
        /// </summary>
        Prisma.Prisma_Viewers.ProyViewer vp;
    }
}
