namespace MainProject
{
	partial class frmImpostazioniDocumenti
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
		private void InitializeComponent()
		{
            this.btnSalva = new System.Windows.Forms.Button();
            this.txtCosto = new MainProject.Controls.TextBoxEx();
            this.txtDurata = new MainProject.Controls.TextBoxEx();
            this.txtDesc = new MainProject.Controls.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnNuovo = new System.Windows.Forms.Button();
            this.lvDoc = new MainProject.Controls.ListViewEx();
            this.cboDurataUm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkObbligatorio = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(133, 425);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(80, 31);
            this.btnSalva.TabIndex = 21;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.BtnSalvaClick);
            // 
            // txtCosto
            // 
            this.txtCosto.BackColor = System.Drawing.Color.White;
            this.txtCosto.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Number;
            this.txtCosto.Location = new System.Drawing.Point(133, 350);
            this.txtCosto.Name = "txtCosto";
            this.txtCosto.NumberFormat = "#0.00";
            this.txtCosto.Size = new System.Drawing.Size(80, 27);
            this.txtCosto.TabIndex = 20;
            // 
            // txtDurata
            // 
            this.txtDurata.BackColor = System.Drawing.Color.White;
            this.txtDurata.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.OnlyNumber;
            this.txtDurata.Location = new System.Drawing.Point(133, 317);
            this.txtDurata.Name = "txtDurata";
            this.txtDurata.NumberFormat = "#0";
            this.txtDurata.Size = new System.Drawing.Size(80, 27);
            this.txtDurata.TabIndex = 19;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.White;
            this.txtDesc.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
            this.txtDesc.Location = new System.Drawing.Point(133, 284);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.NumberFormat = "0.000";
            this.txtDesc.Size = new System.Drawing.Size(274, 27);
            this.txtDesc.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 353);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 27);
            this.label3.TabIndex = 17;
            this.label3.Text = "Costo";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 27);
            this.label2.TabIndex = 16;
            this.label2.Text = "Durata";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 287);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 27);
            this.label1.TabIndex = 15;
            this.label1.Text = "Descrizione";
            // 
            // btnElimina
            // 
            this.btnElimina.Location = new System.Drawing.Point(133, 210);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(80, 31);
            this.btnElimina.TabIndex = 14;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Visible = false;
            this.btnElimina.Click += new System.EventHandler(this.BtnEliminaClick);
            // 
            // btnNuovo
            // 
            this.btnNuovo.Location = new System.Drawing.Point(12, 210);
            this.btnNuovo.Name = "btnNuovo";
            this.btnNuovo.Size = new System.Drawing.Size(80, 31);
            this.btnNuovo.TabIndex = 13;
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.UseVisualStyleBackColor = true;
            this.btnNuovo.Click += new System.EventHandler(this.BtnNuovoClick);
            // 
            // lvDoc
            // 
            this.lvDoc.FullRowSelect = true;
            this.lvDoc.GridLines = true;
            this.lvDoc.HideSelection = false;
            this.lvDoc.Location = new System.Drawing.Point(12, 12);
            this.lvDoc.MultiSelect = false;
            this.lvDoc.Name = "lvDoc";
            this.lvDoc.Size = new System.Drawing.Size(846, 192);
            this.lvDoc.TabIndex = 12;
            this.lvDoc.UseCompatibleStateImageBehavior = false;
            this.lvDoc.View = System.Windows.Forms.View.Details;
            this.lvDoc.SelectedIndexChanged += new System.EventHandler(this.lvDocSelectedIndexChanged);
            // 
            // cboDurataUm
            // 
            this.cboDurataUm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDurataUm.FormattingEnabled = true;
            this.cboDurataUm.Location = new System.Drawing.Point(237, 320);
            this.cboDurataUm.Name = "cboDurataUm";
            this.cboDurataUm.Size = new System.Drawing.Size(170, 27);
            this.cboDurataUm.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 389);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 27);
            this.label4.TabIndex = 23;
            this.label4.Text = "Obbligatorio";
            // 
            // chkObbligatorio
            // 
            this.chkObbligatorio.Location = new System.Drawing.Point(133, 392);
            this.chkObbligatorio.Name = "chkObbligatorio";
            this.chkObbligatorio.Size = new System.Drawing.Size(40, 15);
            this.chkObbligatorio.TabIndex = 24;
            this.chkObbligatorio.UseVisualStyleBackColor = true;
            // 
            // frmImpostazioniDocumenti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(930, 468);
            this.Controls.Add(this.chkObbligatorio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboDurataUm);
            this.Controls.Add(this.btnSalva);
            this.Controls.Add(this.txtCosto);
            this.Controls.Add(this.txtDurata);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnNuovo);
            this.Controls.Add(this.lvDoc);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImpostazioniDocumenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazioni Documenti";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmImpostazioniDocumentiLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.Windows.Forms.Button btnSalva;
		private MainProject.Controls.TextBoxEx txtCosto;
		private MainProject.Controls.TextBoxEx txtDurata;
		private MainProject.Controls.TextBoxEx txtDesc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnElimina;
		private System.Windows.Forms.Button btnNuovo;
		private MainProject.Controls.ListViewEx lvDoc;
		private System.Windows.Forms.ComboBox cboDurataUm;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkObbligatorio;
	}
}
