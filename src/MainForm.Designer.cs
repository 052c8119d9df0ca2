namespace MainProject
{
	partial class MainForm
	{
		private System.Windows.Forms.TabControl Tabs;
		private System.Windows.Forms.TabPage tabUtenti;
		private System.Windows.Forms.TabPage tabDocumenti;
		private Controls.ListViewEx lvUtenti;
		private Controls.TextBoxEx txtProv;
		private Controls.TextBoxEx txtCivico;
		private Controls.TextBoxEx txtCitta;
		private System.Windows.Forms.Label label4;
		private Controls.TextBoxEx txtCap;
		private System.Windows.Forms.Label label5;
		private Controls.TextBoxEx txtVia;
		private System.Windows.Forms.Label label6;
		private Controls.TextBoxEx txtCF;
		private System.Windows.Forms.Label label3;
		private Controls.TextBoxEx txtNome;
		private System.Windows.Forms.Label label2;
		private Controls.TextBoxEx txtCognome;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnNuovoUtente;
		private Controls.TextBoxEx txtCellulare2;
		private System.Windows.Forms.Label label12;
		private Controls.TextBoxEx txtEmail;
		private System.Windows.Forms.Label label11;
		private Controls.TextBoxEx txtCellulare1;
		private System.Windows.Forms.Label label10;
		private Controls.TextBoxEx txtTelefono;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnEliminaUtente;
		private System.Windows.Forms.Button btnSalvaUtente;
		private Controls.ListViewEx lvDocumenti;
		private System.Windows.Forms.TabPage tabAbbonamenti;
		private Controls.ListViewEx lvAbbo;
		private System.Windows.Forms.Button btnEliminaDocumento;
		private System.Windows.Forms.Button btnNuovoDocumento;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.DateTimePicker dtDocAl;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.DateTimePicker dtDocDal;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label18;
		private Controls.TextBoxEx txtDocCosto;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboAbboDesc;
		private System.Windows.Forms.Button btnNuovoAbbonamento;
		private System.Windows.Forms.ComboBox cboAbboPagamento;
		private System.Windows.Forms.Label label24;
		private Controls.TextBoxEx txtAbboCosto;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox cboDocPagamenti;
		private System.Windows.Forms.Label label25;
		private Controls.TextBoxEx txtAbboNote;
		private System.Windows.Forms.ComboBox cboDocTipo;
		private Controls.TextBoxEx txtDocNote;
		private Controls.TextBoxEx txtAttr08;
		private System.Windows.Forms.Label lblAttr08;
		private Controls.TextBoxEx txtAttr07;
		private System.Windows.Forms.Label lblAttr07;
		private Controls.TextBoxEx txtAttr06;
		private System.Windows.Forms.Label lblAttr06;
		private Controls.TextBoxEx txtAttr05;
		private System.Windows.Forms.Label lblAttr05;
		private Controls.TextBoxEx txtAttr04;
		private System.Windows.Forms.Label lblAttr04;
		private Controls.TextBoxEx txtAttr03;
		private System.Windows.Forms.Label lblAttr03;
		private Controls.TextBoxEx txtAttr02;
		private System.Windows.Forms.Label lblAttr02;
		private Controls.TextBoxEx txtAttr01;
		private System.Windows.Forms.Label lblAttr01;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.DateTimePicker dtAbboAl;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.DateTimePicker dtAbboDal;
		private System.Windows.Forms.DateTimePicker dtDataNascita;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnEliminaAbbonamento;
		private System.Windows.Forms.ComboBox cboGenere;
		private System.Windows.Forms.Button btnCercaUtenti;
		private Controls.TextBoxEx txtCerca;
		private System.Windows.Forms.StatusStrip StatusSite;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		private System.Windows.Forms.ToolStripProgressBar StatusProgress;
		private System.Windows.Forms.PictureBox UteFoto;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{ 
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.Tabs = new System.Windows.Forms.TabControl();
			this.tabUtenti = new System.Windows.Forms.TabPage();
			this.UteFoto = new System.Windows.Forms.PictureBox();
			this.cboGenere = new System.Windows.Forms.ComboBox();
			this.btnCercaUtenti = new System.Windows.Forms.Button();
			this.txtCerca = new MainProject.Controls.TextBoxEx();
			this.dtDataNascita = new System.Windows.Forms.DateTimePicker();
			this.label26 = new System.Windows.Forms.Label();
			this.txtAttr08 = new MainProject.Controls.TextBoxEx();
			this.lblAttr08 = new System.Windows.Forms.Label();
			this.txtAttr07 = new MainProject.Controls.TextBoxEx();
			this.lblAttr07 = new System.Windows.Forms.Label();
			this.txtAttr06 = new MainProject.Controls.TextBoxEx();
			this.lblAttr06 = new System.Windows.Forms.Label();
			this.txtAttr05 = new MainProject.Controls.TextBoxEx();
			this.lblAttr05 = new System.Windows.Forms.Label();
			this.txtAttr04 = new MainProject.Controls.TextBoxEx();
			this.lblAttr04 = new System.Windows.Forms.Label();
			this.txtAttr03 = new MainProject.Controls.TextBoxEx();
			this.lblAttr03 = new System.Windows.Forms.Label();
			this.txtAttr02 = new MainProject.Controls.TextBoxEx();
			this.lblAttr02 = new System.Windows.Forms.Label();
			this.txtAttr01 = new MainProject.Controls.TextBoxEx();
			this.lblAttr01 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.btnSalvaUtente = new System.Windows.Forms.Button();
			this.btnEliminaUtente = new System.Windows.Forms.Button();
			this.txtCellulare2 = new MainProject.Controls.TextBoxEx();
			this.label12 = new System.Windows.Forms.Label();
			this.txtEmail = new MainProject.Controls.TextBoxEx();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCellulare1 = new MainProject.Controls.TextBoxEx();
			this.label10 = new System.Windows.Forms.Label();
			this.txtTelefono = new MainProject.Controls.TextBoxEx();
			this.label9 = new System.Windows.Forms.Label();
			this.btnNuovoUtente = new System.Windows.Forms.Button();
			this.txtProv = new MainProject.Controls.TextBoxEx();
			this.txtCivico = new MainProject.Controls.TextBoxEx();
			this.txtCitta = new MainProject.Controls.TextBoxEx();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCap = new MainProject.Controls.TextBoxEx();
			this.label5 = new System.Windows.Forms.Label();
			this.txtVia = new MainProject.Controls.TextBoxEx();
			this.label6 = new System.Windows.Forms.Label();
			this.txtCF = new MainProject.Controls.TextBoxEx();
			this.label3 = new System.Windows.Forms.Label();
			this.txtNome = new MainProject.Controls.TextBoxEx();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCognome = new MainProject.Controls.TextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.lvUtenti = new MainProject.Controls.ListViewEx();
			this.tabDocumenti = new System.Windows.Forms.TabPage();
			this.cboDocTipo = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtDocNote = new MainProject.Controls.TextBoxEx();
			this.label15 = new System.Windows.Forms.Label();
			this.cboDocPagamenti = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtDocCosto = new MainProject.Controls.TextBoxEx();
			this.label21 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.dtDocAl = new System.Windows.Forms.DateTimePicker();
			this.label16 = new System.Windows.Forms.Label();
			this.dtDocDal = new System.Windows.Forms.DateTimePicker();
			this.btnEliminaDocumento = new System.Windows.Forms.Button();
			this.btnNuovoDocumento = new System.Windows.Forms.Button();
			this.lvDocumenti = new MainProject.Controls.ListViewEx();
			this.tabAbbonamenti = new System.Windows.Forms.TabPage();
			this.btnEliminaAbbonamento = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.dtAbboAl = new System.Windows.Forms.DateTimePicker();
			this.label20 = new System.Windows.Forms.Label();
			this.dtAbboDal = new System.Windows.Forms.DateTimePicker();
			this.label23 = new System.Windows.Forms.Label();
			this.txtAbboNote = new MainProject.Controls.TextBoxEx();
			this.cboAbboPagamento = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtAbboCosto = new MainProject.Controls.TextBoxEx();
			this.label14 = new System.Windows.Forms.Label();
			this.cboAbboDesc = new System.Windows.Forms.ComboBox();
			this.btnNuovoAbbonamento = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.lvAbbo = new MainProject.Controls.ListViewEx();
			this.StatusSite = new System.Windows.Forms.StatusStrip();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.Tabs.SuspendLayout();
			this.tabUtenti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UteFoto)).BeginInit();
			this.tabDocumenti.SuspendLayout();
			this.tabAbbonamenti.SuspendLayout();
			this.StatusSite.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tabs
			// 
			this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Tabs.Controls.Add(this.tabUtenti);
			this.Tabs.Controls.Add(this.tabDocumenti);
			this.Tabs.Controls.Add(this.tabAbbonamenti);
			this.Tabs.Location = new System.Drawing.Point(12, 12);
			this.Tabs.Name = "Tabs";
			this.Tabs.SelectedIndex = 0;
			this.Tabs.Size = new System.Drawing.Size(1183, 627);
			this.Tabs.TabIndex = 0;
			this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged);
			// 
			// tabUtenti
			// 
			this.tabUtenti.Controls.Add(this.UteFoto);
			this.tabUtenti.Controls.Add(this.cboGenere);
			this.tabUtenti.Controls.Add(this.btnCercaUtenti);
			this.tabUtenti.Controls.Add(this.txtCerca);
			this.tabUtenti.Controls.Add(this.dtDataNascita);
			this.tabUtenti.Controls.Add(this.label26);
			this.tabUtenti.Controls.Add(this.txtAttr08);
			this.tabUtenti.Controls.Add(this.lblAttr08);
			this.tabUtenti.Controls.Add(this.txtAttr07);
			this.tabUtenti.Controls.Add(this.lblAttr07);
			this.tabUtenti.Controls.Add(this.txtAttr06);
			this.tabUtenti.Controls.Add(this.lblAttr06);
			this.tabUtenti.Controls.Add(this.txtAttr05);
			this.tabUtenti.Controls.Add(this.lblAttr05);
			this.tabUtenti.Controls.Add(this.txtAttr04);
			this.tabUtenti.Controls.Add(this.lblAttr04);
			this.tabUtenti.Controls.Add(this.txtAttr03);
			this.tabUtenti.Controls.Add(this.lblAttr03);
			this.tabUtenti.Controls.Add(this.txtAttr02);
			this.tabUtenti.Controls.Add(this.lblAttr02);
			this.tabUtenti.Controls.Add(this.txtAttr01);
			this.tabUtenti.Controls.Add(this.lblAttr01);
			this.tabUtenti.Controls.Add(this.label8);
			this.tabUtenti.Controls.Add(this.label7);
			this.tabUtenti.Controls.Add(this.btnSalvaUtente);
			this.tabUtenti.Controls.Add(this.btnEliminaUtente);
			this.tabUtenti.Controls.Add(this.txtCellulare2);
			this.tabUtenti.Controls.Add(this.label12);
			this.tabUtenti.Controls.Add(this.txtEmail);
			this.tabUtenti.Controls.Add(this.label11);
			this.tabUtenti.Controls.Add(this.txtCellulare1);
			this.tabUtenti.Controls.Add(this.label10);
			this.tabUtenti.Controls.Add(this.txtTelefono);
			this.tabUtenti.Controls.Add(this.label9);
			this.tabUtenti.Controls.Add(this.btnNuovoUtente);
			this.tabUtenti.Controls.Add(this.txtProv);
			this.tabUtenti.Controls.Add(this.txtCivico);
			this.tabUtenti.Controls.Add(this.txtCitta);
			this.tabUtenti.Controls.Add(this.label4);
			this.tabUtenti.Controls.Add(this.txtCap);
			this.tabUtenti.Controls.Add(this.label5);
			this.tabUtenti.Controls.Add(this.txtVia);
			this.tabUtenti.Controls.Add(this.label6);
			this.tabUtenti.Controls.Add(this.txtCF);
			this.tabUtenti.Controls.Add(this.label3);
			this.tabUtenti.Controls.Add(this.txtNome);
			this.tabUtenti.Controls.Add(this.label2);
			this.tabUtenti.Controls.Add(this.txtCognome);
			this.tabUtenti.Controls.Add(this.label1);
			this.tabUtenti.Controls.Add(this.lvUtenti);
			this.tabUtenti.Location = new System.Drawing.Point(4, 28);
			this.tabUtenti.Name = "tabUtenti";
			this.tabUtenti.Padding = new System.Windows.Forms.Padding(3);
			this.tabUtenti.Size = new System.Drawing.Size(1175, 595);
			this.tabUtenti.TabIndex = 0;
			this.tabUtenti.Text = "  Utenti  ";
			this.tabUtenti.UseVisualStyleBackColor = true;
			// 
			// UteFoto
			// 
			this.UteFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.UteFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UteFoto.Location = new System.Drawing.Point(917, 360);
			this.UteFoto.Name = "UteFoto";
			this.UteFoto.Size = new System.Drawing.Size(225, 225);
			this.UteFoto.TabIndex = 51;
			this.UteFoto.TabStop = false;
			this.UteFoto.DoubleClick += new System.EventHandler(this.UteFotoDoubleClick);
			// 
			// cboGenere
			// 
			this.cboGenere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGenere.FormattingEnabled = true;
			this.cboGenere.Items.AddRange(new object[] {
            "M",
            "F"});
			this.cboGenere.Location = new System.Drawing.Point(597, 357);
			this.cboGenere.Name = "cboGenere";
			this.cboGenere.Size = new System.Drawing.Size(42, 27);
			this.cboGenere.TabIndex = 50;
			// 
			// btnCercaUtenti
			// 
			this.btnCercaUtenti.Location = new System.Drawing.Point(645, 292);
			this.btnCercaUtenti.Name = "btnCercaUtenti";
			this.btnCercaUtenti.Size = new System.Drawing.Size(80, 31);
			this.btnCercaUtenti.TabIndex = 49;
			this.btnCercaUtenti.Text = "Cerca";
			this.btnCercaUtenti.UseVisualStyleBackColor = true;
			this.btnCercaUtenti.Click += new System.EventHandler(this.BtnCercaUtentiClick);
			// 
			// txtCerca
			// 
			this.txtCerca.BackColor = System.Drawing.Color.White;
			this.txtCerca.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCerca.Location = new System.Drawing.Point(479, 295);
			this.txtCerca.Name = "txtCerca";
			this.txtCerca.NumberFormat = "0.000";
			this.txtCerca.Size = new System.Drawing.Size(160, 27);
			this.txtCerca.TabIndex = 48;
			// 
			// dtDataNascita
			// 
			this.dtDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDataNascita.Location = new System.Drawing.Point(748, 360);
			this.dtDataNascita.Name = "dtDataNascita";
			this.dtDataNascita.ShowCheckBox = true;
			this.dtDataNascita.Size = new System.Drawing.Size(132, 27);
			this.dtDataNascita.TabIndex = 47;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(662, 363);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(80, 24);
			this.label26.TabIndex = 46;
			this.label26.Text = "Nascita";
			// 
			// txtAttr08
			// 
			this.txtAttr08.BackColor = System.Drawing.Color.White;
			this.txtAttr08.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr08.Location = new System.Drawing.Point(748, 558);
			this.txtAttr08.Name = "txtAttr08";
			this.txtAttr08.NumberFormat = "0.000";
			this.txtAttr08.Size = new System.Drawing.Size(99, 27);
			this.txtAttr08.TabIndex = 44;
			// 
			// lblAttr08
			// 
			this.lblAttr08.Location = new System.Drawing.Point(662, 561);
			this.lblAttr08.Name = "lblAttr08";
			this.lblAttr08.Size = new System.Drawing.Size(80, 24);
			this.lblAttr08.TabIndex = 45;
			this.lblAttr08.Text = "Attr. 8";
			this.lblAttr08.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr07
			// 
			this.txtAttr07.BackColor = System.Drawing.Color.White;
			this.txtAttr07.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr07.Location = new System.Drawing.Point(540, 558);
			this.txtAttr07.Name = "txtAttr07";
			this.txtAttr07.NumberFormat = "0.000";
			this.txtAttr07.Size = new System.Drawing.Size(99, 27);
			this.txtAttr07.TabIndex = 42;
			// 
			// lblAttr07
			// 
			this.lblAttr07.Location = new System.Drawing.Point(454, 561);
			this.lblAttr07.Name = "lblAttr07";
			this.lblAttr07.Size = new System.Drawing.Size(80, 24);
			this.lblAttr07.TabIndex = 43;
			this.lblAttr07.Text = "Attr. 7";
			this.lblAttr07.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr06
			// 
			this.txtAttr06.BackColor = System.Drawing.Color.White;
			this.txtAttr06.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr06.Location = new System.Drawing.Point(326, 558);
			this.txtAttr06.Name = "txtAttr06";
			this.txtAttr06.NumberFormat = "0.000";
			this.txtAttr06.Size = new System.Drawing.Size(99, 27);
			this.txtAttr06.TabIndex = 40;
			// 
			// lblAttr06
			// 
			this.lblAttr06.Location = new System.Drawing.Point(240, 561);
			this.lblAttr06.Name = "lblAttr06";
			this.lblAttr06.Size = new System.Drawing.Size(80, 24);
			this.lblAttr06.TabIndex = 41;
			this.lblAttr06.Text = "Attr. 6";
			this.lblAttr06.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr05
			// 
			this.txtAttr05.BackColor = System.Drawing.Color.White;
			this.txtAttr05.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr05.Location = new System.Drawing.Point(108, 558);
			this.txtAttr05.Name = "txtAttr05";
			this.txtAttr05.NumberFormat = "0.000";
			this.txtAttr05.Size = new System.Drawing.Size(99, 27);
			this.txtAttr05.TabIndex = 38;
			// 
			// lblAttr05
			// 
			this.lblAttr05.Location = new System.Drawing.Point(6, 561);
			this.lblAttr05.Name = "lblAttr05";
			this.lblAttr05.Size = new System.Drawing.Size(80, 24);
			this.lblAttr05.TabIndex = 39;
			this.lblAttr05.Text = "Attr. 5";
			this.lblAttr05.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr04
			// 
			this.txtAttr04.BackColor = System.Drawing.Color.White;
			this.txtAttr04.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr04.Location = new System.Drawing.Point(748, 525);
			this.txtAttr04.Name = "txtAttr04";
			this.txtAttr04.NumberFormat = "0.000";
			this.txtAttr04.Size = new System.Drawing.Size(99, 27);
			this.txtAttr04.TabIndex = 36;
			// 
			// lblAttr04
			// 
			this.lblAttr04.Location = new System.Drawing.Point(662, 528);
			this.lblAttr04.Name = "lblAttr04";
			this.lblAttr04.Size = new System.Drawing.Size(80, 24);
			this.lblAttr04.TabIndex = 37;
			this.lblAttr04.Text = "Attr. 4";
			this.lblAttr04.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr03
			// 
			this.txtAttr03.BackColor = System.Drawing.Color.White;
			this.txtAttr03.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr03.Location = new System.Drawing.Point(540, 525);
			this.txtAttr03.Name = "txtAttr03";
			this.txtAttr03.NumberFormat = "0.000";
			this.txtAttr03.Size = new System.Drawing.Size(99, 27);
			this.txtAttr03.TabIndex = 34;
			// 
			// lblAttr03
			// 
			this.lblAttr03.Location = new System.Drawing.Point(454, 528);
			this.lblAttr03.Name = "lblAttr03";
			this.lblAttr03.Size = new System.Drawing.Size(80, 24);
			this.lblAttr03.TabIndex = 35;
			this.lblAttr03.Text = "Attr. 3";
			this.lblAttr03.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr02
			// 
			this.txtAttr02.BackColor = System.Drawing.Color.White;
			this.txtAttr02.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr02.Location = new System.Drawing.Point(326, 525);
			this.txtAttr02.Name = "txtAttr02";
			this.txtAttr02.NumberFormat = "0.000";
			this.txtAttr02.Size = new System.Drawing.Size(99, 27);
			this.txtAttr02.TabIndex = 32;
			// 
			// lblAttr02
			// 
			this.lblAttr02.Location = new System.Drawing.Point(240, 528);
			this.lblAttr02.Name = "lblAttr02";
			this.lblAttr02.Size = new System.Drawing.Size(80, 24);
			this.lblAttr02.TabIndex = 33;
			this.lblAttr02.Text = "Attr. 2";
			this.lblAttr02.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// txtAttr01
			// 
			this.txtAttr01.BackColor = System.Drawing.Color.White;
			this.txtAttr01.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAttr01.Location = new System.Drawing.Point(108, 525);
			this.txtAttr01.Name = "txtAttr01";
			this.txtAttr01.NumberFormat = "0.000";
			this.txtAttr01.Size = new System.Drawing.Size(99, 27);
			this.txtAttr01.TabIndex = 30;
			// 
			// lblAttr01
			// 
			this.lblAttr01.Location = new System.Drawing.Point(6, 528);
			this.lblAttr01.Name = "lblAttr01";
			this.lblAttr01.Size = new System.Drawing.Size(80, 24);
			this.lblAttr01.TabIndex = 31;
			this.lblAttr01.Text = "Attr. 1";
			this.lblAttr01.DoubleClick += new System.EventHandler(this.LblAttrDoubleClick);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(662, 429);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(15, 19);
			this.label8.TabIndex = 29;
			this.label8.Text = ")";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(597, 429);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(15, 19);
			this.label7.TabIndex = 28;
			this.label7.Text = "(";
			// 
			// btnSalvaUtente
			// 
			this.btnSalvaUtente.Location = new System.Drawing.Point(799, 417);
			this.btnSalvaUtente.Name = "btnSalvaUtente";
			this.btnSalvaUtente.Size = new System.Drawing.Size(80, 31);
			this.btnSalvaUtente.TabIndex = 15;
			this.btnSalvaUtente.Text = "Salva";
			this.btnSalvaUtente.UseVisualStyleBackColor = true;
			this.btnSalvaUtente.Click += new System.EventHandler(this.btnSalvaUtente_Click);
			// 
			// btnEliminaUtente
			// 
			this.btnEliminaUtente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminaUtente.Location = new System.Drawing.Point(1089, 292);
			this.btnEliminaUtente.Name = "btnEliminaUtente";
			this.btnEliminaUtente.Size = new System.Drawing.Size(80, 31);
			this.btnEliminaUtente.TabIndex = 2;
			this.btnEliminaUtente.Text = "Elimina";
			this.btnEliminaUtente.UseVisualStyleBackColor = true;
			this.btnEliminaUtente.Click += new System.EventHandler(this.btnEliminaUtente_Click);
			// 
			// txtCellulare2
			// 
			this.txtCellulare2.BackColor = System.Drawing.Color.White;
			this.txtCellulare2.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCellulare2.Location = new System.Drawing.Point(429, 492);
			this.txtCellulare2.Name = "txtCellulare2";
			this.txtCellulare2.NumberFormat = "0.000";
			this.txtCellulare2.Size = new System.Drawing.Size(160, 27);
			this.txtCellulare2.TabIndex = 14;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(327, 495);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(96, 24);
			this.label12.TabIndex = 26;
			this.label12.Text = "Cellulare 2";
			// 
			// txtEmail
			// 
			this.txtEmail.BackColor = System.Drawing.Color.White;
			this.txtEmail.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtEmail.Location = new System.Drawing.Point(108, 492);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.NumberFormat = "0.000";
			this.txtEmail.Size = new System.Drawing.Size(160, 27);
			this.txtEmail.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(6, 495);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(96, 24);
			this.label11.TabIndex = 24;
			this.label11.Text = "Email";
			// 
			// txtCellulare1
			// 
			this.txtCellulare1.BackColor = System.Drawing.Color.White;
			this.txtCellulare1.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCellulare1.Location = new System.Drawing.Point(429, 459);
			this.txtCellulare1.Name = "txtCellulare1";
			this.txtCellulare1.NumberFormat = "0.000";
			this.txtCellulare1.Size = new System.Drawing.Size(160, 27);
			this.txtCellulare1.TabIndex = 12;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(327, 462);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 24);
			this.label10.TabIndex = 22;
			this.label10.Text = "Cellulare";
			// 
			// txtTelefono
			// 
			this.txtTelefono.BackColor = System.Drawing.Color.White;
			this.txtTelefono.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtTelefono.Location = new System.Drawing.Point(108, 459);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.NumberFormat = "0.000";
			this.txtTelefono.Size = new System.Drawing.Size(160, 27);
			this.txtTelefono.TabIndex = 11;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(6, 462);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 24);
			this.label9.TabIndex = 20;
			this.label9.Text = "Telefono";
			// 
			// btnNuovoUtente
			// 
			this.btnNuovoUtente.Location = new System.Drawing.Point(6, 292);
			this.btnNuovoUtente.Name = "btnNuovoUtente";
			this.btnNuovoUtente.Size = new System.Drawing.Size(80, 31);
			this.btnNuovoUtente.TabIndex = 1;
			this.btnNuovoUtente.Text = "Nuovo";
			this.btnNuovoUtente.UseVisualStyleBackColor = true;
			this.btnNuovoUtente.Click += new System.EventHandler(this.btnNuovoUtente_Click);
			// 
			// txtProv
			// 
			this.txtProv.BackColor = System.Drawing.Color.White;
			this.txtProv.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtProv.Location = new System.Drawing.Point(615, 426);
			this.txtProv.Name = "txtProv";
			this.txtProv.NumberFormat = "0.000";
			this.txtProv.Size = new System.Drawing.Size(43, 27);
			this.txtProv.TabIndex = 10;
			// 
			// txtCivico
			// 
			this.txtCivico.BackColor = System.Drawing.Color.White;
			this.txtCivico.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCivico.Location = new System.Drawing.Point(274, 393);
			this.txtCivico.Name = "txtCivico";
			this.txtCivico.NumberFormat = "0.000";
			this.txtCivico.Size = new System.Drawing.Size(46, 27);
			this.txtCivico.TabIndex = 6;
			// 
			// txtCitta
			// 
			this.txtCitta.BackColor = System.Drawing.Color.White;
			this.txtCitta.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCitta.Location = new System.Drawing.Point(429, 426);
			this.txtCitta.Name = "txtCitta";
			this.txtCitta.NumberFormat = "0.000";
			this.txtCitta.Size = new System.Drawing.Size(160, 27);
			this.txtCitta.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(327, 425);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 24);
			this.label4.TabIndex = 11;
			this.label4.Text = "Città";
			// 
			// txtCap
			// 
			this.txtCap.BackColor = System.Drawing.Color.White;
			this.txtCap.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCap.Location = new System.Drawing.Point(429, 393);
			this.txtCap.Name = "txtCap";
			this.txtCap.NumberFormat = "0.000";
			this.txtCap.Size = new System.Drawing.Size(54, 27);
			this.txtCap.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(327, 392);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 24);
			this.label5.TabIndex = 9;
			this.label5.Text = "CAP";
			// 
			// txtVia
			// 
			this.txtVia.BackColor = System.Drawing.Color.White;
			this.txtVia.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtVia.Location = new System.Drawing.Point(108, 393);
			this.txtVia.Name = "txtVia";
			this.txtVia.NumberFormat = "0.000";
			this.txtVia.Size = new System.Drawing.Size(160, 27);
			this.txtVia.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(6, 396);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(96, 24);
			this.label6.TabIndex = 7;
			this.label6.Text = "Via";
			// 
			// txtCF
			// 
			this.txtCF.BackColor = System.Drawing.Color.White;
			this.txtCF.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCF.Location = new System.Drawing.Point(108, 426);
			this.txtCF.Name = "txtCF";
			this.txtCF.NumberFormat = "0.000";
			this.txtCF.Size = new System.Drawing.Size(160, 27);
			this.txtCF.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(6, 429);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 24);
			this.label3.TabIndex = 5;
			this.label3.Text = "Cod. fiscale";
			// 
			// txtNome
			// 
			this.txtNome.BackColor = System.Drawing.Color.White;
			this.txtNome.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtNome.Location = new System.Drawing.Point(429, 360);
			this.txtNome.Name = "txtNome";
			this.txtNome.NumberFormat = "0.000";
			this.txtNome.Size = new System.Drawing.Size(160, 27);
			this.txtNome.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(327, 359);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 24);
			this.label2.TabIndex = 3;
			this.label2.Text = "Nome";
			// 
			// txtCognome
			// 
			this.txtCognome.BackColor = System.Drawing.Color.White;
			this.txtCognome.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCognome.Location = new System.Drawing.Point(108, 360);
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.NumberFormat = "0.000";
			this.txtCognome.Size = new System.Drawing.Size(160, 27);
			this.txtCognome.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 363);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 24);
			this.label1.TabIndex = 1;
			this.label1.Text = "Cognome";
			// 
			// lvUtenti
			// 
			this.lvUtenti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvUtenti.FullRowSelect = true;
			this.lvUtenti.GridLines = true;
			this.lvUtenti.HideSelection = false;
			this.lvUtenti.Location = new System.Drawing.Point(6, 6);
			this.lvUtenti.MultiSelect = false;
			this.lvUtenti.Name = "lvUtenti";
			this.lvUtenti.Size = new System.Drawing.Size(1163, 280);
			this.lvUtenti.TabIndex = 0;
			this.lvUtenti.UseCompatibleStateImageBehavior = false;
			this.lvUtenti.View = System.Windows.Forms.View.Details;
			this.lvUtenti.SelectedIndexChanged += new System.EventHandler(this.lvUtenti_SelectedIndexChanged);
			// 
			// tabDocumenti
			// 
			this.tabDocumenti.Controls.Add(this.cboDocTipo);
			this.tabDocumenti.Controls.Add(this.label18);
			this.tabDocumenti.Controls.Add(this.txtDocNote);
			this.tabDocumenti.Controls.Add(this.label15);
			this.tabDocumenti.Controls.Add(this.cboDocPagamenti);
			this.tabDocumenti.Controls.Add(this.label25);
			this.tabDocumenti.Controls.Add(this.label22);
			this.tabDocumenti.Controls.Add(this.txtDocCosto);
			this.tabDocumenti.Controls.Add(this.label21);
			this.tabDocumenti.Controls.Add(this.label17);
			this.tabDocumenti.Controls.Add(this.dtDocAl);
			this.tabDocumenti.Controls.Add(this.label16);
			this.tabDocumenti.Controls.Add(this.dtDocDal);
			this.tabDocumenti.Controls.Add(this.btnEliminaDocumento);
			this.tabDocumenti.Controls.Add(this.btnNuovoDocumento);
			this.tabDocumenti.Controls.Add(this.lvDocumenti);
			this.tabDocumenti.Location = new System.Drawing.Point(4, 22);
			this.tabDocumenti.Name = "tabDocumenti";
			this.tabDocumenti.Padding = new System.Windows.Forms.Padding(3);
			this.tabDocumenti.Size = new System.Drawing.Size(1175, 601);
			this.tabDocumenti.TabIndex = 1;
			this.tabDocumenti.Text = "  Documenti    ";
			this.tabDocumenti.UseVisualStyleBackColor = true;
			// 
			// cboDocTipo
			// 
			this.cboDocTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboDocTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDocTipo.FormattingEnabled = true;
			this.cboDocTipo.Location = new System.Drawing.Point(114, 364);
			this.cboDocTipo.Name = "cboDocTipo";
			this.cboDocTipo.Size = new System.Drawing.Size(445, 27);
			this.cboDocTipo.TabIndex = 31;
			this.cboDocTipo.SelectedIndexChanged += new System.EventHandler(this.CboDocTipoSelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label18.Location = new System.Drawing.Point(12, 367);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(90, 27);
			this.label18.TabIndex = 30;
			this.label18.Text = "Documento";
			// 
			// txtDocNote
			// 
			this.txtDocNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtDocNote.BackColor = System.Drawing.Color.White;
			this.txtDocNote.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtDocNote.Location = new System.Drawing.Point(424, 430);
			this.txtDocNote.Name = "txtDocNote";
			this.txtDocNote.NumberFormat = "#0.00";
			this.txtDocNote.Size = new System.Drawing.Size(302, 27);
			this.txtDocNote.TabIndex = 29;
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label15.Location = new System.Drawing.Point(322, 433);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(76, 24);
			this.label15.TabIndex = 28;
			this.label15.Text = "Note";
			// 
			// cboDocPagamenti
			// 
			this.cboDocPagamenti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboDocPagamenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDocPagamenti.FormattingEnabled = true;
			this.cboDocPagamenti.Location = new System.Drawing.Point(114, 463);
			this.cboDocPagamenti.Name = "cboDocPagamenti";
			this.cboDocPagamenti.Size = new System.Drawing.Size(191, 27);
			this.cboDocPagamenti.TabIndex = 27;
			// 
			// label25
			// 
			this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label25.Location = new System.Drawing.Point(12, 466);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(90, 27);
			this.label25.TabIndex = 26;
			this.label25.Text = "Pagamento";
			// 
			// label22
			// 
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(205, 433);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(18, 19);
			this.label22.TabIndex = 25;
			this.label22.Text = "€";
			// 
			// txtDocCosto
			// 
			this.txtDocCosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtDocCosto.BackColor = System.Drawing.Color.White;
			this.txtDocCosto.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Number;
			this.txtDocCosto.Location = new System.Drawing.Point(114, 430);
			this.txtDocCosto.Name = "txtDocCosto";
			this.txtDocCosto.NumberFormat = "#0.00";
			this.txtDocCosto.Size = new System.Drawing.Size(85, 27);
			this.txtDocCosto.TabIndex = 24;
			// 
			// label21
			// 
			this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label21.Location = new System.Drawing.Point(12, 433);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(76, 24);
			this.label21.TabIndex = 23;
			this.label21.Text = "Costo";
			// 
			// label17
			// 
			this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label17.Location = new System.Drawing.Point(322, 401);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(76, 24);
			this.label17.TabIndex = 12;
			this.label17.Text = "Al";
			// 
			// dtDocAl
			// 
			this.dtDocAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dtDocAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDocAl.Location = new System.Drawing.Point(424, 396);
			this.dtDocAl.Name = "dtDocAl";
			this.dtDocAl.Size = new System.Drawing.Size(135, 27);
			this.dtDocAl.TabIndex = 11;
			// 
			// label16
			// 
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label16.Location = new System.Drawing.Point(12, 402);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(76, 24);
			this.label16.TabIndex = 10;
			this.label16.Text = "Dal";
			// 
			// dtDocDal
			// 
			this.dtDocDal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.dtDocDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDocDal.Location = new System.Drawing.Point(114, 397);
			this.dtDocDal.Name = "dtDocDal";
			this.dtDocDal.Size = new System.Drawing.Size(135, 27);
			this.dtDocDal.TabIndex = 9;
			this.dtDocDal.ValueChanged += new System.EventHandler(this.DtDocDalValueChanged);
			// 
			// btnEliminaDocumento
			// 
			this.btnEliminaDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminaDocumento.Location = new System.Drawing.Point(1089, 310);
			this.btnEliminaDocumento.Name = "btnEliminaDocumento";
			this.btnEliminaDocumento.Size = new System.Drawing.Size(80, 31);
			this.btnEliminaDocumento.TabIndex = 4;
			this.btnEliminaDocumento.Text = "Elimina";
			this.btnEliminaDocumento.UseVisualStyleBackColor = true;
			this.btnEliminaDocumento.Click += new System.EventHandler(this.BtnEliminaDocumentoClick);
			// 
			// btnNuovoDocumento
			// 
			this.btnNuovoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnNuovoDocumento.Location = new System.Drawing.Point(114, 509);
			this.btnNuovoDocumento.Name = "btnNuovoDocumento";
			this.btnNuovoDocumento.Size = new System.Drawing.Size(135, 31);
			this.btnNuovoDocumento.TabIndex = 3;
			this.btnNuovoDocumento.Text = "Aggiungi";
			this.btnNuovoDocumento.UseVisualStyleBackColor = true;
			this.btnNuovoDocumento.Click += new System.EventHandler(this.BtnNuovoDocumentoClick);
			// 
			// lvDocumenti
			// 
			this.lvDocumenti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvDocumenti.FullRowSelect = true;
			this.lvDocumenti.GridLines = true;
			this.lvDocumenti.HideSelection = false;
			this.lvDocumenti.Location = new System.Drawing.Point(6, 6);
			this.lvDocumenti.MultiSelect = false;
			this.lvDocumenti.Name = "lvDocumenti";
			this.lvDocumenti.Size = new System.Drawing.Size(1163, 298);
			this.lvDocumenti.TabIndex = 1;
			this.lvDocumenti.UseCompatibleStateImageBehavior = false;
			this.lvDocumenti.View = System.Windows.Forms.View.Details;
			// 
			// tabAbbonamenti
			// 
			this.tabAbbonamenti.Controls.Add(this.btnEliminaAbbonamento);
			this.tabAbbonamenti.Controls.Add(this.label19);
			this.tabAbbonamenti.Controls.Add(this.dtAbboAl);
			this.tabAbbonamenti.Controls.Add(this.label20);
			this.tabAbbonamenti.Controls.Add(this.dtAbboDal);
			this.tabAbbonamenti.Controls.Add(this.label23);
			this.tabAbbonamenti.Controls.Add(this.txtAbboNote);
			this.tabAbbonamenti.Controls.Add(this.cboAbboPagamento);
			this.tabAbbonamenti.Controls.Add(this.label24);
			this.tabAbbonamenti.Controls.Add(this.txtAbboCosto);
			this.tabAbbonamenti.Controls.Add(this.label14);
			this.tabAbbonamenti.Controls.Add(this.cboAbboDesc);
			this.tabAbbonamenti.Controls.Add(this.btnNuovoAbbonamento);
			this.tabAbbonamenti.Controls.Add(this.label13);
			this.tabAbbonamenti.Controls.Add(this.lvAbbo);
			this.tabAbbonamenti.Location = new System.Drawing.Point(4, 22);
			this.tabAbbonamenti.Name = "tabAbbonamenti";
			this.tabAbbonamenti.Padding = new System.Windows.Forms.Padding(3);
			this.tabAbbonamenti.Size = new System.Drawing.Size(1175, 601);
			this.tabAbbonamenti.TabIndex = 2;
			this.tabAbbonamenti.Text = "  Abbonamenti  ";
			this.tabAbbonamenti.UseVisualStyleBackColor = true;
			// 
			// btnEliminaAbbonamento
			// 
			this.btnEliminaAbbonamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminaAbbonamento.Location = new System.Drawing.Point(1089, 385);
			this.btnEliminaAbbonamento.Name = "btnEliminaAbbonamento";
			this.btnEliminaAbbonamento.Size = new System.Drawing.Size(80, 31);
			this.btnEliminaAbbonamento.TabIndex = 25;
			this.btnEliminaAbbonamento.Text = "Elimina";
			this.btnEliminaAbbonamento.UseVisualStyleBackColor = true;
			this.btnEliminaAbbonamento.Click += new System.EventHandler(this.BtnEliminaAbbonamentoClick);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(275, 443);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(31, 24);
			this.label19.TabIndex = 24;
			this.label19.Text = "-";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// dtAbboAl
			// 
			this.dtAbboAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAbboAl.Location = new System.Drawing.Point(309, 437);
			this.dtAbboAl.Name = "dtAbboAl";
			this.dtAbboAl.Size = new System.Drawing.Size(135, 27);
			this.dtAbboAl.TabIndex = 23;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(6, 443);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(76, 24);
			this.label20.TabIndex = 22;
			this.label20.Text = "Periodo";
			// 
			// dtAbboDal
			// 
			this.dtAbboDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAbboDal.Location = new System.Drawing.Point(134, 438);
			this.dtAbboDal.Name = "dtAbboDal";
			this.dtAbboDal.Size = new System.Drawing.Size(135, 27);
			this.dtAbboDal.TabIndex = 21;
			this.dtAbboDal.ValueChanged += new System.EventHandler(this.DtAbboDalValueChanged);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(6, 513);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(85, 27);
			this.label23.TabIndex = 20;
			this.label23.Text = "Note";
			// 
			// txtAbboNote
			// 
			this.txtAbboNote.BackColor = System.Drawing.Color.White;
			this.txtAbboNote.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtAbboNote.Location = new System.Drawing.Point(134, 513);
			this.txtAbboNote.Name = "txtAbboNote";
			this.txtAbboNote.NumberFormat = "#0.00";
			this.txtAbboNote.Size = new System.Drawing.Size(310, 27);
			this.txtAbboNote.TabIndex = 19;
			// 
			// cboAbboPagamento
			// 
			this.cboAbboPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAbboPagamento.FormattingEnabled = true;
			this.cboAbboPagamento.Location = new System.Drawing.Point(134, 546);
			this.cboAbboPagamento.Name = "cboAbboPagamento";
			this.cboAbboPagamento.Size = new System.Drawing.Size(310, 27);
			this.cboAbboPagamento.TabIndex = 18;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(6, 549);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(122, 27);
			this.label24.TabIndex = 17;
			this.label24.Text = "Pagamento";
			// 
			// txtAbboCosto
			// 
			this.txtAbboCosto.BackColor = System.Drawing.Color.White;
			this.txtAbboCosto.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Number;
			this.txtAbboCosto.Location = new System.Drawing.Point(134, 476);
			this.txtAbboCosto.Name = "txtAbboCosto";
			this.txtAbboCosto.NumberFormat = "#0.00";
			this.txtAbboCosto.Size = new System.Drawing.Size(80, 27);
			this.txtAbboCosto.TabIndex = 16;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(6, 479);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(85, 27);
			this.label14.TabIndex = 14;
			this.label14.Text = "Costo";
			// 
			// cboAbboDesc
			// 
			this.cboAbboDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAbboDesc.FormattingEnabled = true;
			this.cboAbboDesc.Location = new System.Drawing.Point(134, 405);
			this.cboAbboDesc.Name = "cboAbboDesc";
			this.cboAbboDesc.Size = new System.Drawing.Size(310, 27);
			this.cboAbboDesc.TabIndex = 12;
			this.cboAbboDesc.SelectedIndexChanged += new System.EventHandler(this.CboAbboDescSelectedIndexChanged);
			// 
			// btnNuovoAbbonamento
			// 
			this.btnNuovoAbbonamento.Location = new System.Drawing.Point(491, 402);
			this.btnNuovoAbbonamento.Name = "btnNuovoAbbonamento";
			this.btnNuovoAbbonamento.Size = new System.Drawing.Size(124, 50);
			this.btnNuovoAbbonamento.TabIndex = 11;
			this.btnNuovoAbbonamento.Text = "Aggiungi";
			this.btnNuovoAbbonamento.UseVisualStyleBackColor = true;
			this.btnNuovoAbbonamento.Click += new System.EventHandler(this.BtnNuovoAbbonamentoClick);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(6, 408);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(122, 27);
			this.label13.TabIndex = 9;
			this.label13.Text = "Descrizione";
			// 
			// lvAbbo
			// 
			this.lvAbbo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvAbbo.FullRowSelect = true;
			this.lvAbbo.GridLines = true;
			this.lvAbbo.HideSelection = false;
			this.lvAbbo.Location = new System.Drawing.Point(6, 6);
			this.lvAbbo.MultiSelect = false;
			this.lvAbbo.Name = "lvAbbo";
			this.lvAbbo.Size = new System.Drawing.Size(1163, 373);
			this.lvAbbo.TabIndex = 2;
			this.lvAbbo.UseCompatibleStateImageBehavior = false;
			this.lvAbbo.View = System.Windows.Forms.View.Details;
			// 
			// StatusSite
			// 
			this.StatusSite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusProgress});
			this.StatusSite.Location = new System.Drawing.Point(0, 642);
			this.StatusSite.Name = "StatusSite";
			this.StatusSite.Size = new System.Drawing.Size(1232, 22);
			this.StatusSite.TabIndex = 1;
			this.StatusSite.Text = "statusStrip1";
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = false;
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(600, 17);
			this.StatusLabel.Text = "Pronto";
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StatusProgress
			// 
			this.StatusProgress.AutoSize = false;
			this.StatusProgress.Name = "StatusProgress";
			this.StatusProgress.Size = new System.Drawing.Size(200, 16);
			this.StatusProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.StatusProgress.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1232, 664);
			this.Controls.Add(this.StatusSite);
			this.Controls.Add(this.Tabs);
			this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "MainForm";
			this.Text = "MainProject";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Tabs.ResumeLayout(false);
			this.tabUtenti.ResumeLayout(false);
			this.tabUtenti.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UteFoto)).EndInit();
			this.tabDocumenti.ResumeLayout(false);
			this.tabDocumenti.PerformLayout();
			this.tabAbbonamenti.ResumeLayout(false);
			this.tabAbbonamenti.PerformLayout();
			this.StatusSite.ResumeLayout(false);
			this.StatusSite.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
