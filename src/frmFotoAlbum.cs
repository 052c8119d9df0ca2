/*
 * Shows users who have a photo file as a paged grid of twelve picture-and-label slots. On load it
 * optionally rebuilds the shared App.FaListaFoto cache from visible rows of Utenti, keeping only
 * rows whose photo file exists, then copies the cached IDs into lista. VisualizzaPagina fills the
 * slots for paginaAttuale by looking them up by name, and the two buttons move between pages and
 * reset their own enabled state. Double-clicking a filled slot opens a MainForm for that user's
 * ID, taken from the PictureBox Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MainProject
{
    public class frmFotoAlbum : Form
    {
        #region Form Controls
        private PictureBox pic01;
        private Label lbl01;
        private Label lbl02;
        private PictureBox pic02;
        private Label lbl03;
        private PictureBox pic03;
        private Label lbl04;
        private PictureBox pic04;
        private Label lbl05;
        private PictureBox pic05;
        private Label lbl06;
        private PictureBox pic06;
        private Label lbl12;
        private PictureBox pic12;
        private Label lbl11;
        private PictureBox pic11;
        private Label lbl10;
        private PictureBox pic10;
        private Label lbl09;
        private PictureBox pic09;
        private Label lbl08;
        private PictureBox pic08;
        private Label lbl07;
        private PictureBox pic07;
        private Button btnProssima;
        private Button btnPrecedente;
        #endregion
        
        #region Dichiarazioni
        /// <summary>
        /// lista holds the IDs in display order; paginaAttuale is zero-based and pagine is the page
        /// count derived from lista.Count.
        /// </summary>
        int                  totFoto         = 0;
        int                  pagine          = 1;
        int                  paginaAttuale   = 0;
        int                  fotoPerPagina   = 12;
        
        List<long>           lista           = new List<long>();
        #endregion

        #region Costructor
        public frmFotoAlbum()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        void FrmFotoAlbumLoad(object sender, EventArgs e)
        {
            SQLiteDataReader reader = null;
            string sql;

            // The cache is only rebuilt when App.FaListaRigenera is set; otherwise the form reuses
            // whatever App.FaListaFoto already holds.
            if (App.FaListaRigenera)
            {
                App.FaListaFoto.Clear();

                sql  = " SELECT IDUtente, Cognome || ' ' || Nome as NOMINATIVO, Genere ";
                sql += " FROM Utenti ";
                sql += " WHERE Visibile=1";
                sql += " ORDER BY Cognome, Nome";
                using (App.SQL.GetReader(sql, ref reader))
                {
                    while (reader.Read())
                    {
                        string fotoPath = App.PhotoPath(reader.GetInt64(0));
                        // Users whose photo path does not exist are skipped, so totFoto can be
                        // lower than the number of visible rows.
                        if (File.Exists(fotoPath)) App.FaListaFoto.Add(reader.GetL("IDUTENTE"), new stFaUtente(reader.GetL("IDUTENTE"), fotoPath, reader.GetS("NOMINATIVO"), reader.GetS("GENERE")));
                        
                    }
                }
            }
            
            foreach (KeyValuePair<long, stFaUtente> kvp in App.FaListaFoto)
            {
                lista.Add(kvp.Value.ID);
            }
            
            totFoto         = lista.Count;
            paginaAttuale   = 0;
            // The float cast avoids integer division: 25 photos give 25/12 = 2.08, rounded up to 3
            // pages; 0 photos give 0 pages, which disables both buttons.
            pagine          = (int)Math.Ceiling((float)totFoto/fotoPerPagina);

            btnPrecedente.Enabled = paginaAttuale > 0;
            btnProssima.Enabled   = paginaAttuale < (pagine - 1);            
            
            VisualizzaPagina();
        }
        
        void VisualizzaPagina()
        {
            // Carica e visualizza 
            int j = 0;
            PictureBox pb;
            stFaUtente u; 
            FileStream fs;
            Label lb;
            
            // The index runs over at most fotoPerPagina entries starting at paginaAttuale * 12,
            // stopping early on the last page; j counts the slots filled.
            for (int i = paginaAttuale * fotoPerPagina; i < (paginaAttuale * fotoPerPagina) + fotoPerPagina && i < lista.Count; i++)
            {
                // Find searches only direct children, and the name must match a designer control
                // ("pic01" to "pic12"), or the [0] index throws.
                pb = (PictureBox)this.Controls.Find("pic" + (j + 1).ToString("00"), false)[0];
                u = App.FaListaFoto[lista[i]];
                using (fs = new FileStream(u.Foto, FileMode.Open, FileAccess.Read))
                {
                    // The old image is disposed before being replaced so each page change does not
                    // leave a GDI image behind. The photo is copied into a Bitmap of its own, which
                    // does not need the file stream closed below.
                    if (pb.BackgroundImage != null) pb.BackgroundImage.Dispose();
                    using (Image img = Image.FromStream(fs)) pb.BackgroundImage = new Bitmap(img);
                    // The Tag carries the user ID that MostraUtente reads on double-click.
                    pb.Tag = u.ID;
                }
                lb = (Label)this.Controls.Find("lbl" + (j + 1).ToString("00"), false)[0];
                lb.Text = u.Nominativo;
                j++;
            }
            // Slots are numbered from 1, so after j filled slots the rest start at j+1; with 25
            // photos, page 2 fills slot 1 and clears slots 2 to 12.
            for (int i=(j+1); i<=fotoPerPagina; i++)
            {
                pb = (PictureBox)this.Controls.Find("pic" + i.ToString("00"), false)[0];
                if (pb.BackgroundImage != null)
                {
                    pb.BackgroundImage.Dispose();
                    pb.BackgroundImage = null;
                    // A Tag of 0L marks an empty slot, which MostraUtente ignores.
                    pb.Tag = 0L;
                }
                lb = (Label)this.Controls.Find("lbl" + i.ToString("00"), false)[0];
                lb.Text = "-";
            }
        }
        
        void BtnPrecedenteClick(object sender, EventArgs e)
        {
            if (paginaAttuale > 0)
            {
                paginaAttuale -= 1;
                VisualizzaPagina();
            }
            // Button states are recomputed after every click so the first and last pages disable
            // the matching button.
            btnPrecedente.Enabled = paginaAttuale > 0;
            btnProssima.Enabled   = paginaAttuale < (pagine - 1);   
        }
        void BtnProssimaClick(object sender, EventArgs e)
        {
            if (paginaAttuale < (pagine - 1))
            {
                paginaAttuale += 1;
                VisualizzaPagina();
            }
            btnPrecedente.Enabled = paginaAttuale > 0;
            btnProssima.Enabled   = paginaAttuale < (pagine - 1); 
        }
        void MostraUtente(object sender, EventArgs e)
        {
            long idUtente;

            // Slots never filled still have a null Tag; cleared ones carry 0L, so both cases are
            // skipped.
            if (((PictureBox)sender).Tag == null) return;
            idUtente = (long)((PictureBox)sender).Tag;
            if (idUtente == 0L) return;
            
            // Any open MainForm is closed and disposed first, so only one stays in App.frmMain.
            if (App.frmMain != null)
            {
                App.frmMain.Close();
                App.frmMain.Dispose();
            }
            
            App.frmMain             = new MainForm(idUtente);
            App.frmMain.MdiParent   = App.frmMDI;
            App.frmMain.Show();
        }
        #endregion
        
        #region InitializeComponent()
        private System.ComponentModel.IContainer components = null;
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
        /// <summary>
        /// Lays out two rows of six slots, wires every picture's DoubleClick to MostraUtente and
        /// the form's Load to FrmFotoAlbumLoad.
        /// </summary>
        void InitializeComponent()
        {
            this.pic01 = new System.Windows.Forms.PictureBox();
            this.lbl01 = new System.Windows.Forms.Label();
            this.lbl02 = new System.Windows.Forms.Label();
            this.pic02 = new System.Windows.Forms.PictureBox();
            this.lbl03 = new System.Windows.Forms.Label();
            this.pic03 = new System.Windows.Forms.PictureBox();
            this.lbl04 = new System.Windows.Forms.Label();
            this.pic04 = new System.Windows.Forms.PictureBox();
            this.lbl05 = new System.Windows.Forms.Label();
            this.pic05 = new System.Windows.Forms.PictureBox();
            this.lbl06 = new System.Windows.Forms.Label();
            this.pic06 = new System.Windows.Forms.PictureBox();
            this.lbl12 = new System.Windows.Forms.Label();
            this.pic12 = new System.Windows.Forms.PictureBox();
            this.lbl11 = new System.Windows.Forms.Label();
            this.pic11 = new System.Windows.Forms.PictureBox();
            this.lbl10 = new System.Windows.Forms.Label();
            this.pic10 = new System.Windows.Forms.PictureBox();
            this.lbl09 = new System.Windows.Forms.Label();
            this.pic09 = new System.Windows.Forms.PictureBox();
            this.lbl08 = new System.Windows.Forms.Label();
            this.pic08 = new System.Windows.Forms.PictureBox();
            this.lbl07 = new System.Windows.Forms.Label();
            this.pic07 = new System.Windows.Forms.PictureBox();
            this.btnProssima = new System.Windows.Forms.Button();
            this.btnPrecedente = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic07)).BeginInit();
            this.SuspendLayout();
            // 
            // pic01
            // 
            this.pic01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic01.Location = new System.Drawing.Point(58, 34);
            this.pic01.Name = "pic01";
            this.pic01.Size = new System.Drawing.Size(146, 157);
            this.pic01.TabIndex = 0;
            this.pic01.TabStop = false;
            this.pic01.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl01
            // 
            this.lbl01.Location = new System.Drawing.Point(58, 194);
            this.lbl01.Name = "lbl01";
            this.lbl01.Size = new System.Drawing.Size(146, 25);
            this.lbl01.TabIndex = 1;
            this.lbl01.Text = "---";
            this.lbl01.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl02
            // 
            this.lbl02.Location = new System.Drawing.Point(210, 194);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(146, 25);
            this.lbl02.TabIndex = 3;
            this.lbl02.Text = "---";
            this.lbl02.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic02
            // 
            this.pic02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic02.Location = new System.Drawing.Point(210, 34);
            this.pic02.Name = "pic02";
            this.pic02.Size = new System.Drawing.Size(146, 157);
            this.pic02.TabIndex = 2;
            this.pic02.TabStop = false;
            this.pic02.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl03
            // 
            this.lbl03.Location = new System.Drawing.Point(362, 194);
            this.lbl03.Name = "lbl03";
            this.lbl03.Size = new System.Drawing.Size(146, 25);
            this.lbl03.TabIndex = 5;
            this.lbl03.Text = "---";
            this.lbl03.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic03
            // 
            this.pic03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic03.Location = new System.Drawing.Point(362, 34);
            this.pic03.Name = "pic03";
            this.pic03.Size = new System.Drawing.Size(146, 157);
            this.pic03.TabIndex = 4;
            this.pic03.TabStop = false;
            this.pic03.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl04
            // 
            this.lbl04.Location = new System.Drawing.Point(514, 194);
            this.lbl04.Name = "lbl04";
            this.lbl04.Size = new System.Drawing.Size(146, 25);
            this.lbl04.TabIndex = 7;
            this.lbl04.Text = "---";
            this.lbl04.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic04
            // 
            this.pic04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic04.Location = new System.Drawing.Point(514, 34);
            this.pic04.Name = "pic04";
            this.pic04.Size = new System.Drawing.Size(146, 157);
            this.pic04.TabIndex = 6;
            this.pic04.TabStop = false;
            this.pic04.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl05
            // 
            this.lbl05.Location = new System.Drawing.Point(666, 194);
            this.lbl05.Name = "lbl05";
            this.lbl05.Size = new System.Drawing.Size(146, 25);
            this.lbl05.TabIndex = 9;
            this.lbl05.Text = "---";
            this.lbl05.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic05
            // 
            this.pic05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic05.Location = new System.Drawing.Point(666, 34);
            this.pic05.Name = "pic05";
            this.pic05.Size = new System.Drawing.Size(146, 157);
            this.pic05.TabIndex = 8;
            this.pic05.TabStop = false;
            this.pic05.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl06
            // 
            this.lbl06.Location = new System.Drawing.Point(818, 194);
            this.lbl06.Name = "lbl06";
            this.lbl06.Size = new System.Drawing.Size(146, 25);
            this.lbl06.TabIndex = 11;
            this.lbl06.Text = "---";
            this.lbl06.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic06
            // 
            this.pic06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic06.Location = new System.Drawing.Point(818, 34);
            this.pic06.Name = "pic06";
            this.pic06.Size = new System.Drawing.Size(146, 157);
            this.pic06.TabIndex = 10;
            this.pic06.TabStop = false;
            this.pic06.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl12
            // 
            this.lbl12.Location = new System.Drawing.Point(818, 400);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(146, 25);
            this.lbl12.TabIndex = 23;
            this.lbl12.Text = "---";
            this.lbl12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic12
            // 
            this.pic12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic12.Location = new System.Drawing.Point(818, 240);
            this.pic12.Name = "pic12";
            this.pic12.Size = new System.Drawing.Size(146, 157);
            this.pic12.TabIndex = 22;
            this.pic12.TabStop = false;
            this.pic12.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl11
            // 
            this.lbl11.Location = new System.Drawing.Point(666, 400);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(146, 25);
            this.lbl11.TabIndex = 21;
            this.lbl11.Text = "---";
            this.lbl11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic11
            // 
            this.pic11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic11.Location = new System.Drawing.Point(666, 240);
            this.pic11.Name = "pic11";
            this.pic11.Size = new System.Drawing.Size(146, 157);
            this.pic11.TabIndex = 20;
            this.pic11.TabStop = false;
            this.pic11.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl10
            // 
            this.lbl10.Location = new System.Drawing.Point(514, 400);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(146, 25);
            this.lbl10.TabIndex = 19;
            this.lbl10.Text = "---";
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic10
            // 
            this.pic10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic10.Location = new System.Drawing.Point(514, 240);
            this.pic10.Name = "pic10";
            this.pic10.Size = new System.Drawing.Size(146, 157);
            this.pic10.TabIndex = 18;
            this.pic10.TabStop = false;
            this.pic10.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl09
            // 
            this.lbl09.Location = new System.Drawing.Point(362, 400);
            this.lbl09.Name = "lbl09";
            this.lbl09.Size = new System.Drawing.Size(146, 25);
            this.lbl09.TabIndex = 17;
            this.lbl09.Text = "---";
            this.lbl09.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic09
            // 
            this.pic09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic09.Location = new System.Drawing.Point(362, 240);
            this.pic09.Name = "pic09";
            this.pic09.Size = new System.Drawing.Size(146, 157);
            this.pic09.TabIndex = 16;
            this.pic09.TabStop = false;
            this.pic09.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl08
            // 
            this.lbl08.Location = new System.Drawing.Point(210, 400);
            this.lbl08.Name = "lbl08";
            this.lbl08.Size = new System.Drawing.Size(146, 25);
            this.lbl08.TabIndex = 15;
            this.lbl08.Text = "---";
            this.lbl08.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic08
            // 
            this.pic08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic08.Location = new System.Drawing.Point(210, 240);
            this.pic08.Name = "pic08";
            this.pic08.Size = new System.Drawing.Size(146, 157);
            this.pic08.TabIndex = 14;
            this.pic08.TabStop = false;
            this.pic08.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // lbl07
            // 
            this.lbl07.Location = new System.Drawing.Point(58, 400);
            this.lbl07.Name = "lbl07";
            this.lbl07.Size = new System.Drawing.Size(146, 25);
            this.lbl07.TabIndex = 13;
            this.lbl07.Text = "---";
            this.lbl07.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pic07
            // 
            this.pic07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic07.Location = new System.Drawing.Point(58, 240);
            this.pic07.Name = "pic07";
            this.pic07.Size = new System.Drawing.Size(146, 157);
            this.pic07.TabIndex = 12;
            this.pic07.TabStop = false;
            this.pic07.DoubleClick += new System.EventHandler(this.MostraUtente);
            // 
            // btnProssima
            // 
            this.btnProssima.Location = new System.Drawing.Point(984, 123);
            this.btnProssima.Name = "btnProssima";
            this.btnProssima.Size = new System.Drawing.Size(43, 274);
            this.btnProssima.TabIndex = 24;
            this.btnProssima.Text = ">>";
            this.btnProssima.UseVisualStyleBackColor = true;
            this.btnProssima.Click += new System.EventHandler(this.BtnProssimaClick);
            // 
            // btnPrecedente
            // 
            this.btnPrecedente.Location = new System.Drawing.Point(2, 123);
            this.btnPrecedente.Name = "btnPrecedente";
            this.btnPrecedente.Size = new System.Drawing.Size(43, 274);
            this.btnPrecedente.TabIndex = 25;
            this.btnPrecedente.Text = "<<";
            this.btnPrecedente.UseVisualStyleBackColor = true;
            this.btnPrecedente.Click += new System.EventHandler(this.BtnPrecedenteClick);
            // 
            // frmFotoAlbum
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1029, 426);
            this.Controls.Add(this.btnPrecedente);
            this.Controls.Add(this.btnProssima);
            this.Controls.Add(this.lbl12);
            this.Controls.Add(this.pic12);
            this.Controls.Add(this.lbl11);
            this.Controls.Add(this.pic11);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.pic10);
            this.Controls.Add(this.lbl09);
            this.Controls.Add(this.pic09);
            this.Controls.Add(this.lbl08);
            this.Controls.Add(this.pic08);
            this.Controls.Add(this.lbl07);
            this.Controls.Add(this.pic07);
            this.Controls.Add(this.lbl06);
            this.Controls.Add(this.pic06);
            this.Controls.Add(this.lbl05);
            this.Controls.Add(this.pic05);
            this.Controls.Add(this.lbl04);
            this.Controls.Add(this.pic04);
            this.Controls.Add(this.lbl03);
            this.Controls.Add(this.pic03);
            this.Controls.Add(this.lbl02);
            this.Controls.Add(this.pic02);
            this.Controls.Add(this.lbl01);
            this.Controls.Add(this.pic01);
            this.Name = "frmFotoAlbum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foto Album";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFotoAlbumLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pic01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic07)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
