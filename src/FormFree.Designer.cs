namespace KontrolaDic
{
    partial class FormFree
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
            this.PozntextBox = new System.Windows.Forms.TextBox();
            this.UlicetextBox = new System.Windows.Forms.TextBox();
            this.uliceLabel = new System.Windows.Forms.Label();
            this.TitultextBox = new System.Windows.Forms.TextBox();
            this.titulLabel = new System.Windows.Forms.Label();
            this.PrijmenitextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.poznLabel = new System.Windows.Forms.Label();
            this.EmailtextBox = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.TelefontextBox = new System.Windows.Forms.TextBox();
            this.telefonLabel = new System.Windows.Forms.Label();
            this.StattextBox = new System.Windows.Forms.TextBox();
            this.statLabel = new System.Windows.Forms.Label();
            this.PSCtextBox = new System.Windows.Forms.TextBox();
            this.pscLabel = new System.Windows.Forms.Label();
            this.MestotextBox = new System.Windows.Forms.TextBox();
            this.mestoLabel = new System.Windows.Forms.Label();
            this.prijmeniLabel = new System.Windows.Forms.Label();
            this.JmenotextBox = new System.Windows.Forms.TextBox();
            this.jmenoLabel = new System.Windows.Forms.Label();
            this.ICtextBox = new System.Windows.Forms.TextBox();
            this.icLabel = new System.Windows.Forms.Label();
            this.DictextBox = new System.Windows.Forms.TextBox();
            this.DICLabel = new System.Windows.Forms.Label();
            this.FirmaTextBox = new System.Windows.Forms.TextBox();
            this.firmaLabel = new System.Windows.Forms.Label();
            this.IDtextBox = new System.Windows.Forms.TextBox();
            this.problem2Label = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.problem1Label = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.akceLabel = new System.Windows.Forms.Label();
            this.odeslatObjednavkuButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.objednatButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EN2Button = new System.Windows.Forms.Button();
            this.CZ2Button = new System.Windows.Forms.Button();
            this.uplatnitPoukazButton = new System.Windows.Forms.Button();
            this.aktivovatButton = new System.Windows.Forms.Button();
            this.pokracovatButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PoukazButton = new System.Windows.Forms.Button();
            this.emailPoukazTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.poukazTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PozntextBox
            // 
            this.PozntextBox.Location = new System.Drawing.Point(98, 257);
            this.PozntextBox.Multiline = true;
            this.PozntextBox.Name = "PozntextBox";
            this.PozntextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PozntextBox.Size = new System.Drawing.Size(403, 65);
            this.PozntextBox.TabIndex = 25;
            // 
            // UlicetextBox
            // 
            this.UlicetextBox.Location = new System.Drawing.Point(98, 153);
            this.UlicetextBox.Name = "UlicetextBox";
            this.UlicetextBox.Size = new System.Drawing.Size(403, 20);
            this.UlicetextBox.TabIndex = 13;
            // 
            // uliceLabel
            // 
            this.uliceLabel.AutoSize = true;
            this.uliceLabel.Location = new System.Drawing.Point(13, 156);
            this.uliceLabel.Name = "uliceLabel";
            this.uliceLabel.Size = new System.Drawing.Size(34, 13);
            this.uliceLabel.TabIndex = 12;
            this.uliceLabel.Text = "Ulice:";
            // 
            // TitultextBox
            // 
            this.TitultextBox.Location = new System.Drawing.Point(98, 127);
            this.TitultextBox.Name = "TitultextBox";
            this.TitultextBox.Size = new System.Drawing.Size(58, 20);
            this.TitultextBox.TabIndex = 11;
            // 
            // titulLabel
            // 
            this.titulLabel.AutoSize = true;
            this.titulLabel.Location = new System.Drawing.Point(13, 130);
            this.titulLabel.Name = "titulLabel";
            this.titulLabel.Size = new System.Drawing.Size(30, 13);
            this.titulLabel.TabIndex = 10;
            this.titulLabel.Text = "Titul:";
            // 
            // PrijmenitextBox
            // 
            this.PrijmenitextBox.Location = new System.Drawing.Point(349, 101);
            this.PrijmenitextBox.Name = "PrijmenitextBox";
            this.PrijmenitextBox.Size = new System.Drawing.Size(152, 20);
            this.PrijmenitextBox.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PozntextBox);
            this.groupBox1.Controls.Add(this.poznLabel);
            this.groupBox1.Controls.Add(this.EmailtextBox);
            this.groupBox1.Controls.Add(this.emailLabel);
            this.groupBox1.Controls.Add(this.TelefontextBox);
            this.groupBox1.Controls.Add(this.telefonLabel);
            this.groupBox1.Controls.Add(this.StattextBox);
            this.groupBox1.Controls.Add(this.statLabel);
            this.groupBox1.Controls.Add(this.PSCtextBox);
            this.groupBox1.Controls.Add(this.pscLabel);
            this.groupBox1.Controls.Add(this.MestotextBox);
            this.groupBox1.Controls.Add(this.mestoLabel);
            this.groupBox1.Controls.Add(this.UlicetextBox);
            this.groupBox1.Controls.Add(this.uliceLabel);
            this.groupBox1.Controls.Add(this.TitultextBox);
            this.groupBox1.Controls.Add(this.titulLabel);
            this.groupBox1.Controls.Add(this.PrijmenitextBox);
            this.groupBox1.Controls.Add(this.prijmeniLabel);
            this.groupBox1.Controls.Add(this.JmenotextBox);
            this.groupBox1.Controls.Add(this.jmenoLabel);
            this.groupBox1.Controls.Add(this.ICtextBox);
            this.groupBox1.Controls.Add(this.icLabel);
            this.groupBox1.Controls.Add(this.DictextBox);
            this.groupBox1.Controls.Add(this.DICLabel);
            this.groupBox1.Controls.Add(this.FirmaTextBox);
            this.groupBox1.Controls.Add(this.firmaLabel);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(507, 334);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fakturační údaje";
            // 
            // poznLabel
            // 
            this.poznLabel.AutoSize = true;
            this.poznLabel.Location = new System.Drawing.Point(13, 260);
            this.poznLabel.Name = "poznLabel";
            this.poznLabel.Size = new System.Drawing.Size(37, 13);
            this.poznLabel.TabIndex = 24;
            this.poznLabel.Text = "Pozn.:";
            // 
            // EmailtextBox
            // 
            this.EmailtextBox.Location = new System.Drawing.Point(347, 231);
            this.EmailtextBox.Name = "EmailtextBox";
            this.EmailtextBox.Size = new System.Drawing.Size(154, 20);
            this.EmailtextBox.TabIndex = 23;
            this.EmailtextBox.TextChanged += new System.EventHandler(this.EmailtextBox_TextChanged);
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.ForeColor = System.Drawing.Color.Red;
            this.emailLabel.Location = new System.Drawing.Point(293, 234);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(38, 13);
            this.emailLabel.TabIndex = 22;
            this.emailLabel.Text = "E-mail:";
            // 
            // TelefontextBox
            // 
            this.TelefontextBox.Location = new System.Drawing.Point(98, 231);
            this.TelefontextBox.Name = "TelefontextBox";
            this.TelefontextBox.Size = new System.Drawing.Size(169, 20);
            this.TelefontextBox.TabIndex = 21;
            // 
            // telefonLabel
            // 
            this.telefonLabel.AutoSize = true;
            this.telefonLabel.Location = new System.Drawing.Point(13, 234);
            this.telefonLabel.Name = "telefonLabel";
            this.telefonLabel.Size = new System.Drawing.Size(46, 13);
            this.telefonLabel.TabIndex = 20;
            this.telefonLabel.Text = "Telefon:";
            // 
            // StattextBox
            // 
            this.StattextBox.Location = new System.Drawing.Point(98, 205);
            this.StattextBox.Name = "StattextBox";
            this.StattextBox.Size = new System.Drawing.Size(169, 20);
            this.StattextBox.TabIndex = 19;
            // 
            // statLabel
            // 
            this.statLabel.AutoSize = true;
            this.statLabel.Location = new System.Drawing.Point(13, 208);
            this.statLabel.Name = "statLabel";
            this.statLabel.Size = new System.Drawing.Size(29, 13);
            this.statLabel.TabIndex = 18;
            this.statLabel.Text = "Stát:";
            // 
            // PSCtextBox
            // 
            this.PSCtextBox.Location = new System.Drawing.Point(401, 179);
            this.PSCtextBox.Name = "PSCtextBox";
            this.PSCtextBox.Size = new System.Drawing.Size(100, 20);
            this.PSCtextBox.TabIndex = 17;
            // 
            // pscLabel
            // 
            this.pscLabel.AutoSize = true;
            this.pscLabel.Location = new System.Drawing.Point(334, 182);
            this.pscLabel.Name = "pscLabel";
            this.pscLabel.Size = new System.Drawing.Size(31, 13);
            this.pscLabel.TabIndex = 16;
            this.pscLabel.Text = "PSČ:";
            // 
            // MestotextBox
            // 
            this.MestotextBox.Location = new System.Drawing.Point(98, 179);
            this.MestotextBox.Name = "MestotextBox";
            this.MestotextBox.Size = new System.Drawing.Size(169, 20);
            this.MestotextBox.TabIndex = 15;
            // 
            // mestoLabel
            // 
            this.mestoLabel.AutoSize = true;
            this.mestoLabel.Location = new System.Drawing.Point(13, 182);
            this.mestoLabel.Name = "mestoLabel";
            this.mestoLabel.Size = new System.Drawing.Size(39, 13);
            this.mestoLabel.TabIndex = 14;
            this.mestoLabel.Text = "Město:";
            // 
            // prijmeniLabel
            // 
            this.prijmeniLabel.AutoSize = true;
            this.prijmeniLabel.Location = new System.Drawing.Point(280, 104);
            this.prijmeniLabel.Name = "prijmeniLabel";
            this.prijmeniLabel.Size = new System.Drawing.Size(51, 13);
            this.prijmeniLabel.TabIndex = 8;
            this.prijmeniLabel.Text = "Příjmení:";
            // 
            // JmenotextBox
            // 
            this.JmenotextBox.Location = new System.Drawing.Point(98, 101);
            this.JmenotextBox.Name = "JmenotextBox";
            this.JmenotextBox.Size = new System.Drawing.Size(169, 20);
            this.JmenotextBox.TabIndex = 7;
            // 
            // jmenoLabel
            // 
            this.jmenoLabel.AutoSize = true;
            this.jmenoLabel.Location = new System.Drawing.Point(13, 104);
            this.jmenoLabel.Name = "jmenoLabel";
            this.jmenoLabel.Size = new System.Drawing.Size(41, 13);
            this.jmenoLabel.TabIndex = 6;
            this.jmenoLabel.Text = "Jméno:";
            // 
            // ICtextBox
            // 
            this.ICtextBox.Location = new System.Drawing.Point(401, 49);
            this.ICtextBox.Name = "ICtextBox";
            this.ICtextBox.Size = new System.Drawing.Size(100, 20);
            this.ICtextBox.TabIndex = 5;
            // 
            // icLabel
            // 
            this.icLabel.AutoSize = true;
            this.icLabel.Location = new System.Drawing.Point(375, 52);
            this.icLabel.Name = "icLabel";
            this.icLabel.Size = new System.Drawing.Size(20, 13);
            this.icLabel.TabIndex = 4;
            this.icLabel.Text = "IČ:";
            // 
            // DictextBox
            // 
            this.DictextBox.Location = new System.Drawing.Point(98, 49);
            this.DictextBox.Name = "DictextBox";
            this.DictextBox.Size = new System.Drawing.Size(100, 20);
            this.DictextBox.TabIndex = 3;
            // 
            // DICLabel
            // 
            this.DICLabel.AutoSize = true;
            this.DICLabel.Location = new System.Drawing.Point(13, 52);
            this.DICLabel.Name = "DICLabel";
            this.DICLabel.Size = new System.Drawing.Size(28, 13);
            this.DICLabel.TabIndex = 2;
            this.DICLabel.Text = "DIČ:";
            // 
            // FirmaTextBox
            // 
            this.FirmaTextBox.Location = new System.Drawing.Point(98, 23);
            this.FirmaTextBox.Name = "FirmaTextBox";
            this.FirmaTextBox.Size = new System.Drawing.Size(403, 20);
            this.FirmaTextBox.TabIndex = 1;
            // 
            // firmaLabel
            // 
            this.firmaLabel.AutoSize = true;
            this.firmaLabel.Location = new System.Drawing.Point(13, 26);
            this.firmaLabel.Name = "firmaLabel";
            this.firmaLabel.Size = new System.Drawing.Size(35, 13);
            this.firmaLabel.TabIndex = 0;
            this.firmaLabel.Text = "Firma:";
            // 
            // IDtextBox
            // 
            this.IDtextBox.Location = new System.Drawing.Point(256, 415);
            this.IDtextBox.Name = "IDtextBox";
            this.IDtextBox.ReadOnly = true;
            this.IDtextBox.Size = new System.Drawing.Size(154, 20);
            this.IDtextBox.TabIndex = 17;
            // 
            // problem2Label
            // 
            this.problem2Label.AutoSize = true;
            this.problem2Label.Location = new System.Drawing.Point(3, 418);
            this.problem2Label.Name = "problem2Label";
            this.problem2Label.Size = new System.Drawing.Size(225, 13);
            this.problem2Label.TabIndex = 19;
            this.problem2Label.Text = "licence@vendor.example a připište ID programu";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.problem2Label);
            this.panel2.Controls.Add(this.problem1Label);
            this.panel2.Controls.Add(this.IDtextBox);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.odeslatObjednavkuButton);
            this.panel2.Location = new System.Drawing.Point(9, 186);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(507, 447);
            this.panel2.TabIndex = 18;
            // 
            // problem1Label
            // 
            this.problem1Label.AutoSize = true;
            this.problem1Label.Location = new System.Drawing.Point(3, 399);
            this.problem1Label.Name = "problem1Label";
            this.problem1Label.Size = new System.Drawing.Size(371, 13);
            this.problem1Label.TabIndex = 18;
            this.problem1Label.Text = "V případě problému s odesláním objednávky odešlete objednávku na adresu";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.akceLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(238, 52);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cena";
            // 
            // akceLabel
            // 
            this.akceLabel.Location = new System.Drawing.Point(13, 26);
            this.akceLabel.Name = "akceLabel";
            this.akceLabel.Size = new System.Drawing.Size(219, 13);
            this.akceLabel.TabIndex = 2;
            this.akceLabel.Text = " Kč";
            // 
            // odeslatObjednavkuButton
            // 
            this.odeslatObjednavkuButton.Location = new System.Drawing.Point(259, 351);
            this.odeslatObjednavkuButton.Name = "odeslatObjednavkuButton";
            this.odeslatObjednavkuButton.Size = new System.Drawing.Size(242, 44);
            this.odeslatObjednavkuButton.TabIndex = 12;
            this.odeslatObjednavkuButton.Text = "Odeslat objednávku";
            this.odeslatObjednavkuButton.UseVisualStyleBackColor = true;
            this.odeslatObjednavkuButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(498, 74);
            this.textBox1.TabIndex = 8;
            // 
            // objednatButton
            // 
            this.objednatButton.Location = new System.Drawing.Point(3, 83);
            this.objednatButton.Name = "objednatButton";
            this.objednatButton.Size = new System.Drawing.Size(115, 46);
            this.objednatButton.TabIndex = 5;
            this.objednatButton.Text = "&Objednat licenci";
            this.objednatButton.UseVisualStyleBackColor = true;
            this.objednatButton.Click += new System.EventHandler(this.objednatButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.EN2Button);
            this.panel1.Controls.Add(this.CZ2Button);
            this.panel1.Controls.Add(this.uplatnitPoukazButton);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.objednatButton);
            this.panel1.Controls.Add(this.aktivovatButton);
            this.panel1.Controls.Add(this.pokracovatButton);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(504, 159);
            this.panel1.TabIndex = 17;
            // 
            // EN2Button
            // 
            this.EN2Button.Image = global::KontrolaDic.Properties.Resources.EN20;
            this.EN2Button.Location = new System.Drawing.Point(247, 133);
            this.EN2Button.Name = "EN2Button";
            this.EN2Button.Size = new System.Drawing.Size(33, 23);
            this.EN2Button.TabIndex = 24;
            this.EN2Button.UseVisualStyleBackColor = true;
            this.EN2Button.Click += new System.EventHandler(this.EN2Button_Click);
            // 
            // CZ2Button
            // 
            this.CZ2Button.Image = global::KontrolaDic.Properties.Resources.cz20;
            this.CZ2Button.Location = new System.Drawing.Point(206, 133);
            this.CZ2Button.Name = "CZ2Button";
            this.CZ2Button.Size = new System.Drawing.Size(33, 23);
            this.CZ2Button.TabIndex = 23;
            this.CZ2Button.UseVisualStyleBackColor = true;
            this.CZ2Button.Click += new System.EventHandler(this.CZ2Button_Click);
            // 
            // uplatnitPoukazButton
            // 
            this.uplatnitPoukazButton.Location = new System.Drawing.Point(386, 83);
            this.uplatnitPoukazButton.Name = "uplatnitPoukazButton";
            this.uplatnitPoukazButton.Size = new System.Drawing.Size(115, 46);
            this.uplatnitPoukazButton.TabIndex = 9;
            this.uplatnitPoukazButton.Text = "&Uplatnit poukaz";
            this.uplatnitPoukazButton.UseVisualStyleBackColor = true;
            this.uplatnitPoukazButton.Click += new System.EventHandler(this.uplatnitPoukazButton_Click);
            // 
            // aktivovatButton
            // 
            this.aktivovatButton.Location = new System.Drawing.Point(124, 83);
            this.aktivovatButton.Name = "aktivovatButton";
            this.aktivovatButton.Size = new System.Drawing.Size(115, 46);
            this.aktivovatButton.TabIndex = 6;
            this.aktivovatButton.Text = "&Aktivovat licenci";
            this.aktivovatButton.UseVisualStyleBackColor = true;
            this.aktivovatButton.Click += new System.EventHandler(this.aktivovatButton_Click);
            // 
            // pokracovatButton
            // 
            this.pokracovatButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pokracovatButton.Location = new System.Drawing.Point(247, 83);
            this.pokracovatButton.Name = "pokracovatButton";
            this.pokracovatButton.Size = new System.Drawing.Size(115, 46);
            this.pokracovatButton.TabIndex = 7;
            this.pokracovatButton.Text = "&Pokračovat";
            this.pokracovatButton.UseVisualStyleBackColor = true;
            this.pokracovatButton.Click += new System.EventHandler(this.pokracovatButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PoukazButton);
            this.groupBox3.Controls.Add(this.emailPoukazTextBox);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.poukazTextBox);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(12, 639);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(504, 109);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            // 
            // PoukazButton
            // 
            this.PoukazButton.Location = new System.Drawing.Point(261, 71);
            this.PoukazButton.Name = "PoukazButton";
            this.PoukazButton.Size = new System.Drawing.Size(115, 23);
            this.PoukazButton.TabIndex = 13;
            this.PoukazButton.Text = "Odeslat žádost";
            this.PoukazButton.UseVisualStyleBackColor = true;
            this.PoukazButton.Click += new System.EventHandler(this.PoukazButton_Click);
            // 
            // emailPoukazTextBox
            // 
            this.emailPoukazTextBox.Location = new System.Drawing.Point(95, 45);
            this.emailPoukazTextBox.Name = "emailPoukazTextBox";
            this.emailPoukazTextBox.Size = new System.Drawing.Size(281, 20);
            this.emailPoukazTextBox.TabIndex = 5;
            this.emailPoukazTextBox.TextChanged += new System.EventHandler(this.emailPoukazTextBox_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "E-mail:";
            // 
            // poukazTextBox
            // 
            this.poukazTextBox.Location = new System.Drawing.Point(95, 19);
            this.poukazTextBox.Name = "poukazTextBox";
            this.poukazTextBox.Size = new System.Drawing.Size(281, 20);
            this.poukazTextBox.TabIndex = 3;
            this.poukazTextBox.TextChanged += new System.EventHandler(this.emailPoukazTextBox_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Kód poukazu:";
            // 
            // FormFree
            // 
            this.AcceptButton = this.objednatButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pokracovatButton;
            this.ClientSize = new System.Drawing.Size(528, 179);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontrola DIČ - informace";
            this.Load += new System.EventHandler(this.FormFree_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox PozntextBox;
        private System.Windows.Forms.TextBox UlicetextBox;
        private System.Windows.Forms.Label uliceLabel;
        private System.Windows.Forms.TextBox TitultextBox;
        private System.Windows.Forms.Label titulLabel;
        private System.Windows.Forms.TextBox PrijmenitextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label poznLabel;
        private System.Windows.Forms.TextBox EmailtextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox TelefontextBox;
        private System.Windows.Forms.Label telefonLabel;
        private System.Windows.Forms.TextBox StattextBox;
        private System.Windows.Forms.Label statLabel;
        private System.Windows.Forms.TextBox PSCtextBox;
        private System.Windows.Forms.Label pscLabel;
        private System.Windows.Forms.TextBox MestotextBox;
        private System.Windows.Forms.Label mestoLabel;
        private System.Windows.Forms.Label prijmeniLabel;
        private System.Windows.Forms.TextBox JmenotextBox;
        private System.Windows.Forms.Label jmenoLabel;
        private System.Windows.Forms.TextBox ICtextBox;
        private System.Windows.Forms.Label icLabel;
        private System.Windows.Forms.TextBox DictextBox;
        private System.Windows.Forms.Label DICLabel;
        private System.Windows.Forms.TextBox FirmaTextBox;
        private System.Windows.Forms.Label firmaLabel;
        private System.Windows.Forms.TextBox IDtextBox;
        private System.Windows.Forms.Label problem2Label;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label problem1Label;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label akceLabel;
        private System.Windows.Forms.Button odeslatObjednavkuButton;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button objednatButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button aktivovatButton;
        private System.Windows.Forms.Button pokracovatButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button PoukazButton;
        private System.Windows.Forms.TextBox emailPoukazTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox poukazTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button uplatnitPoukazButton;
        private System.Windows.Forms.Button EN2Button;
        private System.Windows.Forms.Button CZ2Button;
    }
}
