namespace MainProject {
	partial class frmCassa {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.lvCassa = new MainProject.Controls.ListViewEx();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dtDal = new System.Windows.Forms.DateTimePicker();
			this.dtAl = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.cboPagamento = new System.Windows.Forms.ComboBox();
			this.lblTotale = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCausale = new MainProject.Controls.TextBoxEx();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnAggiorna = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.dtInsData = new System.Windows.Forms.DateTimePicker();
			this.btnInserisci = new System.Windows.Forms.Button();
			this.txtInsImporto = new MainProject.Controls.TextBoxEx();
			this.label7 = new System.Windows.Forms.Label();
			this.txtInsCausale = new MainProject.Controls.TextBoxEx();
			this.label5 = new System.Windows.Forms.Label();
			this.cboInsPagamento = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnEliminaMovimento = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvCassa
			// 
			this.lvCassa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lvCassa.FullRowSelect = true;
			this.lvCassa.GridLines = true;
			this.lvCassa.HideSelection = false;
			this.lvCassa.Location = new System.Drawing.Point(12, 12);
			this.lvCassa.MultiSelect = false;
			this.lvCassa.Name = "lvCassa";
			this.lvCassa.Size = new System.Drawing.Size(830, 280);
			this.lvCassa.TabIndex = 1;
			this.lvCassa.UseCompatibleStateImageBehavior = false;
			this.lvCassa.View = System.Windows.Forms.View.Details;
			this.lvCassa.DoubleClick += new System.EventHandler(this.BtnEliminaMovimentoClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(20, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Dal";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(390, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 23);
			this.label2.TabIndex = 3;
			this.label2.Text = "Al";
			// 
			// dtDal
			// 
			this.dtDal.CustomFormat = "dd/MM/yyyy HH:mm";
			this.dtDal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtDal.Location = new System.Drawing.Point(127, 28);
			this.dtDal.Name = "dtDal";
			this.dtDal.Size = new System.Drawing.Size(172, 27);
			this.dtDal.TabIndex = 4;
			// 
			// dtAl
			// 
			this.dtAl.CustomFormat = "dd/MM/yyyy HH:mm";
			this.dtAl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtAl.Location = new System.Drawing.Point(497, 28);
			this.dtAl.Name = "dtAl";
			this.dtAl.Size = new System.Drawing.Size(172, 27);
			this.dtAl.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(20, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(93, 23);
			this.label3.TabIndex = 7;
			this.label3.Text = "Pagamento";
			// 
			// cboPagamento
			// 
			this.cboPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPagamento.FormattingEnabled = true;
			this.cboPagamento.Location = new System.Drawing.Point(127, 61);
			this.cboPagamento.Name = "cboPagamento";
			this.cboPagamento.Size = new System.Drawing.Size(172, 27);
			this.cboPagamento.TabIndex = 8;
			// 
			// lblTotale
			// 
			this.lblTotale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTotale.Location = new System.Drawing.Point(506, 301);
			this.lblTotale.Name = "lblTotale";
			this.lblTotale.Size = new System.Drawing.Size(156, 23);
			this.lblTotale.TabIndex = 9;
			this.lblTotale.Text = "0 €";
			this.lblTotale.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(390, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 23);
			this.label4.TabIndex = 10;
			this.label4.Text = "Causale";
			// 
			// txtCausale
			// 
			this.txtCausale.BackColor = System.Drawing.Color.White;
			this.txtCausale.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtCausale.Location = new System.Drawing.Point(497, 61);
			this.txtCausale.Name = "txtCausale";
			this.txtCausale.NumberFormat = "0.000";
			this.txtCausale.Size = new System.Drawing.Size(172, 27);
			this.txtCausale.TabIndex = 11;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnAggiorna);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtCausale);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.dtDal);
			this.groupBox1.Controls.Add(this.dtAl);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboPagamento);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(12, 326);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(830, 108);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Visualizza";
			// 
			// btnAggiorna
			// 
			this.btnAggiorna.Location = new System.Drawing.Point(704, 28);
			this.btnAggiorna.Name = "btnAggiorna";
			this.btnAggiorna.Size = new System.Drawing.Size(120, 60);
			this.btnAggiorna.TabIndex = 12;
			this.btnAggiorna.Text = "Aggiorna";
			this.btnAggiorna.UseVisualStyleBackColor = true;
			this.btnAggiorna.Click += new System.EventHandler(this.BtnAggiornaClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.dtInsData);
			this.groupBox2.Controls.Add(this.btnInserisci);
			this.groupBox2.Controls.Add(this.txtInsImporto);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.txtInsCausale);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.cboInsPagamento);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(12, 449);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(830, 119);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Inserisci";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(20, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(54, 23);
			this.label8.TabIndex = 19;
			this.label8.Text = "Data";
			// 
			// dtInsData
			// 
			this.dtInsData.CustomFormat = "dd/MM/yyyy HH:mm";
			this.dtInsData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtInsData.Location = new System.Drawing.Point(127, 66);
			this.dtInsData.Name = "dtInsData";
			this.dtInsData.Size = new System.Drawing.Size(172, 27);
			this.dtInsData.TabIndex = 20;
			// 
			// btnInserisci
			// 
			this.btnInserisci.Location = new System.Drawing.Point(704, 32);
			this.btnInserisci.Name = "btnInserisci";
			this.btnInserisci.Size = new System.Drawing.Size(120, 60);
			this.btnInserisci.TabIndex = 18;
			this.btnInserisci.Text = "Inserisci";
			this.btnInserisci.UseVisualStyleBackColor = true;
			this.btnInserisci.Click += new System.EventHandler(this.BtnInserisciClick);
			// 
			// txtInsImporto
			// 
			this.txtInsImporto.BackColor = System.Drawing.Color.White;
			this.txtInsImporto.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Number;
			this.txtInsImporto.Location = new System.Drawing.Point(127, 33);
			this.txtInsImporto.Name = "txtInsImporto";
			this.txtInsImporto.NumberFormat = "0.00";
			this.txtInsImporto.Size = new System.Drawing.Size(92, 27);
			this.txtInsImporto.TabIndex = 17;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(20, 36);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(93, 23);
			this.label7.TabIndex = 16;
			this.label7.Text = "Importo";
			// 
			// txtInsCausale
			// 
			this.txtInsCausale.BackColor = System.Drawing.Color.White;
			this.txtInsCausale.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
			this.txtInsCausale.Location = new System.Drawing.Point(497, 33);
			this.txtInsCausale.Name = "txtInsCausale";
			this.txtInsCausale.NumberFormat = "0.000";
			this.txtInsCausale.Size = new System.Drawing.Size(172, 27);
			this.txtInsCausale.TabIndex = 15;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(390, 36);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(93, 23);
			this.label5.TabIndex = 14;
			this.label5.Text = "Causale";
			// 
			// cboInsPagamento
			// 
			this.cboInsPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboInsPagamento.FormattingEnabled = true;
			this.cboInsPagamento.Location = new System.Drawing.Point(497, 66);
			this.cboInsPagamento.Name = "cboInsPagamento";
			this.cboInsPagamento.Size = new System.Drawing.Size(172, 27);
			this.cboInsPagamento.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(390, 69);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(93, 23);
			this.label6.TabIndex = 12;
			this.label6.Text = "Pagamento";
			// 
			// btnEliminaMovimento
			// 
			this.btnEliminaMovimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminaMovimento.Location = new System.Drawing.Point(762, 298);
			this.btnEliminaMovimento.Name = "btnEliminaMovimento";
			this.btnEliminaMovimento.Size = new System.Drawing.Size(80, 31);
			this.btnEliminaMovimento.TabIndex = 14;
			this.btnEliminaMovimento.Text = "Elimina";
			this.btnEliminaMovimento.UseVisualStyleBackColor = true;
			this.btnEliminaMovimento.Click += new System.EventHandler(this.BtnEliminaMovimentoClick);
			// 
			// frmCassa
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(854, 580);
			this.Controls.Add(this.btnEliminaMovimento);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblTotale);
			this.Controls.Add(this.lvCassa);
			this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmCassa";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cassa";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmCassaLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
        private System.Windows.Forms.Button btnEliminaMovimento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboInsPagamento;
        private System.Windows.Forms.Label label5;
        private MainProject.Controls.TextBoxEx txtInsCausale;
        private System.Windows.Forms.Label label7;
        private MainProject.Controls.TextBoxEx txtInsImporto;
        private System.Windows.Forms.Button btnInserisci;
        private System.Windows.Forms.DateTimePicker dtInsData;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private MainProject.Controls.TextBoxEx txtCausale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotale;
        private System.Windows.Forms.ComboBox cboPagamento;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAggiorna;
        private System.Windows.Forms.DateTimePicker dtAl;
        private System.Windows.Forms.DateTimePicker dtDal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MainProject.Controls.ListViewEx lvCassa;
	}
}
