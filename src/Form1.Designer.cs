namespace EvnoVel
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btRecherche = new System.Windows.Forms.Button();
            this.btConvertir = new System.Windows.Forms.Button();
            this.rbDossier = new System.Windows.Forms.RadioButton();
            this.rbFichier = new System.Windows.Forms.RadioButton();
            this.pnDossierFichier = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbChemin = new System.Windows.Forms.Label();
            this.btQuitter = new System.Windows.Forms.Button();
            this.chbExtension = new System.Windows.Forms.CheckBox();
            this.tbExtension = new System.Windows.Forms.TextBox();
            this.lbPointExten = new System.Windows.Forms.Label();
            this.pnDossierFichier.SuspendLayout();
            this.SuspendLayout();
            // 
            // btRecherche
            // 
            this.btRecherche.Location = new System.Drawing.Point(12, 71);
            this.btRecherche.Name = "btRecherche";
            this.btRecherche.Size = new System.Drawing.Size(89, 23);
            this.btRecherche.TabIndex = 0;
            this.btRecherche.Text = "Recherche";
            this.btRecherche.UseVisualStyleBackColor = true;
            this.btRecherche.Click += new System.EventHandler(this.btRecherche_Click);
            // 
            // btConvertir
            // 
            this.btConvertir.Enabled = false;
            this.btConvertir.Location = new System.Drawing.Point(327, 71);
            this.btConvertir.Name = "btConvertir";
            this.btConvertir.Size = new System.Drawing.Size(102, 23);
            this.btConvertir.TabIndex = 1;
            this.btConvertir.Text = "Convertir";
            this.btConvertir.UseVisualStyleBackColor = true;
            this.btConvertir.Click += new System.EventHandler(this.btConvertir_Click);
            // 
            // rbDossier
            // 
            this.rbDossier.AutoSize = true;
            this.rbDossier.ForeColor = System.Drawing.Color.White;
            this.rbDossier.Location = new System.Drawing.Point(29, 12);
            this.rbDossier.Name = "rbDossier";
            this.rbDossier.Size = new System.Drawing.Size(60, 17);
            this.rbDossier.TabIndex = 2;
            this.rbDossier.Text = "Dossier";
            this.rbDossier.UseVisualStyleBackColor = true;
            // 
            // rbFichier
            // 
            this.rbFichier.AutoSize = true;
            this.rbFichier.Checked = true;
            this.rbFichier.ForeColor = System.Drawing.Color.White;
            this.rbFichier.Location = new System.Drawing.Point(227, 12);
            this.rbFichier.Name = "rbFichier";
            this.rbFichier.Size = new System.Drawing.Size(56, 17);
            this.rbFichier.TabIndex = 3;
            this.rbFichier.TabStop = true;
            this.rbFichier.Text = "Fichier";
            this.rbFichier.UseVisualStyleBackColor = true;
            // 
            // pnDossierFichier
            // 
            this.pnDossierFichier.BackColor = System.Drawing.Color.Transparent;
            this.pnDossierFichier.Controls.Add(this.rbFichier);
            this.pnDossierFichier.Controls.Add(this.rbDossier);
            this.pnDossierFichier.Location = new System.Drawing.Point(69, 12);
            this.pnDossierFichier.Name = "pnDossierFichier";
            this.pnDossierFichier.Size = new System.Drawing.Size(315, 42);
            this.pnDossierFichier.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Chemin :";
            // 
            // lbChemin
            // 
            this.lbChemin.AutoSize = true;
            this.lbChemin.BackColor = System.Drawing.Color.Transparent;
            this.lbChemin.ForeColor = System.Drawing.Color.White;
            this.lbChemin.Location = new System.Drawing.Point(60, 160);
            this.lbChemin.Name = "lbChemin";
            this.lbChemin.Size = new System.Drawing.Size(0, 13);
            this.lbChemin.TabIndex = 7;
            // 
            // btQuitter
            // 
            this.btQuitter.Location = new System.Drawing.Point(364, 186);
            this.btQuitter.Name = "btQuitter";
            this.btQuitter.Size = new System.Drawing.Size(75, 23);
            this.btQuitter.TabIndex = 8;
            this.btQuitter.Text = "Quitter";
            this.btQuitter.UseVisualStyleBackColor = true;
            this.btQuitter.Click += new System.EventHandler(this.btQuitter_Click);
            // 
            // chbExtension
            // 
            this.chbExtension.AutoSize = true;
            this.chbExtension.ForeColor = System.Drawing.Color.White;
            this.chbExtension.Location = new System.Drawing.Point(15, 101);
            this.chbExtension.Name = "chbExtension";
            this.chbExtension.Size = new System.Drawing.Size(72, 17);
            this.chbExtension.TabIndex = 9;
            this.chbExtension.Text = "Extension";
            this.chbExtension.UseVisualStyleBackColor = true;
            this.chbExtension.CheckedChanged += new System.EventHandler(this.chbExtension_CheckedChanged);
            // 
            // tbExtension
            // 
            this.tbExtension.Location = new System.Drawing.Point(31, 127);
            this.tbExtension.Name = "tbExtension";
            this.tbExtension.Size = new System.Drawing.Size(56, 20);
            this.tbExtension.TabIndex = 10;
            this.tbExtension.Visible = false;
            // 
            // lbPointExten
            // 
            this.lbPointExten.AutoSize = true;
            this.lbPointExten.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPointExten.ForeColor = System.Drawing.Color.White;
            this.lbPointExten.Location = new System.Drawing.Point(12, 121);
            this.lbPointExten.Name = "lbPointExten";
            this.lbPointExten.Size = new System.Drawing.Size(17, 25);
            this.lbPointExten.TabIndex = 11;
            this.lbPointExten.Text = ".";
            this.lbPointExten.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(451, 221);
            this.Controls.Add(this.lbPointExten);
            this.Controls.Add(this.tbExtension);
            this.Controls.Add(this.chbExtension);
            this.Controls.Add(this.btQuitter);
            this.Controls.Add(this.lbChemin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnDossierFichier);
            this.Controls.Add(this.btConvertir);
            this.Controls.Add(this.btRecherche);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Convertion fichier";
            this.pnDossierFichier.ResumeLayout(false);
            this.pnDossierFichier.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btRecherche;
        private System.Windows.Forms.Button btConvertir;
        private System.Windows.Forms.RadioButton rbDossier;
        private System.Windows.Forms.RadioButton rbFichier;
        private System.Windows.Forms.Panel pnDossierFichier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbChemin;
        private System.Windows.Forms.Button btQuitter;
        private System.Windows.Forms.CheckBox chbExtension;
        private System.Windows.Forms.TextBox tbExtension;
        private System.Windows.Forms.Label lbPointExten;
    }
}
