namespace Prisma
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.verToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grillaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proyección3DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prismaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patronesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.borrarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.limpiar_button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.mag_button = new System.Windows.Forms.ToolStripButton();
            this.ulvo_button = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radio_base0 = new System.Windows.Forms.RadioButton();
            this.radio_Base1 = new System.Windows.Forms.RadioButton();
            this.radio_Base2 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Nombre = new System.Windows.Forms.ColumnHeader();
            this.Column2 = new System.Windows.Forms.ColumnHeader();
            this.button8 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tamaño0 = new System.Windows.Forms.NumericUpDown();
            this.figura0 = new System.Windows.Forms.ComboBox();
            this.esfera0 = new System.Windows.Forms.PictureBox();
            this.cono0 = new System.Windows.Forms.PictureBox();
            this.cubo0 = new System.Windows.Forms.PictureBox();
            this.cilindro0 = new System.Windows.Forms.PictureBox();
            this.Ver0 = new System.Windows.Forms.PictureBox();
            this.Ocultar0 = new System.Windows.Forms.PictureBox();
            this.del0 = new System.Windows.Forms.PictureBox();
            this.tamaño1 = new System.Windows.Forms.NumericUpDown();
            this.figura1 = new System.Windows.Forms.ComboBox();
            this.esfera1 = new System.Windows.Forms.PictureBox();
            this.cono1 = new System.Windows.Forms.PictureBox();
            this.cubo1 = new System.Windows.Forms.PictureBox();
            this.cilindro1 = new System.Windows.Forms.PictureBox();
            this.Ver1 = new System.Windows.Forms.PictureBox();
            this.Ocultar1 = new System.Windows.Forms.PictureBox();
            this.del1 = new System.Windows.Forms.PictureBox();
            this.tamaño2 = new System.Windows.Forms.NumericUpDown();
            this.figura2 = new System.Windows.Forms.ComboBox();
            this.esfera2 = new System.Windows.Forms.PictureBox();
            this.cono2 = new System.Windows.Forms.PictureBox();
            this.cubo2 = new System.Windows.Forms.PictureBox();
            this.cilindro2 = new System.Windows.Forms.PictureBox();
            this.Ver2 = new System.Windows.Forms.PictureBox();
            this.Ocultar2 = new System.Windows.Forms.PictureBox();
            this.del2 = new System.Windows.Forms.PictureBox();
            this.tamaño3 = new System.Windows.Forms.NumericUpDown();
            this.figura3 = new System.Windows.Forms.ComboBox();
            this.esfera3 = new System.Windows.Forms.PictureBox();
            this.cono3 = new System.Windows.Forms.PictureBox();
            this.cubo3 = new System.Windows.Forms.PictureBox();
            this.cilindro3 = new System.Windows.Forms.PictureBox();
            this.Ver3 = new System.Windows.Forms.PictureBox();
            this.Ocultar3 = new System.Windows.Forms.PictureBox();
            this.del3 = new System.Windows.Forms.PictureBox();
            this.tamaño4 = new System.Windows.Forms.NumericUpDown();
            this.figura4 = new System.Windows.Forms.ComboBox();
            this.esfera4 = new System.Windows.Forms.PictureBox();
            this.cono4 = new System.Windows.Forms.PictureBox();
            this.cubo4 = new System.Windows.Forms.PictureBox();
            this.cilindro4 = new System.Windows.Forms.PictureBox();
            this.Ver4 = new System.Windows.Forms.PictureBox();
            this.Ocultar4 = new System.Windows.Forms.PictureBox();
            this.del4 = new System.Windows.Forms.PictureBox();
            this.tamaño5 = new System.Windows.Forms.NumericUpDown();
            this.figura5 = new System.Windows.Forms.ComboBox();
            this.esfera5 = new System.Windows.Forms.PictureBox();
            this.cono5 = new System.Windows.Forms.PictureBox();
            this.cubo5 = new System.Windows.Forms.PictureBox();
            this.cilindro5 = new System.Windows.Forms.PictureBox();
            this.Ver5 = new System.Windows.Forms.PictureBox();
            this.Ocultar5 = new System.Windows.Forms.PictureBox();
            this.del5 = new System.Windows.Forms.PictureBox();
            this.tamaño6 = new System.Windows.Forms.NumericUpDown();
            this.figura6 = new System.Windows.Forms.ComboBox();
            this.esfera6 = new System.Windows.Forms.PictureBox();
            this.cono6 = new System.Windows.Forms.PictureBox();
            this.cubo6 = new System.Windows.Forms.PictureBox();
            this.cilindro6 = new System.Windows.Forms.PictureBox();
            this.Ver6 = new System.Windows.Forms.PictureBox();
            this.Ocultar6 = new System.Windows.Forms.PictureBox();
            this.del6 = new System.Windows.Forms.PictureBox();
            this.tamaño7 = new System.Windows.Forms.NumericUpDown();
            this.figura7 = new System.Windows.Forms.ComboBox();
            this.esfera7 = new System.Windows.Forms.PictureBox();
            this.cono7 = new System.Windows.Forms.PictureBox();
            this.cubo7 = new System.Windows.Forms.PictureBox();
            this.cilindro7 = new System.Windows.Forms.PictureBox();
            this.Ver7 = new System.Windows.Forms.PictureBox();
            this.Ocultar7 = new System.Windows.Forms.PictureBox();
            this.del7 = new System.Windows.Forms.PictureBox();
            this.tamaño8 = new System.Windows.Forms.NumericUpDown();
            this.figura8 = new System.Windows.Forms.ComboBox();
            this.esfera8 = new System.Windows.Forms.PictureBox();
            this.cono8 = new System.Windows.Forms.PictureBox();
            this.cubo8 = new System.Windows.Forms.PictureBox();
            this.cilindro8 = new System.Windows.Forms.PictureBox();
            this.Ver8 = new System.Windows.Forms.PictureBox();
            this.Ocultar8 = new System.Windows.Forms.PictureBox();
            this.del8 = new System.Windows.Forms.PictureBox();
            this.tamaño9 = new System.Windows.Forms.NumericUpDown();
            this.figura9 = new System.Windows.Forms.ComboBox();
            this.esfera9 = new System.Windows.Forms.PictureBox();
            this.cono9 = new System.Windows.Forms.PictureBox();
            this.cubo9 = new System.Windows.Forms.PictureBox();
            this.cilindro9 = new System.Windows.Forms.PictureBox();
            this.Ver9 = new System.Windows.Forms.PictureBox();
            this.Ocultar9 = new System.Windows.Forms.PictureBox();
            this.del9 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.sel_panel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.Label_0 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Label_1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Label_2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Label_3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Label_4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Label_5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_nombre = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_nombre_muestra = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tamaño_sel = new System.Windows.Forms.NumericUpDown();
            this.forma_sel = new System.Windows.Forms.ComboBox();
            this.sesfera = new System.Windows.Forms.PictureBox();
            this.scono = new System.Windows.Forms.PictureBox();
            this.scilindro = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.scolor = new System.Windows.Forms.TextBox();
            this.boton_edicion = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.MensajeOutput = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ListaModificados = new System.Windows.Forms.CheckedListBox();
            this.button7 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ZoomInP2D = new System.Windows.Forms.Button();
            this.ZoomOutP2D = new System.Windows.Forms.Button();
            this.left_p2d = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.Panel_Proyeccion2d = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.TopToolStripPanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.sel_panel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño_sel)).BeginInit();
            this.SuspendLayout();
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.TopToolStripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(1100, 57);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verToolStripMenuItem,
            this.patronesToolStripMenuItem,
            this.herramientasToolStripMenuItem,
            this.ayudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 26);
            // 
            // verToolStripMenuItem
            // 
            this.verToolStripMenuItem.Name = "verToolStripMenuItem";
            this.verToolStripMenuItem.Text = "Ver";
            this.verToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.grillaToolStripMenuItem,
            this.labelsToolStripMenuItem,
            this.proyección3DToolStripMenuItem,
            this.prismaToolStripMenuItem});
            // 
            // grillaToolStripMenuItem
            // 
            this.grillaToolStripMenuItem.Name = "grillaToolStripMenuItem";
            this.grillaToolStripMenuItem.Text = "Grilla";
            this.grillaToolStripMenuItem.Click += new System.EventHandler(this.grillaToolStripMenuItem_Click);
            // 
            // labelsToolStripMenuItem
            // 
            this.labelsToolStripMenuItem.Name = "labelsToolStripMenuItem";
            this.labelsToolStripMenuItem.Text = "Labels";
            this.labelsToolStripMenuItem.Click += new System.EventHandler(this.labelsToolStripMenuItem_Click);
            // 
            // proyección3DToolStripMenuItem
            // 
            this.proyección3DToolStripMenuItem.Name = "proyección3DToolStripMenuItem";
            this.proyección3DToolStripMenuItem.Text = "Proyección 3D";
            this.proyección3DToolStripMenuItem.Click += new System.EventHandler(this.proyección3DToolStripMenuItem_Click);
            // 
            // prismaToolStripMenuItem
            // 
            this.prismaToolStripMenuItem.Name = "prismaToolStripMenuItem";
            this.prismaToolStripMenuItem.Text = "Prisma";
            this.prismaToolStripMenuItem.Click += new System.EventHandler(this.prismaToolStripMenuItem_Click);
            // 
            // patronesToolStripMenuItem
            // 
            this.patronesToolStripMenuItem.Name = "patronesToolStripMenuItem";
            this.patronesToolStripMenuItem.Text = "Patrones";
            this.patronesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cargarToolStripMenuItem,
            this.borrarTodoToolStripMenuItem,
            this.guardarImagenToolStripMenuItem});
            // 
            // cargarToolStripMenuItem
            // 
            this.cargarToolStripMenuItem.Name = "cargarToolStripMenuItem";
            this.cargarToolStripMenuItem.Text = "Cargar";
            this.cargarToolStripMenuItem.Click += new System.EventHandler(this.cargarToolStripMenuItem_Click);
            // 
            // borrarTodoToolStripMenuItem
            // 
            this.borrarTodoToolStripMenuItem.Name = "borrarTodoToolStripMenuItem";
            this.borrarTodoToolStripMenuItem.Text = "Borrar todo";
            this.borrarTodoToolStripMenuItem.Click += new System.EventHandler(this.borrarTodoToolStripMenuItem_Click);
            // 
            // guardarImagenToolStripMenuItem
            // 
            this.guardarImagenToolStripMenuItem.Name = "guardarImagenToolStripMenuItem";
            this.guardarImagenToolStripMenuItem.Text = "Guardar imagen";
            this.guardarImagenToolStripMenuItem.Click += new System.EventHandler(this.guardarImagenToolStripMenuItem_Click);
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Text = "Herramientas";
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItem});
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Text = "Zoom";
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem});
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Text = "Zoom In";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.ZoomIn,
            this.ZoomOut,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.limpiar_button,
            this.toolStripSeparator4,
            this.toolStripLabel3,
            this.mag_button,
            this.ulvo_button});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 27);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "Rotar:";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Left";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Right";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Up";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Down";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Zoom:";
            this.toolStripLabel1.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // ZoomIn
            // 
            this.ZoomIn.Name = "ZoomIn";
            this.ZoomIn.Text = "Zoom In";
            this.ZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZoomIn.Click += new System.EventHandler(this.ZoomIn_Click);
            // 
            // ZoomOut
            // 
            this.ZoomOut.Name = "ZoomOut";
            this.ZoomOut.Text = "Zoom Out";
            this.ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZoomOut.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Save";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // limpiar_button
            // 
            this.limpiar_button.Name = "limpiar_button";
            this.limpiar_button.Text = "Clear";
            this.limpiar_button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.limpiar_button.Click += new System.EventHandler(this.limpiar_button_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "Representación:";
            // 
            // mag_button
            // 
            this.mag_button.Name = "mag_button";
            this.mag_button.Text = "Magnetita";
            this.mag_button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mag_button.Checked = true;
            this.mag_button.Click += new System.EventHandler(this.mag_button_Click);
            // 
            // ulvo_button
            // 
            this.ulvo_button.Name = "ulvo_button";
            this.ulvo_button.Text = "Ulvoespinelo";
            this.ulvo_button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ulvo_button.Click += new System.EventHandler(this.ulvo_button_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radio_base0);
            this.panel1.Controls.Add(this.radio_Base1);
            this.panel1.Controls.Add(this.radio_Base2);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 703);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // radio_base0
            // 
            this.radio_base0.Checked = true;
            this.radio_base0.Location = new System.Drawing.Point(6, 4);
            this.radio_base0.Name = "radio_base0";
            this.radio_base0.Size = new System.Drawing.Size(70, 20);
            this.radio_base0.Text = "Base 0";
            this.radio_base0.CheckedChanged += new System.EventHandler(this.radio_base0_CheckedChanged);
            // 
            // radio_Base1
            // 
            this.radio_Base1.Location = new System.Drawing.Point(86, 4);
            this.radio_Base1.Name = "radio_Base1";
            this.radio_Base1.Size = new System.Drawing.Size(70, 20);
            this.radio_Base1.Text = "Base 1";
            this.radio_Base1.CheckedChanged += new System.EventHandler(this.radio_Base1_CheckedChanged);
            // 
            // radio_Base2
            // 
            this.radio_Base2.Location = new System.Drawing.Point(166, 4);
            this.radio_Base2.Name = "radio_Base2";
            this.radio_Base2.Size = new System.Drawing.Size(70, 20);
            this.radio_Base2.Text = "Base 2";
            this.radio_Base2.CheckedChanged += new System.EventHandler(this.radio_Base2_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(340, 640);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listView1);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tamaño0);
            this.tabPage1.Controls.Add(this.figura0);
            this.tabPage1.Controls.Add(this.esfera0);
            this.tabPage1.Controls.Add(this.cono0);
            this.tabPage1.Controls.Add(this.cubo0);
            this.tabPage1.Controls.Add(this.cilindro0);
            this.tabPage1.Controls.Add(this.Ver0);
            this.tabPage1.Controls.Add(this.Ocultar0);
            this.tabPage1.Controls.Add(this.del0);
            this.tabPage1.Controls.Add(this.tamaño1);
            this.tabPage1.Controls.Add(this.figura1);
            this.tabPage1.Controls.Add(this.esfera1);
            this.tabPage1.Controls.Add(this.cono1);
            this.tabPage1.Controls.Add(this.cubo1);
            this.tabPage1.Controls.Add(this.cilindro1);
            this.tabPage1.Controls.Add(this.Ver1);
            this.tabPage1.Controls.Add(this.Ocultar1);
            this.tabPage1.Controls.Add(this.del1);
            this.tabPage1.Controls.Add(this.tamaño2);
            this.tabPage1.Controls.Add(this.figura2);
            this.tabPage1.Controls.Add(this.esfera2);
            this.tabPage1.Controls.Add(this.cono2);
            this.tabPage1.Controls.Add(this.cubo2);
            this.tabPage1.Controls.Add(this.cilindro2);
            this.tabPage1.Controls.Add(this.Ver2);
            this.tabPage1.Controls.Add(this.Ocultar2);
            this.tabPage1.Controls.Add(this.del2);
            this.tabPage1.Controls.Add(this.tamaño3);
            this.tabPage1.Controls.Add(this.figura3);
            this.tabPage1.Controls.Add(this.esfera3);
            this.tabPage1.Controls.Add(this.cono3);
            this.tabPage1.Controls.Add(this.cubo3);
            this.tabPage1.Controls.Add(this.cilindro3);
            this.tabPage1.Controls.Add(this.Ver3);
            this.tabPage1.Controls.Add(this.Ocultar3);
            this.tabPage1.Controls.Add(this.del3);
            this.tabPage1.Controls.Add(this.tamaño4);
            this.tabPage1.Controls.Add(this.figura4);
            this.tabPage1.Controls.Add(this.esfera4);
            this.tabPage1.Controls.Add(this.cono4);
            this.tabPage1.Controls.Add(this.cubo4);
            this.tabPage1.Controls.Add(this.cilindro4);
            this.tabPage1.Controls.Add(this.Ver4);
            this.tabPage1.Controls.Add(this.Ocultar4);
            this.tabPage1.Controls.Add(this.del4);
            this.tabPage1.Controls.Add(this.tamaño5);
            this.tabPage1.Controls.Add(this.figura5);
            this.tabPage1.Controls.Add(this.esfera5);
            this.tabPage1.Controls.Add(this.cono5);
            this.tabPage1.Controls.Add(this.cubo5);
            this.tabPage1.Controls.Add(this.cilindro5);
            this.tabPage1.Controls.Add(this.Ver5);
            this.tabPage1.Controls.Add(this.Ocultar5);
            this.tabPage1.Controls.Add(this.del5);
            this.tabPage1.Controls.Add(this.tamaño6);
            this.tabPage1.Controls.Add(this.figura6);
            this.tabPage1.Controls.Add(this.esfera6);
            this.tabPage1.Controls.Add(this.cono6);
            this.tabPage1.Controls.Add(this.cubo6);
            this.tabPage1.Controls.Add(this.cilindro6);
            this.tabPage1.Controls.Add(this.Ver6);
            this.tabPage1.Controls.Add(this.Ocultar6);
            this.tabPage1.Controls.Add(this.del6);
            this.tabPage1.Controls.Add(this.tamaño7);
            this.tabPage1.Controls.Add(this.figura7);
            this.tabPage1.Controls.Add(this.esfera7);
            this.tabPage1.Controls.Add(this.cono7);
            this.tabPage1.Controls.Add(this.cubo7);
            this.tabPage1.Controls.Add(this.cilindro7);
            this.tabPage1.Controls.Add(this.Ver7);
            this.tabPage1.Controls.Add(this.Ocultar7);
            this.tabPage1.Controls.Add(this.del7);
            this.tabPage1.Controls.Add(this.tamaño8);
            this.tabPage1.Controls.Add(this.figura8);
            this.tabPage1.Controls.Add(this.esfera8);
            this.tabPage1.Controls.Add(this.cono8);
            this.tabPage1.Controls.Add(this.cubo8);
            this.tabPage1.Controls.Add(this.cilindro8);
            this.tabPage1.Controls.Add(this.Ver8);
            this.tabPage1.Controls.Add(this.Ocultar8);
            this.tabPage1.Controls.Add(this.del8);
            this.tabPage1.Controls.Add(this.tamaño9);
            this.tabPage1.Controls.Add(this.figura9);
            this.tabPage1.Controls.Add(this.esfera9);
            this.tabPage1.Controls.Add(this.cono9);
            this.tabPage1.Controls.Add(this.cubo9);
            this.tabPage1.Controls.Add(this.cilindro9);
            this.tabPage1.Controls.Add(this.Ver9);
            this.tabPage1.Controls.Add(this.Ocultar9);
            this.tabPage1.Controls.Add(this.del9);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(332, 614);
            this.tabPage1.Text = "Patrones";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Nombre,
            this.Column2});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(6, 6);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(278, 130);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // Nombre
            // 
            this.Nombre.Text = "Nombre";
            this.Nombre.Width = 190;
            // 
            // Column2
            // 
            this.Column2.Text = "Color";
            this.Column2.Width = 60;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(6, 142);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.Text = "Load";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 174);
            this.label1.Name = "label1";
            this.label1.Text = "Tamaño   Figura                                   Ver  Ocultar  Borrar";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // tamaño0
            // 
            this.tamaño0.Enabled = false;
            this.tamaño0.Location = new System.Drawing.Point(6, 194);
            this.tamaño0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño0.Name = "tamaño0";
            this.tamaño0.Size = new System.Drawing.Size(50, 20);
            this.tamaño0.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño0.Visible = false;
            this.tamaño0.ValueChanged += new System.EventHandler(this.tamaño0_ValueChanged);
            // 
            // figura0
            // 
            this.figura0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura0.Enabled = false;
            this.figura0.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura0.Location = new System.Drawing.Point(62, 194);
            this.figura0.Name = "figura0";
            this.figura0.Size = new System.Drawing.Size(100, 21);
            this.figura0.Visible = false;
            this.figura0.SelectedIndexChanged += new System.EventHandler(this.figura0_SelectedIndexChanged);
            // 
            // esfera0
            // 
            this.esfera0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera0.Location = new System.Drawing.Point(170, 194);
            this.esfera0.Name = "esfera0";
            this.esfera0.Size = new System.Drawing.Size(20, 20);
            this.esfera0.TabStop = false;
            this.esfera0.Visible = false;
            // 
            // cono0
            // 
            this.cono0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono0.Location = new System.Drawing.Point(170, 194);
            this.cono0.Name = "cono0";
            this.cono0.Size = new System.Drawing.Size(20, 20);
            this.cono0.TabStop = false;
            this.cono0.Visible = false;
            // 
            // cubo0
            // 
            this.cubo0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo0.Location = new System.Drawing.Point(170, 194);
            this.cubo0.Name = "cubo0";
            this.cubo0.Size = new System.Drawing.Size(20, 20);
            this.cubo0.TabStop = false;
            this.cubo0.Visible = false;
            // 
            // cilindro0
            // 
            this.cilindro0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro0.Location = new System.Drawing.Point(170, 194);
            this.cilindro0.Name = "cilindro0";
            this.cilindro0.Size = new System.Drawing.Size(20, 20);
            this.cilindro0.TabStop = false;
            this.cilindro0.Visible = false;
            // 
            // Ver0
            // 
            this.Ver0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver0.Location = new System.Drawing.Point(200, 194);
            this.Ver0.Name = "Ver0";
            this.Ver0.Size = new System.Drawing.Size(20, 20);
            this.Ver0.TabStop = false;
            this.Ver0.Visible = false;
            this.Ver0.Click += new System.EventHandler(this.Ver0_Click);
            // 
            // Ocultar0
            // 
            this.Ocultar0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar0.Location = new System.Drawing.Point(236, 194);
            this.Ocultar0.Name = "Ocultar0";
            this.Ocultar0.Size = new System.Drawing.Size(20, 20);
            this.Ocultar0.TabStop = false;
            this.Ocultar0.Visible = false;
            this.Ocultar0.Click += new System.EventHandler(this.Ocultar0_Click);
            // 
            // del0
            // 
            this.del0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del0.Location = new System.Drawing.Point(281, 194);
            this.del0.Name = "del0";
            this.del0.Size = new System.Drawing.Size(20, 20);
            this.del0.TabStop = false;
            this.del0.Visible = false;
            this.del0.Click += new System.EventHandler(this.del0_Click);
            // 
            // tamaño1
            // 
            this.tamaño1.Enabled = false;
            this.tamaño1.Location = new System.Drawing.Point(6, 224);
            this.tamaño1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño1.Name = "tamaño1";
            this.tamaño1.Size = new System.Drawing.Size(50, 20);
            this.tamaño1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño1.Visible = false;
            this.tamaño1.ValueChanged += new System.EventHandler(this.tamaño1_ValueChanged);
            // 
            // figura1
            // 
            this.figura1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura1.Enabled = false;
            this.figura1.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura1.Location = new System.Drawing.Point(62, 224);
            this.figura1.Name = "figura1";
            this.figura1.Size = new System.Drawing.Size(100, 21);
            this.figura1.Visible = false;
            this.figura1.SelectedIndexChanged += new System.EventHandler(this.figura1_SelectedIndexChanged);
            // 
            // esfera1
            // 
            this.esfera1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera1.Location = new System.Drawing.Point(170, 224);
            this.esfera1.Name = "esfera1";
            this.esfera1.Size = new System.Drawing.Size(20, 20);
            this.esfera1.TabStop = false;
            this.esfera1.Visible = false;
            // 
            // cono1
            // 
            this.cono1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono1.Location = new System.Drawing.Point(170, 224);
            this.cono1.Name = "cono1";
            this.cono1.Size = new System.Drawing.Size(20, 20);
            this.cono1.TabStop = false;
            this.cono1.Visible = false;
            // 
            // cubo1
            // 
            this.cubo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo1.Location = new System.Drawing.Point(170, 224);
            this.cubo1.Name = "cubo1";
            this.cubo1.Size = new System.Drawing.Size(20, 20);
            this.cubo1.TabStop = false;
            this.cubo1.Visible = false;
            // 
            // cilindro1
            // 
            this.cilindro1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro1.Location = new System.Drawing.Point(170, 224);
            this.cilindro1.Name = "cilindro1";
            this.cilindro1.Size = new System.Drawing.Size(20, 20);
            this.cilindro1.TabStop = false;
            this.cilindro1.Visible = false;
            // 
            // Ver1
            // 
            this.Ver1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver1.Location = new System.Drawing.Point(200, 224);
            this.Ver1.Name = "Ver1";
            this.Ver1.Size = new System.Drawing.Size(20, 20);
            this.Ver1.TabStop = false;
            this.Ver1.Visible = false;
            this.Ver1.Click += new System.EventHandler(this.Ver1_Click);
            // 
            // Ocultar1
            // 
            this.Ocultar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar1.Location = new System.Drawing.Point(236, 224);
            this.Ocultar1.Name = "Ocultar1";
            this.Ocultar1.Size = new System.Drawing.Size(20, 20);
            this.Ocultar1.TabStop = false;
            this.Ocultar1.Visible = false;
            this.Ocultar1.Click += new System.EventHandler(this.Ocultar1_Click);
            // 
            // del1
            // 
            this.del1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del1.Location = new System.Drawing.Point(281, 224);
            this.del1.Name = "del1";
            this.del1.Size = new System.Drawing.Size(20, 20);
            this.del1.TabStop = false;
            this.del1.Visible = false;
            this.del1.Click += new System.EventHandler(this.del1_Click);
            // 
            // tamaño2
            // 
            this.tamaño2.Enabled = false;
            this.tamaño2.Location = new System.Drawing.Point(6, 254);
            this.tamaño2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño2.Name = "tamaño2";
            this.tamaño2.Size = new System.Drawing.Size(50, 20);
            this.tamaño2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño2.Visible = false;
            this.tamaño2.ValueChanged += new System.EventHandler(this.tamaño2_ValueChanged);
            // 
            // figura2
            // 
            this.figura2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura2.Enabled = false;
            this.figura2.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura2.Location = new System.Drawing.Point(62, 254);
            this.figura2.Name = "figura2";
            this.figura2.Size = new System.Drawing.Size(100, 21);
            this.figura2.Visible = false;
            this.figura2.SelectedIndexChanged += new System.EventHandler(this.figura2_SelectedIndexChanged);
            // 
            // esfera2
            // 
            this.esfera2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera2.Location = new System.Drawing.Point(170, 254);
            this.esfera2.Name = "esfera2";
            this.esfera2.Size = new System.Drawing.Size(20, 20);
            this.esfera2.TabStop = false;
            this.esfera2.Visible = false;
            // 
            // cono2
            // 
            this.cono2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono2.Location = new System.Drawing.Point(170, 254);
            this.cono2.Name = "cono2";
            this.cono2.Size = new System.Drawing.Size(20, 20);
            this.cono2.TabStop = false;
            this.cono2.Visible = false;
            // 
            // cubo2
            // 
            this.cubo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo2.Location = new System.Drawing.Point(170, 254);
            this.cubo2.Name = "cubo2";
            this.cubo2.Size = new System.Drawing.Size(20, 20);
            this.cubo2.TabStop = false;
            this.cubo2.Visible = false;
            // 
            // cilindro2
            // 
            this.cilindro2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro2.Location = new System.Drawing.Point(170, 254);
            this.cilindro2.Name = "cilindro2";
            this.cilindro2.Size = new System.Drawing.Size(20, 20);
            this.cilindro2.TabStop = false;
            this.cilindro2.Visible = false;
            // 
            // Ver2
            // 
            this.Ver2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver2.Location = new System.Drawing.Point(200, 254);
            this.Ver2.Name = "Ver2";
            this.Ver2.Size = new System.Drawing.Size(20, 20);
            this.Ver2.TabStop = false;
            this.Ver2.Visible = false;
            this.Ver2.Click += new System.EventHandler(this.Ver2_Click);
            // 
            // Ocultar2
            // 
            this.Ocultar2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar2.Location = new System.Drawing.Point(236, 254);
            this.Ocultar2.Name = "Ocultar2";
            this.Ocultar2.Size = new System.Drawing.Size(20, 20);
            this.Ocultar2.TabStop = false;
            this.Ocultar2.Visible = false;
            this.Ocultar2.Click += new System.EventHandler(this.Ocultar2_Click);
            // 
            // del2
            // 
            this.del2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del2.Location = new System.Drawing.Point(281, 254);
            this.del2.Name = "del2";
            this.del2.Size = new System.Drawing.Size(20, 20);
            this.del2.TabStop = false;
            this.del2.Visible = false;
            this.del2.Click += new System.EventHandler(this.del2_Click);
            // 
            // tamaño3
            // 
            this.tamaño3.Enabled = false;
            this.tamaño3.Location = new System.Drawing.Point(6, 284);
            this.tamaño3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño3.Name = "tamaño3";
            this.tamaño3.Size = new System.Drawing.Size(50, 20);
            this.tamaño3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño3.Visible = false;
            this.tamaño3.ValueChanged += new System.EventHandler(this.tamaño3_ValueChanged);
            // 
            // figura3
            // 
            this.figura3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura3.Enabled = false;
            this.figura3.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura3.Location = new System.Drawing.Point(62, 284);
            this.figura3.Name = "figura3";
            this.figura3.Size = new System.Drawing.Size(100, 21);
            this.figura3.Visible = false;
            this.figura3.SelectedIndexChanged += new System.EventHandler(this.figura3_SelectedIndexChanged);
            // 
            // esfera3
            // 
            this.esfera3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera3.Location = new System.Drawing.Point(170, 284);
            this.esfera3.Name = "esfera3";
            this.esfera3.Size = new System.Drawing.Size(20, 20);
            this.esfera3.TabStop = false;
            this.esfera3.Visible = false;
            // 
            // cono3
            // 
            this.cono3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono3.Location = new System.Drawing.Point(170, 284);
            this.cono3.Name = "cono3";
            this.cono3.Size = new System.Drawing.Size(20, 20);
            this.cono3.TabStop = false;
            this.cono3.Visible = false;
            // 
            // cubo3
            // 
            this.cubo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo3.Location = new System.Drawing.Point(170, 284);
            this.cubo3.Name = "cubo3";
            this.cubo3.Size = new System.Drawing.Size(20, 20);
            this.cubo3.TabStop = false;
            this.cubo3.Visible = false;
            // 
            // cilindro3
            // 
            this.cilindro3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro3.Location = new System.Drawing.Point(170, 284);
            this.cilindro3.Name = "cilindro3";
            this.cilindro3.Size = new System.Drawing.Size(20, 20);
            this.cilindro3.TabStop = false;
            this.cilindro3.Visible = false;
            // 
            // Ver3
            // 
            this.Ver3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver3.Location = new System.Drawing.Point(200, 284);
            this.Ver3.Name = "Ver3";
            this.Ver3.Size = new System.Drawing.Size(20, 20);
            this.Ver3.TabStop = false;
            this.Ver3.Visible = false;
            this.Ver3.Click += new System.EventHandler(this.Ver3_Click);
            // 
            // Ocultar3
            // 
            this.Ocultar3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar3.Location = new System.Drawing.Point(236, 284);
            this.Ocultar3.Name = "Ocultar3";
            this.Ocultar3.Size = new System.Drawing.Size(20, 20);
            this.Ocultar3.TabStop = false;
            this.Ocultar3.Visible = false;
            this.Ocultar3.Click += new System.EventHandler(this.Ocultar3_Click);
            // 
            // del3
            // 
            this.del3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del3.Location = new System.Drawing.Point(281, 284);
            this.del3.Name = "del3";
            this.del3.Size = new System.Drawing.Size(20, 20);
            this.del3.TabStop = false;
            this.del3.Visible = false;
            this.del3.Click += new System.EventHandler(this.del3_Click);
            // 
            // tamaño4
            // 
            this.tamaño4.Enabled = false;
            this.tamaño4.Location = new System.Drawing.Point(6, 314);
            this.tamaño4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño4.Name = "tamaño4";
            this.tamaño4.Size = new System.Drawing.Size(50, 20);
            this.tamaño4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño4.Visible = false;
            this.tamaño4.ValueChanged += new System.EventHandler(this.tamaño4_ValueChanged);
            // 
            // figura4
            // 
            this.figura4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura4.Enabled = false;
            this.figura4.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura4.Location = new System.Drawing.Point(62, 314);
            this.figura4.Name = "figura4";
            this.figura4.Size = new System.Drawing.Size(100, 21);
            this.figura4.Visible = false;
            this.figura4.SelectedIndexChanged += new System.EventHandler(this.figura4_SelectedIndexChanged);
            // 
            // esfera4
            // 
            this.esfera4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera4.Location = new System.Drawing.Point(170, 314);
            this.esfera4.Name = "esfera4";
            this.esfera4.Size = new System.Drawing.Size(20, 20);
            this.esfera4.TabStop = false;
            this.esfera4.Visible = false;
            // 
            // cono4
            // 
            this.cono4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono4.Location = new System.Drawing.Point(170, 314);
            this.cono4.Name = "cono4";
            this.cono4.Size = new System.Drawing.Size(20, 20);
            this.cono4.TabStop = false;
            this.cono4.Visible = false;
            // 
            // cubo4
            // 
            this.cubo4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo4.Location = new System.Drawing.Point(170, 314);
            this.cubo4.Name = "cubo4";
            this.cubo4.Size = new System.Drawing.Size(20, 20);
            this.cubo4.TabStop = false;
            this.cubo4.Visible = false;
            // 
            // cilindro4
            // 
            this.cilindro4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro4.Location = new System.Drawing.Point(170, 314);
            this.cilindro4.Name = "cilindro4";
            this.cilindro4.Size = new System.Drawing.Size(20, 20);
            this.cilindro4.TabStop = false;
            this.cilindro4.Visible = false;
            // 
            // Ver4
            // 
            this.Ver4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver4.Location = new System.Drawing.Point(200, 314);
            this.Ver4.Name = "Ver4";
            this.Ver4.Size = new System.Drawing.Size(20, 20);
            this.Ver4.TabStop = false;
            this.Ver4.Visible = false;
            this.Ver4.Click += new System.EventHandler(this.Ver4_Click);
            // 
            // Ocultar4
            // 
            this.Ocultar4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar4.Location = new System.Drawing.Point(236, 314);
            this.Ocultar4.Name = "Ocultar4";
            this.Ocultar4.Size = new System.Drawing.Size(20, 20);
            this.Ocultar4.TabStop = false;
            this.Ocultar4.Visible = false;
            this.Ocultar4.Click += new System.EventHandler(this.Ocultar4_Click);
            // 
            // del4
            // 
            this.del4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del4.Location = new System.Drawing.Point(281, 314);
            this.del4.Name = "del4";
            this.del4.Size = new System.Drawing.Size(20, 20);
            this.del4.TabStop = false;
            this.del4.Visible = false;
            this.del4.Click += new System.EventHandler(this.del4_Click);
            // 
            // tamaño5
            // 
            this.tamaño5.Enabled = false;
            this.tamaño5.Location = new System.Drawing.Point(6, 344);
            this.tamaño5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño5.Name = "tamaño5";
            this.tamaño5.Size = new System.Drawing.Size(50, 20);
            this.tamaño5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño5.Visible = false;
            this.tamaño5.ValueChanged += new System.EventHandler(this.tamaño5_ValueChanged);
            // 
            // figura5
            // 
            this.figura5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura5.Enabled = false;
            this.figura5.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura5.Location = new System.Drawing.Point(62, 344);
            this.figura5.Name = "figura5";
            this.figura5.Size = new System.Drawing.Size(100, 21);
            this.figura5.Visible = false;
            this.figura5.SelectedIndexChanged += new System.EventHandler(this.figura5_SelectedIndexChanged);
            // 
            // esfera5
            // 
            this.esfera5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera5.Location = new System.Drawing.Point(170, 344);
            this.esfera5.Name = "esfera5";
            this.esfera5.Size = new System.Drawing.Size(20, 20);
            this.esfera5.TabStop = false;
            this.esfera5.Visible = false;
            // 
            // cono5
            // 
            this.cono5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono5.Location = new System.Drawing.Point(170, 344);
            this.cono5.Name = "cono5";
            this.cono5.Size = new System.Drawing.Size(20, 20);
            this.cono5.TabStop = false;
            this.cono5.Visible = false;
            // 
            // cubo5
            // 
            this.cubo5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo5.Location = new System.Drawing.Point(170, 344);
            this.cubo5.Name = "cubo5";
            this.cubo5.Size = new System.Drawing.Size(20, 20);
            this.cubo5.TabStop = false;
            this.cubo5.Visible = false;
            // 
            // cilindro5
            // 
            this.cilindro5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro5.Location = new System.Drawing.Point(170, 344);
            this.cilindro5.Name = "cilindro5";
            this.cilindro5.Size = new System.Drawing.Size(20, 20);
            this.cilindro5.TabStop = false;
            this.cilindro5.Visible = false;
            // 
            // Ver5
            // 
            this.Ver5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver5.Location = new System.Drawing.Point(200, 344);
            this.Ver5.Name = "Ver5";
            this.Ver5.Size = new System.Drawing.Size(20, 20);
            this.Ver5.TabStop = false;
            this.Ver5.Visible = false;
            this.Ver5.Click += new System.EventHandler(this.Ver5_Click);
            // 
            // Ocultar5
            // 
            this.Ocultar5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar5.Location = new System.Drawing.Point(236, 344);
            this.Ocultar5.Name = "Ocultar5";
            this.Ocultar5.Size = new System.Drawing.Size(20, 20);
            this.Ocultar5.TabStop = false;
            this.Ocultar5.Visible = false;
            this.Ocultar5.Click += new System.EventHandler(this.Ocultar5_Click);
            // 
            // del5
            // 
            this.del5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del5.Location = new System.Drawing.Point(281, 344);
            this.del5.Name = "del5";
            this.del5.Size = new System.Drawing.Size(20, 20);
            this.del5.TabStop = false;
            this.del5.Visible = false;
            this.del5.Click += new System.EventHandler(this.del5_Click);
            // 
            // tamaño6
            // 
            this.tamaño6.Enabled = false;
            this.tamaño6.Location = new System.Drawing.Point(6, 374);
            this.tamaño6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño6.Name = "tamaño6";
            this.tamaño6.Size = new System.Drawing.Size(50, 20);
            this.tamaño6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño6.Visible = false;
            this.tamaño6.ValueChanged += new System.EventHandler(this.tamaño6_ValueChanged);
            // 
            // figura6
            // 
            this.figura6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura6.Enabled = false;
            this.figura6.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura6.Location = new System.Drawing.Point(62, 374);
            this.figura6.Name = "figura6";
            this.figura6.Size = new System.Drawing.Size(100, 21);
            this.figura6.Visible = false;
            this.figura6.SelectedIndexChanged += new System.EventHandler(this.figura6_SelectedIndexChanged);
            // 
            // esfera6
            // 
            this.esfera6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera6.Location = new System.Drawing.Point(170, 374);
            this.esfera6.Name = "esfera6";
            this.esfera6.Size = new System.Drawing.Size(20, 20);
            this.esfera6.TabStop = false;
            this.esfera6.Visible = false;
            // 
            // cono6
            // 
            this.cono6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono6.Location = new System.Drawing.Point(170, 374);
            this.cono6.Name = "cono6";
            this.cono6.Size = new System.Drawing.Size(20, 20);
            this.cono6.TabStop = false;
            this.cono6.Visible = false;
            // 
            // cubo6
            // 
            this.cubo6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo6.Location = new System.Drawing.Point(170, 374);
            this.cubo6.Name = "cubo6";
            this.cubo6.Size = new System.Drawing.Size(20, 20);
            this.cubo6.TabStop = false;
            this.cubo6.Visible = false;
            // 
            // cilindro6
            // 
            this.cilindro6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro6.Location = new System.Drawing.Point(170, 374);
            this.cilindro6.Name = "cilindro6";
            this.cilindro6.Size = new System.Drawing.Size(20, 20);
            this.cilindro6.TabStop = false;
            this.cilindro6.Visible = false;
            // 
            // Ver6
            // 
            this.Ver6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver6.Location = new System.Drawing.Point(200, 374);
            this.Ver6.Name = "Ver6";
            this.Ver6.Size = new System.Drawing.Size(20, 20);
            this.Ver6.TabStop = false;
            this.Ver6.Visible = false;
            this.Ver6.Click += new System.EventHandler(this.Ver6_Click);
            // 
            // Ocultar6
            // 
            this.Ocultar6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar6.Location = new System.Drawing.Point(236, 374);
            this.Ocultar6.Name = "Ocultar6";
            this.Ocultar6.Size = new System.Drawing.Size(20, 20);
            this.Ocultar6.TabStop = false;
            this.Ocultar6.Visible = false;
            this.Ocultar6.Click += new System.EventHandler(this.Ocultar6_Click);
            // 
            // del6
            // 
            this.del6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del6.Location = new System.Drawing.Point(281, 374);
            this.del6.Name = "del6";
            this.del6.Size = new System.Drawing.Size(20, 20);
            this.del6.TabStop = false;
            this.del6.Visible = false;
            this.del6.Click += new System.EventHandler(this.del6_Click);
            // 
            // tamaño7
            // 
            this.tamaño7.Enabled = false;
            this.tamaño7.Location = new System.Drawing.Point(6, 404);
            this.tamaño7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño7.Name = "tamaño7";
            this.tamaño7.Size = new System.Drawing.Size(50, 20);
            this.tamaño7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño7.Visible = false;
            this.tamaño7.ValueChanged += new System.EventHandler(this.tamaño7_ValueChanged);
            // 
            // figura7
            // 
            this.figura7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura7.Enabled = false;
            this.figura7.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura7.Location = new System.Drawing.Point(62, 404);
            this.figura7.Name = "figura7";
            this.figura7.Size = new System.Drawing.Size(100, 21);
            this.figura7.Visible = false;
            this.figura7.SelectedIndexChanged += new System.EventHandler(this.figura7_SelectedIndexChanged);
            // 
            // esfera7
            // 
            this.esfera7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera7.Location = new System.Drawing.Point(170, 404);
            this.esfera7.Name = "esfera7";
            this.esfera7.Size = new System.Drawing.Size(20, 20);
            this.esfera7.TabStop = false;
            this.esfera7.Visible = false;
            // 
            // cono7
            // 
            this.cono7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono7.Location = new System.Drawing.Point(170, 404);
            this.cono7.Name = "cono7";
            this.cono7.Size = new System.Drawing.Size(20, 20);
            this.cono7.TabStop = false;
            this.cono7.Visible = false;
            // 
            // cubo7
            // 
            this.cubo7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo7.Location = new System.Drawing.Point(170, 404);
            this.cubo7.Name = "cubo7";
            this.cubo7.Size = new System.Drawing.Size(20, 20);
            this.cubo7.TabStop = false;
            this.cubo7.Visible = false;
            // 
            // cilindro7
            // 
            this.cilindro7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro7.Location = new System.Drawing.Point(170, 404);
            this.cilindro7.Name = "cilindro7";
            this.cilindro7.Size = new System.Drawing.Size(20, 20);
            this.cilindro7.TabStop = false;
            this.cilindro7.Visible = false;
            // 
            // Ver7
            // 
            this.Ver7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver7.Location = new System.Drawing.Point(200, 404);
            this.Ver7.Name = "Ver7";
            this.Ver7.Size = new System.Drawing.Size(20, 20);
            this.Ver7.TabStop = false;
            this.Ver7.Visible = false;
            this.Ver7.Click += new System.EventHandler(this.Ver7_Click);
            // 
            // Ocultar7
            // 
            this.Ocultar7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar7.Location = new System.Drawing.Point(236, 404);
            this.Ocultar7.Name = "Ocultar7";
            this.Ocultar7.Size = new System.Drawing.Size(20, 20);
            this.Ocultar7.TabStop = false;
            this.Ocultar7.Visible = false;
            this.Ocultar7.Click += new System.EventHandler(this.Ocultar7_Click);
            // 
            // del7
            // 
            this.del7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del7.Location = new System.Drawing.Point(281, 404);
            this.del7.Name = "del7";
            this.del7.Size = new System.Drawing.Size(20, 20);
            this.del7.TabStop = false;
            this.del7.Visible = false;
            this.del7.Click += new System.EventHandler(this.del7_Click);
            // 
            // tamaño8
            // 
            this.tamaño8.Enabled = false;
            this.tamaño8.Location = new System.Drawing.Point(6, 434);
            this.tamaño8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño8.Name = "tamaño8";
            this.tamaño8.Size = new System.Drawing.Size(50, 20);
            this.tamaño8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño8.Visible = false;
            this.tamaño8.ValueChanged += new System.EventHandler(this.tamaño8_ValueChanged);
            // 
            // figura8
            // 
            this.figura8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura8.Enabled = false;
            this.figura8.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura8.Location = new System.Drawing.Point(62, 434);
            this.figura8.Name = "figura8";
            this.figura8.Size = new System.Drawing.Size(100, 21);
            this.figura8.Visible = false;
            this.figura8.SelectedIndexChanged += new System.EventHandler(this.figura8_SelectedIndexChanged);
            // 
            // esfera8
            // 
            this.esfera8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera8.Location = new System.Drawing.Point(170, 434);
            this.esfera8.Name = "esfera8";
            this.esfera8.Size = new System.Drawing.Size(20, 20);
            this.esfera8.TabStop = false;
            this.esfera8.Visible = false;
            // 
            // cono8
            // 
            this.cono8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono8.Location = new System.Drawing.Point(170, 434);
            this.cono8.Name = "cono8";
            this.cono8.Size = new System.Drawing.Size(20, 20);
            this.cono8.TabStop = false;
            this.cono8.Visible = false;
            // 
            // cubo8
            // 
            this.cubo8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo8.Location = new System.Drawing.Point(170, 434);
            this.cubo8.Name = "cubo8";
            this.cubo8.Size = new System.Drawing.Size(20, 20);
            this.cubo8.TabStop = false;
            this.cubo8.Visible = false;
            // 
            // cilindro8
            // 
            this.cilindro8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro8.Location = new System.Drawing.Point(170, 434);
            this.cilindro8.Name = "cilindro8";
            this.cilindro8.Size = new System.Drawing.Size(20, 20);
            this.cilindro8.TabStop = false;
            this.cilindro8.Visible = false;
            // 
            // Ver8
            // 
            this.Ver8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver8.Location = new System.Drawing.Point(200, 434);
            this.Ver8.Name = "Ver8";
            this.Ver8.Size = new System.Drawing.Size(20, 20);
            this.Ver8.TabStop = false;
            this.Ver8.Visible = false;
            this.Ver8.Click += new System.EventHandler(this.Ver8_Click);
            // 
            // Ocultar8
            // 
            this.Ocultar8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar8.Location = new System.Drawing.Point(236, 434);
            this.Ocultar8.Name = "Ocultar8";
            this.Ocultar8.Size = new System.Drawing.Size(20, 20);
            this.Ocultar8.TabStop = false;
            this.Ocultar8.Visible = false;
            this.Ocultar8.Click += new System.EventHandler(this.Ocultar8_Click);
            // 
            // del8
            // 
            this.del8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del8.Location = new System.Drawing.Point(281, 434);
            this.del8.Name = "del8";
            this.del8.Size = new System.Drawing.Size(20, 20);
            this.del8.TabStop = false;
            this.del8.Visible = false;
            this.del8.Click += new System.EventHandler(this.del8_Click);
            // 
            // tamaño9
            // 
            this.tamaño9.Enabled = false;
            this.tamaño9.Location = new System.Drawing.Point(6, 464);
            this.tamaño9.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño9.Name = "tamaño9";
            this.tamaño9.Size = new System.Drawing.Size(50, 20);
            this.tamaño9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño9.Visible = false;
            this.tamaño9.ValueChanged += new System.EventHandler(this.tamaño9_ValueChanged);
            // 
            // figura9
            // 
            this.figura9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.figura9.Enabled = false;
            this.figura9.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.figura9.Location = new System.Drawing.Point(62, 464);
            this.figura9.Name = "figura9";
            this.figura9.Size = new System.Drawing.Size(100, 21);
            this.figura9.Visible = false;
            this.figura9.SelectedIndexChanged += new System.EventHandler(this.figura9_SelectedIndexChanged);
            // 
            // esfera9
            // 
            this.esfera9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.esfera9.Location = new System.Drawing.Point(170, 464);
            this.esfera9.Name = "esfera9";
            this.esfera9.Size = new System.Drawing.Size(20, 20);
            this.esfera9.TabStop = false;
            this.esfera9.Visible = false;
            // 
            // cono9
            // 
            this.cono9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cono9.Location = new System.Drawing.Point(170, 464);
            this.cono9.Name = "cono9";
            this.cono9.Size = new System.Drawing.Size(20, 20);
            this.cono9.TabStop = false;
            this.cono9.Visible = false;
            // 
            // cubo9
            // 
            this.cubo9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cubo9.Location = new System.Drawing.Point(170, 464);
            this.cubo9.Name = "cubo9";
            this.cubo9.Size = new System.Drawing.Size(20, 20);
            this.cubo9.TabStop = false;
            this.cubo9.Visible = false;
            // 
            // cilindro9
            // 
            this.cilindro9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cilindro9.Location = new System.Drawing.Point(170, 464);
            this.cilindro9.Name = "cilindro9";
            this.cilindro9.Size = new System.Drawing.Size(20, 20);
            this.cilindro9.TabStop = false;
            this.cilindro9.Visible = false;
            // 
            // Ver9
            // 
            this.Ver9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ver9.Location = new System.Drawing.Point(200, 464);
            this.Ver9.Name = "Ver9";
            this.Ver9.Size = new System.Drawing.Size(20, 20);
            this.Ver9.TabStop = false;
            this.Ver9.Visible = false;
            this.Ver9.Click += new System.EventHandler(this.Ver9_Click);
            // 
            // Ocultar9
            // 
            this.Ocultar9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ocultar9.Location = new System.Drawing.Point(236, 464);
            this.Ocultar9.Name = "Ocultar9";
            this.Ocultar9.Size = new System.Drawing.Size(20, 20);
            this.Ocultar9.TabStop = false;
            this.Ocultar9.Visible = false;
            this.Ocultar9.Click += new System.EventHandler(this.Ocultar9_Click);
            // 
            // del9
            // 
            this.del9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.del9.Location = new System.Drawing.Point(281, 464);
            this.del9.Name = "del9";
            this.del9.Size = new System.Drawing.Size(20, 20);
            this.del9.TabStop = false;
            this.del9.Visible = false;
            this.del9.Click += new System.EventHandler(this.del9_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.sel_panel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(332, 614);
            this.tabPage2.Text = "Selección";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // sel_panel
            // 
            this.sel_panel.Controls.Add(this.label3);
            this.sel_panel.Controls.Add(this.Label_0);
            this.sel_panel.Controls.Add(this.label4);
            this.sel_panel.Controls.Add(this.Label_1);
            this.sel_panel.Controls.Add(this.label11);
            this.sel_panel.Controls.Add(this.Label_2);
            this.sel_panel.Controls.Add(this.label7);
            this.sel_panel.Controls.Add(this.Label_3);
            this.sel_panel.Controls.Add(this.label9);
            this.sel_panel.Controls.Add(this.Label_4);
            this.sel_panel.Controls.Add(this.label5);
            this.sel_panel.Controls.Add(this.Label_5);
            this.sel_panel.Controls.Add(this.label2);
            this.sel_panel.Controls.Add(this.label_nombre);
            this.sel_panel.Controls.Add(this.label6);
            this.sel_panel.Controls.Add(this.label_nombre_muestra);
            this.sel_panel.Controls.Add(this.label8);
            this.sel_panel.Controls.Add(this.tamaño_sel);
            this.sel_panel.Controls.Add(this.forma_sel);
            this.sel_panel.Controls.Add(this.sesfera);
            this.sel_panel.Controls.Add(this.scono);
            this.sel_panel.Controls.Add(this.scilindro);
            this.sel_panel.Controls.Add(this.label10);
            this.sel_panel.Controls.Add(this.scolor);
            this.sel_panel.Controls.Add(this.boton_edicion);
            this.sel_panel.Controls.Add(this.button2);
            this.sel_panel.Controls.Add(this.button3);
            this.sel_panel.Controls.Add(this.MensajeOutput);
            this.sel_panel.Location = new System.Drawing.Point(3, 3);
            this.sel_panel.Name = "sel_panel";
            this.sel_panel.Size = new System.Drawing.Size(286, 400);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Text = "MgCr2O4";
            // 
            // Label_0
            // 
            this.Label_0.Location = new System.Drawing.Point(100, 10);
            this.Label_0.Name = "Label_0";
            this.Label_0.Size = new System.Drawing.Size(180, 18);
            this.Label_0.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 32);
            this.label4.Name = "label4";
            this.label4.Text = "MgAl2O4";
            // 
            // Label_1
            // 
            this.Label_1.Location = new System.Drawing.Point(100, 32);
            this.Label_1.Name = "Label_1";
            this.Label_1.Size = new System.Drawing.Size(180, 18);
            this.Label_1.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 54);
            this.label11.Name = "label11";
            this.label11.Text = "MgFe2O4";
            // 
            // Label_2
            // 
            this.Label_2.Location = new System.Drawing.Point(100, 54);
            this.Label_2.Name = "Label_2";
            this.Label_2.Size = new System.Drawing.Size(180, 18);
            this.Label_2.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 76);
            this.label7.Name = "label7";
            this.label7.Text = "FeCr2O4";
            // 
            // Label_3
            // 
            this.Label_3.Location = new System.Drawing.Point(100, 76);
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new System.Drawing.Size(180, 18);
            this.Label_3.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 98);
            this.label9.Name = "label9";
            this.label9.Text = "FeAl2O4";
            // 
            // Label_4
            // 
            this.Label_4.Location = new System.Drawing.Point(100, 98);
            this.Label_4.Name = "Label_4";
            this.Label_4.Size = new System.Drawing.Size(180, 18);
            this.Label_4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 120);
            this.label5.Name = "label5";
            this.label5.Text = "Fe3O4";
            // 
            // Label_5
            // 
            this.Label_5.Location = new System.Drawing.Point(100, 120);
            this.Label_5.Name = "Label_5";
            this.Label_5.Size = new System.Drawing.Size(180, 18);
            this.Label_5.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 148);
            this.label2.Name = "label2";
            this.label2.Text = "Patrón:";
            // 
            // label_nombre
            // 
            this.label_nombre.Location = new System.Drawing.Point(100, 148);
            this.label_nombre.Name = "label_nombre";
            this.label_nombre.Size = new System.Drawing.Size(180, 18);
            this.label_nombre.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 170);
            this.label6.Name = "label6";
            this.label6.Text = "Muestra:";
            // 
            // label_nombre_muestra
            // 
            this.label_nombre_muestra.Location = new System.Drawing.Point(100, 170);
            this.label_nombre_muestra.Name = "label_nombre_muestra";
            this.label_nombre_muestra.Size = new System.Drawing.Size(180, 18);
            this.label_nombre_muestra.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 200);
            this.label8.Name = "label8";
            this.label8.Text = "Tamaño, forma:";
            // 
            // tamaño_sel
            // 
            this.tamaño_sel.Location = new System.Drawing.Point(100, 198);
            this.tamaño_sel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño_sel.Name = "tamaño_sel";
            this.tamaño_sel.Size = new System.Drawing.Size(50, 20);
            this.tamaño_sel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tamaño_sel.ValueChanged += new System.EventHandler(this.tamaño_sel_ValueChanged);
            // 
            // forma_sel
            // 
            this.forma_sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.forma_sel.Items.AddRange(new object[] {
            "Sphere",
            "Cone",
            "Cylinder"});
            this.forma_sel.Location = new System.Drawing.Point(156, 198);
            this.forma_sel.Name = "forma_sel";
            this.forma_sel.Size = new System.Drawing.Size(90, 21);
            this.forma_sel.SelectedIndexChanged += new System.EventHandler(this.forma_sel_SelectedIndexChanged);
            // 
            // sesfera
            // 
            this.sesfera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sesfera.Location = new System.Drawing.Point(254, 198);
            this.sesfera.Name = "sesfera";
            this.sesfera.Size = new System.Drawing.Size(20, 20);
            this.sesfera.TabStop = false;
            this.sesfera.Visible = false;
            // 
            // scono
            // 
            this.scono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scono.Location = new System.Drawing.Point(254, 198);
            this.scono.Name = "scono";
            this.scono.Size = new System.Drawing.Size(20, 20);
            this.scono.TabStop = false;
            this.scono.Visible = false;
            // 
            // scilindro
            // 
            this.scilindro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scilindro.Location = new System.Drawing.Point(254, 198);
            this.scilindro.Name = "scilindro";
            this.scilindro.Size = new System.Drawing.Size(20, 20);
            this.scilindro.TabStop = false;
            this.scilindro.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 232);
            this.label10.Name = "label10";
            this.label10.Text = "Color:";
            // 
            // scolor
            // 
            this.scolor.Location = new System.Drawing.Point(100, 229);
            this.scolor.Name = "scolor";
            this.scolor.ReadOnly = true;
            this.scolor.Size = new System.Drawing.Size(50, 20);
            this.scolor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.scolor_MouseClick);
            this.scolor.TextChanged += new System.EventHandler(this.scolor_TextChanged);
            // 
            // boton_edicion
            // 
            this.boton_edicion.Location = new System.Drawing.Point(6, 266);
            this.boton_edicion.Name = "boton_edicion";
            this.boton_edicion.Size = new System.Drawing.Size(78, 23);
            this.boton_edicion.Text = "Edit";
            this.boton_edicion.UseVisualStyleBackColor = true;
            this.boton_edicion.Click += new System.EventHandler(this.boton_edicion_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(90, 266);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 23);
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(174, 266);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 23);
            this.button3.Text = "Confirm";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // MensajeOutput
            // 
            this.MensajeOutput.AutoSize = true;
            this.MensajeOutput.Location = new System.Drawing.Point(6, 300);
            this.MensajeOutput.Name = "MensajeOutput";
            this.MensajeOutput.Text = "Edition Disabled";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ListaModificados);
            this.tabPage3.Controls.Add(this.button7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(332, 614);
            this.tabPage3.Text = "Modificados";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ListaModificados
            // 
            this.ListaModificados.CheckOnClick = true;
            this.ListaModificados.Location = new System.Drawing.Point(6, 6);
            this.ListaModificados.Name = "ListaModificados";
            this.ListaModificados.Size = new System.Drawing.Size(278, 364);
            this.ListaModificados.SelectedIndexChanged += new System.EventHandler(this.ListaModificados_SelectedIndexChanged);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(6, 376);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.Text = "Undo";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ZoomInP2D);
            this.tabPage4.Controls.Add(this.ZoomOutP2D);
            this.tabPage4.Controls.Add(this.left_p2d);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Controls.Add(this.button6);
            this.tabPage4.Controls.Add(this.Panel_Proyeccion2d);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(332, 614);
            this.tabPage4.Text = "Proyección 2D";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ZoomInP2D
            // 
            this.ZoomInP2D.Location = new System.Drawing.Point(6, 6);
            this.ZoomInP2D.Name = "ZoomInP2D";
            this.ZoomInP2D.Size = new System.Drawing.Size(44, 26);
            this.ZoomInP2D.Text = "+";
            this.ZoomInP2D.UseVisualStyleBackColor = true;
            this.ZoomInP2D.Click += new System.EventHandler(this.ZoomInP2D_Click);
            // 
            // ZoomOutP2D
            // 
            this.ZoomOutP2D.Location = new System.Drawing.Point(52, 6);
            this.ZoomOutP2D.Name = "ZoomOutP2D";
            this.ZoomOutP2D.Size = new System.Drawing.Size(44, 26);
            this.ZoomOutP2D.Text = "-";
            this.ZoomOutP2D.UseVisualStyleBackColor = true;
            this.ZoomOutP2D.Click += new System.EventHandler(this.ZoomOutP2D_Click);
            // 
            // left_p2d
            // 
            this.left_p2d.Location = new System.Drawing.Point(98, 6);
            this.left_p2d.Name = "left_p2d";
            this.left_p2d.Size = new System.Drawing.Size(44, 26);
            this.left_p2d.Text = "Left";
            this.left_p2d.UseVisualStyleBackColor = true;
            this.left_p2d.Click += new System.EventHandler(this.left_p2d_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(144, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(44, 26);
            this.button4.Text = "Right";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(190, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(44, 26);
            this.button5.Text = "Up";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(236, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(44, 26);
            this.button6.Text = "Down";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Panel_Proyeccion2d
            // 
            this.Panel_Proyeccion2d.Location = new System.Drawing.Point(6, 38);
            this.Panel_Proyeccion2d.Name = "Panel_Proyeccion2d";
            this.Panel_Proyeccion2d.Size = new System.Drawing.Size(280, 524);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1100, 0);
            this.panel3.Visible = false;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 49);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1100, 0);
            this.toolStripContainer1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.TopToolStripPanel);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Prisma";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tamaño0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tamaño_sel)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.sel_panel.ResumeLayout(false);
            this.sel_panel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.TopToolStripPanel.ResumeLayout(false);
            this.TopToolStripPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
