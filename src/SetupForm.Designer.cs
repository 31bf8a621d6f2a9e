namespace Setup
{
    partial class SetupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cX = new System.Windows.Forms.ComboBox();
            this.cA = new System.Windows.Forms.ComboBox();
            this.cB = new System.Windows.Forms.ComboBox();
            this.cY = new System.Windows.Forms.ComboBox();
            this.cSTART = new System.Windows.Forms.ComboBox();
            this.cSELECT = new System.Windows.Forms.ComboBox();
            this.cUP = new System.Windows.Forms.ComboBox();
            this.cLEFT = new System.Windows.Forms.ComboBox();
            this.cDOWN = new System.Windows.Forms.ComboBox();
            this.cRIGHT = new System.Windows.Forms.ComboBox();
            this.bEXIT = new System.Windows.Forms.Button();
            this.bLOAD = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bWEB = new System.Windows.Forms.Button();
            this.OD = new System.Windows.Forms.OpenFileDialog();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Web = new Setup.MyBrowser();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.cL = new System.Windows.Forms.ComboBox();
            this.cR = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cX
            // 
            this.cX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cX.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cX.FormattingEnabled = true;
            this.cX.Location = new System.Drawing.Point(628, 188);
            this.cX.Name = "cX";
            this.cX.Size = new System.Drawing.Size(121, 24);
            this.cX.TabIndex = 13;
            // 
            // cA
            // 
            this.cA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cA.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cA.FormattingEnabled = true;
            this.cA.Location = new System.Drawing.Point(628, 226);
            this.cA.Name = "cA";
            this.cA.Size = new System.Drawing.Size(121, 24);
            this.cA.TabIndex = 14;
            // 
            // cB
            // 
            this.cB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cB.FormattingEnabled = true;
            this.cB.Location = new System.Drawing.Point(628, 263);
            this.cB.Name = "cB";
            this.cB.Size = new System.Drawing.Size(121, 24);
            this.cB.TabIndex = 15;
            // 
            // cY
            // 
            this.cY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cY.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cY.FormattingEnabled = true;
            this.cY.Location = new System.Drawing.Point(628, 300);
            this.cY.Name = "cY";
            this.cY.Size = new System.Drawing.Size(121, 24);
            this.cY.TabIndex = 16;
            // 
            // cSTART
            // 
            this.cSTART.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSTART.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSTART.FormattingEnabled = true;
            this.cSTART.Location = new System.Drawing.Point(628, 338);
            this.cSTART.Name = "cSTART";
            this.cSTART.Size = new System.Drawing.Size(121, 24);
            this.cSTART.TabIndex = 17;
            // 
            // cSELECT
            // 
            this.cSELECT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cSELECT.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cSELECT.FormattingEnabled = true;
            this.cSELECT.Location = new System.Drawing.Point(628, 376);
            this.cSELECT.Name = "cSELECT";
            this.cSELECT.Size = new System.Drawing.Size(121, 24);
            this.cSELECT.TabIndex = 18;
            // 
            // cUP
            // 
            this.cUP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cUP.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cUP.FormattingEnabled = true;
            this.cUP.Location = new System.Drawing.Point(53, 226);
            this.cUP.Name = "cUP";
            this.cUP.Size = new System.Drawing.Size(121, 24);
            this.cUP.TabIndex = 8;
            // 
            // cLEFT
            // 
            this.cLEFT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLEFT.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLEFT.FormattingEnabled = true;
            this.cLEFT.Location = new System.Drawing.Point(53, 253);
            this.cLEFT.Name = "cLEFT";
            this.cLEFT.Size = new System.Drawing.Size(121, 24);
            this.cLEFT.TabIndex = 9;
            // 
            // cDOWN
            // 
            this.cDOWN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cDOWN.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cDOWN.FormattingEnabled = true;
            this.cDOWN.Location = new System.Drawing.Point(53, 280);
            this.cDOWN.Name = "cDOWN";
            this.cDOWN.Size = new System.Drawing.Size(121, 24);
            this.cDOWN.TabIndex = 10;
            // 
            // cRIGHT
            // 
            this.cRIGHT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cRIGHT.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cRIGHT.FormattingEnabled = true;
            this.cRIGHT.Location = new System.Drawing.Point(53, 307);
            this.cRIGHT.Name = "cRIGHT";
            this.cRIGHT.Size = new System.Drawing.Size(121, 24);
            this.cRIGHT.TabIndex = 11;
            // 
            // bEXIT
            // 
            this.bEXIT.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bEXIT.Location = new System.Drawing.Point(656, 525);
            this.bEXIT.Name = "bEXIT";
            this.bEXIT.Size = new System.Drawing.Size(121, 38);
            this.bEXIT.TabIndex = 21;
            this.bEXIT.Text = "Exit";
            this.bEXIT.UseVisualStyleBackColor = true;
            this.bEXIT.Click += new System.EventHandler(this.bEXIT_Click);
            // 
            // bLOAD
            // 
            this.bLOAD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLOAD.Location = new System.Drawing.Point(519, 525);
            this.bLOAD.Name = "bLOAD";
            this.bLOAD.Size = new System.Drawing.Size(121, 38);
            this.bLOAD.TabIndex = 20;
            this.bLOAD.Text = "Load .NDS";
            this.bLOAD.UseVisualStyleBackColor = true;
            this.bLOAD.Click += new System.EventHandler(this.bLOAD_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Setup.Properties.Resources.Manual;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 600);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // bWEB
            // 
            this.bWEB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bWEB.Location = new System.Drawing.Point(656, 481);
            this.bWEB.Name = "bWEB";
            this.bWEB.Size = new System.Drawing.Size(121, 38);
            this.bWEB.TabIndex = 19;
            this.bWEB.Text = "Web Page";
            this.bWEB.UseVisualStyleBackColor = true;
            this.bWEB.Click += new System.EventHandler(this.bWEB_Click);
            // 
            // OD
            // 
            this.OD.DefaultExt = "nds";
            this.OD.Filter = "NDS files|*.nds";
            this.OD.Title = "Load .NDS game file";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "L-SHIFT FOR TURBO"});
            this.comboBox1.Location = new System.Drawing.Point(53, 366);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(153, 24);
            this.comboBox1.TabIndex = 16;
            // 
            // Web
            // 
            this.Web.Location = new System.Drawing.Point(31, 406);
            this.Web.MinimumSize = new System.Drawing.Size(20, 20);
            this.Web.Name = "Web";
            this.Web.Size = new System.Drawing.Size(467, 157);
            this.Web.TabIndex = 14;
            this.Web.Url = new System.Uri("http://emulator-news.example", System.UriKind.Absolute);
            this.Web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.Web_DocumentCompleted);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "ALT+ENTER FOR FULLSCREEN"});
            this.comboBox2.Location = new System.Drawing.Point(53, 338);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(153, 23);
            this.comboBox2.TabIndex = 17;
            // 
            // cL
            // 
            this.cL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cL.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cL.FormattingEnabled = true;
            this.cL.Location = new System.Drawing.Point(85, 158);
            this.cL.Name = "cL";
            this.cL.Size = new System.Drawing.Size(121, 24);
            this.cL.TabIndex = 7;
            // 
            // cR
            // 
            this.cR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cR.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cR.FormattingEnabled = true;
            this.cR.Location = new System.Drawing.Point(584, 158);
            this.cR.Name = "cR";
            this.cR.Size = new System.Drawing.Size(121, 24);
            this.cR.TabIndex = 12;
            // 
            // SetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 586);
            this.Controls.Add(this.Web);
            this.Controls.Add(this.cR);
            this.Controls.Add(this.cL);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.bWEB);
            this.Controls.Add(this.bLOAD);
            this.Controls.Add(this.bEXIT);
            this.Controls.Add(this.cRIGHT);
            this.Controls.Add(this.cDOWN);
            this.Controls.Add(this.cLEFT);
            this.Controls.Add(this.cUP);
            this.Controls.Add(this.cSELECT);
            this.Controls.Add(this.cSTART);
            this.Controls.Add(this.cY);
            this.Controls.Add(this.cB);
            this.Controls.Add(this.cA);
            this.Controls.Add(this.cX);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DuoS DSEMU setup utility";
            this.Shown += new System.EventHandler(this.SetupForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cX;
        private System.Windows.Forms.ComboBox cA;
        private System.Windows.Forms.ComboBox cB;
        private System.Windows.Forms.ComboBox cY;
        private System.Windows.Forms.ComboBox cSTART;
        private System.Windows.Forms.ComboBox cSELECT;
        private System.Windows.Forms.ComboBox cUP;
        private System.Windows.Forms.ComboBox cLEFT;
        private System.Windows.Forms.ComboBox cDOWN;
        private System.Windows.Forms.ComboBox cRIGHT;
        private System.Windows.Forms.Button bEXIT;
        private System.Windows.Forms.Button bLOAD;
        private MyBrowser Web;
        private System.Windows.Forms.Button bWEB;
        private System.Windows.Forms.OpenFileDialog OD;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox cL;
        private System.Windows.Forms.ComboBox cR;
    }
}
