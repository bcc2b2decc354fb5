namespace KontrolaDic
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dicLabel = new System.Windows.Forms.Label();
            this.dicTextBox = new System.Windows.Forms.TextBox();
            this.statLabel = new System.Windows.Forms.Label();
            this.statTextBox = new System.Windows.Forms.TextBox();
            this.stavLabel = new System.Windows.Forms.Label();
            this.stavTextBox = new System.Windows.Forms.TextBox();
            this.jmenoLabel = new System.Windows.Forms.Label();
            this.jmenoTextBox = new System.Windows.Forms.TextBox();
            this.adresaLabel = new System.Windows.Forms.Label();
            this.adresaTextBox = new System.Windows.Forms.TextBox();
            this.uckLabel = new System.Windows.Forms.Label();
            this.uckTextBox = new System.Windows.Forms.TextBox();
            this.potvrzeniButton = new System.Windows.Forms.Button();
            this.licenceButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dicLabel
            // 
            this.dicLabel.AutoSize = true;
            this.dicLabel.Location = new System.Drawing.Point(12, 15);
            this.dicLabel.Name = "dicLabel";
            this.dicLabel.TabIndex = 0;
            this.dicLabel.Text = "DIČ:";
            // 
            // dicTextBox
            // 
            this.dicTextBox.Location = new System.Drawing.Point(110, 12);
            this.dicTextBox.Name = "dicTextBox";
            this.dicTextBox.Size = new System.Drawing.Size(360, 20);
            this.dicTextBox.TabIndex = 1;
            // 
            // statLabel
            // 
            this.statLabel.AutoSize = true;
            this.statLabel.Location = new System.Drawing.Point(12, 41);
            this.statLabel.Name = "statLabel";
            this.statLabel.TabIndex = 2;
            this.statLabel.Text = "Status:";
            // 
            // statTextBox
            // 
            this.statTextBox.Location = new System.Drawing.Point(110, 38);
            this.statTextBox.Name = "statTextBox";
            this.statTextBox.Size = new System.Drawing.Size(360, 20);
            this.statTextBox.TabIndex = 3;
            // 
            // stavLabel
            // 
            this.stavLabel.AutoSize = true;
            this.stavLabel.Location = new System.Drawing.Point(12, 67);
            this.stavLabel.Name = "stavLabel";
            this.stavLabel.TabIndex = 4;
            this.stavLabel.Text = "Spolehlivost:";
            // 
            // stavTextBox
            // 
            this.stavTextBox.Location = new System.Drawing.Point(110, 64);
            this.stavTextBox.Name = "stavTextBox";
            this.stavTextBox.Size = new System.Drawing.Size(360, 20);
            this.stavTextBox.TabIndex = 5;
            // 
            // jmenoLabel
            // 
            this.jmenoLabel.AutoSize = true;
            this.jmenoLabel.Location = new System.Drawing.Point(12, 93);
            this.jmenoLabel.Name = "jmenoLabel";
            this.jmenoLabel.TabIndex = 6;
            this.jmenoLabel.Text = "Jméno:";
            // 
            // jmenoTextBox
            // 
            this.jmenoTextBox.Location = new System.Drawing.Point(110, 90);
            this.jmenoTextBox.Name = "jmenoTextBox";
            this.jmenoTextBox.Size = new System.Drawing.Size(360, 20);
            this.jmenoTextBox.TabIndex = 7;
            // 
            // adresaLabel
            // 
            this.adresaLabel.AutoSize = true;
            this.adresaLabel.Location = new System.Drawing.Point(12, 119);
            this.adresaLabel.Name = "adresaLabel";
            this.adresaLabel.TabIndex = 8;
            this.adresaLabel.Text = "Sídlo:";
            // 
            // adresaTextBox
            // 
            this.adresaTextBox.Location = new System.Drawing.Point(110, 116);
            this.adresaTextBox.Name = "adresaTextBox";
            this.adresaTextBox.Size = new System.Drawing.Size(360, 20);
            this.adresaTextBox.TabIndex = 9;
            // 
            // uckLabel
            // 
            this.uckLabel.AutoSize = true;
            this.uckLabel.Location = new System.Drawing.Point(12, 145);
            this.uckLabel.Name = "uckLabel";
            this.uckLabel.TabIndex = 10;
            this.uckLabel.Text = "Kód RUIAN:";
            // 
            // uckTextBox
            // 
            this.uckTextBox.Location = new System.Drawing.Point(110, 142);
            this.uckTextBox.Name = "uckTextBox";
            this.uckTextBox.Size = new System.Drawing.Size(360, 20);
            this.uckTextBox.TabIndex = 11;
            // 
            // potvrzeniButton
            // 
            this.potvrzeniButton.Location = new System.Drawing.Point(110, 175);
            this.potvrzeniButton.Name = "potvrzeniButton";
            this.potvrzeniButton.Size = new System.Drawing.Size(170, 40);
            this.potvrzeniButton.TabIndex = 12;
            this.potvrzeniButton.Text = "&Vytvořit potvrzení PDF";
            this.potvrzeniButton.UseVisualStyleBackColor = true;
            this.potvrzeniButton.Click += new System.EventHandler(this.potvrzeniButton_Click);
            // 
            // licenceButton
            // 
            this.licenceButton.Location = new System.Drawing.Point(300, 175);
            this.licenceButton.Name = "licenceButton";
            this.licenceButton.Size = new System.Drawing.Size(170, 40);
            this.licenceButton.TabIndex = 13;
            this.licenceButton.Text = "&Objednat licenci";
            this.licenceButton.UseVisualStyleBackColor = true;
            this.licenceButton.Click += new System.EventHandler(this.licenceButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 230);
            this.Controls.Add(this.dicLabel);
            this.Controls.Add(this.dicTextBox);
            this.Controls.Add(this.statLabel);
            this.Controls.Add(this.statTextBox);
            this.Controls.Add(this.stavLabel);
            this.Controls.Add(this.stavTextBox);
            this.Controls.Add(this.jmenoLabel);
            this.Controls.Add(this.jmenoTextBox);
            this.Controls.Add(this.adresaLabel);
            this.Controls.Add(this.adresaTextBox);
            this.Controls.Add(this.uckLabel);
            this.Controls.Add(this.uckTextBox);
            this.Controls.Add(this.potvrzeniButton);
            this.Controls.Add(this.licenceButton);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontrola DIČ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label dicLabel;
        private System.Windows.Forms.TextBox dicTextBox;
        private System.Windows.Forms.Label statLabel;
        private System.Windows.Forms.TextBox statTextBox;
        private System.Windows.Forms.Label stavLabel;
        private System.Windows.Forms.TextBox stavTextBox;
        private System.Windows.Forms.Label jmenoLabel;
        private System.Windows.Forms.TextBox jmenoTextBox;
        private System.Windows.Forms.Label adresaLabel;
        private System.Windows.Forms.TextBox adresaTextBox;
        private System.Windows.Forms.Label uckLabel;
        private System.Windows.Forms.TextBox uckTextBox;
        private System.Windows.Forms.Button potvrzeniButton;
        private System.Windows.Forms.Button licenceButton;
    }
}
