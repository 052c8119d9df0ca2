namespace MainProject
{
	partial class frmImpostazioniAbbonamenti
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
            this.lvAbbo = new MainProject.Controls.ListViewEx();
            this.btnElimina = new System.Windows.Forms.Button();
            this.btnNuovo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDesc = new MainProject.Controls.TextBoxEx();
            this.txtDurata = new MainProject.Controls.TextBoxEx();
            this.txtCosto = new MainProject.Controls.TextBoxEx();
            this.btnSalva = new System.Windows.Forms.Button();
            this.cboDurataUm = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lvAbbo
            // 
            this.lvAbbo.FullRowSelect = true;
            this.lvAbbo.GridLines = true;
            this.lvAbbo.HideSelection = false;
            this.lvAbbo.Location = new System.Drawing.Point(12, 12);
            this.lvAbbo.MultiSelect = false;
            this.lvAbbo.Name = "lvAbbo";
            this.lvAbbo.Size = new System.Drawing.Size(846, 192);
            this.lvAbbo.TabIndex = 0;
            this.lvAbbo.UseCompatibleStateImageBehavior = false;
            this.lvAbbo.View = System.Windows.Forms.View.Details;
            this.lvAbbo.SelectedIndexChanged += new System.EventHandler(this.LvAbboSelectedIndexChanged);
            // 
            // btnElimina
            // 
            this.btnElimina.Location = new System.Drawing.Point(133, 210);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(80, 31);
            this.btnElimina.TabIndex = 4;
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
            this.btnNuovo.TabIndex = 3;
            this.btnNuovo.Text = "Nuovo";
            this.btnNuovo.UseVisualStyleBackColor = true;
            this.btnNuovo.Click += new System.EventHandler(this.BtnNuovoClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 287);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 27);
            this.label1.TabIndex = 5;
            this.label1.Text = "Descrizione";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 27);
            this.label2.TabIndex = 6;
            this.label2.Text = "Durata";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 353);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 27);
            this.label3.TabIndex = 7;
            this.label3.Text = "Costo";
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.White;
            this.txtDesc.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Generic;
            this.txtDesc.Location = new System.Drawing.Point(133, 284);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.NumberFormat = "0.000";
            this.txtDesc.Size = new System.Drawing.Size(274, 27);
            this.txtDesc.TabIndex = 8;
            // 
            // txtDurata
            // 
            this.txtDurata.BackColor = System.Drawing.Color.White;
            this.txtDurata.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.OnlyNumber;
            this.txtDurata.Location = new System.Drawing.Point(133, 317);
            this.txtDurata.Name = "txtDurata";
            this.txtDurata.NumberFormat = "#0";
            this.txtDurata.Size = new System.Drawing.Size(80, 27);
            this.txtDurata.TabIndex = 9;
            // 
            // txtCosto
            // 
            this.txtCosto.BackColor = System.Drawing.Color.White;
            this.txtCosto.DataType = MainProject.Controls.TextBoxEx.DataTypeEnum.Number;
            this.txtCosto.Location = new System.Drawing.Point(133, 350);
            this.txtCosto.Name = "txtCosto";
            this.txtCosto.NumberFormat = "#0.00";
            this.txtCosto.Size = new System.Drawing.Size(80, 27);
            this.txtCosto.TabIndex = 10;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(133, 406);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(80, 31);
            this.btnSalva.TabIndex = 11;
            this.btnSalva.Text = "Salva";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.BtnSalvaClick);
            // 
            // cboDurataUm
            // 
            this.cboDurataUm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDurataUm.FormattingEnabled = true;
            this.cboDurataUm.Location = new System.Drawing.Point(237, 317);
            this.cboDurataUm.Name = "cboDurataUm";
            this.cboDurataUm.Size = new System.Drawing.Size(170, 27);
            this.cboDurataUm.TabIndex = 23;
            // 
            // frmImpostazioniAbbonamenti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1258, 566);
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
            this.Controls.Add(this.lvAbbo);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImpostazioniAbbonamenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impostazione Abbonamenti";
            this.Load += new System.EventHandler(this.FrmImpostazioniAbbonamentiLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private MainProject.Controls.ListViewEx lvAbbo;
		private System.Windows.Forms.Button btnElimina;
		private System.Windows.Forms.Button btnNuovo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private MainProject.Controls.TextBoxEx txtDesc;
		private MainProject.Controls.TextBoxEx txtDurata;
		private MainProject.Controls.TextBoxEx txtCosto;
		private System.Windows.Forms.Button btnSalva;
        private System.Windows.Forms.ComboBox cboDurataUm;
    }
}
