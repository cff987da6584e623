namespace RenmeNo
{
    partial class DisplayInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayInfoForm));
            this.ModuleLbl = new System.Windows.Forms.Label();
            this.ModuleTxtBx = new System.Windows.Forms.TextBox();
            this.FirmwareLbl = new System.Windows.Forms.Label();
            this.FirmwareTxtBx = new System.Windows.Forms.TextBox();
            this.WidthLbl = new System.Windows.Forms.Label();
            this.WidthTxtBx = new System.Windows.Forms.TextBox();
            this.HeightLbl = new System.Windows.Forms.Label();
            this.HeightTxtBx = new System.Windows.Forms.TextBox();
            this.BlueTxtBx = new System.Windows.Forms.TextBox();
            this.BlueLbl = new System.Windows.Forms.Label();
            this.GreenTxtBx = new System.Windows.Forms.TextBox();
            this.GreenLbl = new System.Windows.Forms.Label();
            this.RedTxtBx = new System.Windows.Forms.TextBox();
            this.RedLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ModuleLbl
            // 
            this.ModuleLbl.AutoSize = true;
            this.ModuleLbl.Location = new System.Drawing.Point(12, 15);
            this.ModuleLbl.Name = "ModuleLbl";
            this.ModuleLbl.Size = new System.Drawing.Size(42, 13);
            this.ModuleLbl.TabIndex = 0;
            this.ModuleLbl.Text = "Module";
            // 
            // ModuleTxtBx
            // 
            this.ModuleTxtBx.Location = new System.Drawing.Point(67, 12);
            this.ModuleTxtBx.Name = "ModuleTxtBx";
            this.ModuleTxtBx.ReadOnly = true;
            this.ModuleTxtBx.Size = new System.Drawing.Size(80, 20);
            this.ModuleTxtBx.TabIndex = 1;
            // 
            // FirmwareLbl
            // 
            this.FirmwareLbl.AutoSize = true;
            this.FirmwareLbl.Location = new System.Drawing.Point(12, 41);
            this.FirmwareLbl.Name = "FirmwareLbl";
            this.FirmwareLbl.Size = new System.Drawing.Size(49, 13);
            this.FirmwareLbl.TabIndex = 2;
            this.FirmwareLbl.Text = "Firmware";
            // 
            // FirmwareTxtBx
            // 
            this.FirmwareTxtBx.Location = new System.Drawing.Point(67, 38);
            this.FirmwareTxtBx.Name = "FirmwareTxtBx";
            this.FirmwareTxtBx.ReadOnly = true;
            this.FirmwareTxtBx.Size = new System.Drawing.Size(80, 20);
            this.FirmwareTxtBx.TabIndex = 3;
            // 
            // WidthLbl
            // 
            this.WidthLbl.AutoSize = true;
            this.WidthLbl.Location = new System.Drawing.Point(12, 67);
            this.WidthLbl.Name = "WidthLbl";
            this.WidthLbl.Size = new System.Drawing.Size(35, 13);
            this.WidthLbl.TabIndex = 4;
            this.WidthLbl.Text = "Width";
            // 
            // WidthTxtBx
            // 
            this.WidthTxtBx.Location = new System.Drawing.Point(67, 64);
            this.WidthTxtBx.Name = "WidthTxtBx";
            this.WidthTxtBx.ReadOnly = true;
            this.WidthTxtBx.Size = new System.Drawing.Size(80, 20);
            this.WidthTxtBx.TabIndex = 5;
            // 
            // HeightLbl
            // 
            this.HeightLbl.AutoSize = true;
            this.HeightLbl.Location = new System.Drawing.Point(12, 93);
            this.HeightLbl.Name = "HeightLbl";
            this.HeightLbl.Size = new System.Drawing.Size(38, 13);
            this.HeightLbl.TabIndex = 6;
            this.HeightLbl.Text = "Height";
            // 
            // HeightTxtBx
            // 
            this.HeightTxtBx.Location = new System.Drawing.Point(67, 90);
            this.HeightTxtBx.Name = "HeightTxtBx";
            this.HeightTxtBx.ReadOnly = true;
            this.HeightTxtBx.Size = new System.Drawing.Size(80, 20);
            this.HeightTxtBx.TabIndex = 7;
            // 
            // BlueTxtBx
            // 
            this.BlueTxtBx.Location = new System.Drawing.Point(67, 168);
            this.BlueTxtBx.Name = "BlueTxtBx";
            this.BlueTxtBx.ReadOnly = true;
            this.BlueTxtBx.Size = new System.Drawing.Size(80, 20);
            this.BlueTxtBx.TabIndex = 13;
            // 
            // BlueLbl
            // 
            this.BlueLbl.AutoSize = true;
            this.BlueLbl.Location = new System.Drawing.Point(12, 171);
            this.BlueLbl.Name = "BlueLbl";
            this.BlueLbl.Size = new System.Drawing.Size(28, 13);
            this.BlueLbl.TabIndex = 12;
            this.BlueLbl.Text = "Blue";
            // 
            // GreenTxtBx
            // 
            this.GreenTxtBx.Location = new System.Drawing.Point(67, 142);
            this.GreenTxtBx.Name = "GreenTxtBx";
            this.GreenTxtBx.ReadOnly = true;
            this.GreenTxtBx.Size = new System.Drawing.Size(80, 20);
            this.GreenTxtBx.TabIndex = 11;
            // 
            // GreenLbl
            // 
            this.GreenLbl.AutoSize = true;
            this.GreenLbl.Location = new System.Drawing.Point(12, 145);
            this.GreenLbl.Name = "GreenLbl";
            this.GreenLbl.Size = new System.Drawing.Size(36, 13);
            this.GreenLbl.TabIndex = 10;
            this.GreenLbl.Text = "Green";
            // 
            // RedTxtBx
            // 
            this.RedTxtBx.Location = new System.Drawing.Point(67, 116);
            this.RedTxtBx.Name = "RedTxtBx";
            this.RedTxtBx.ReadOnly = true;
            this.RedTxtBx.Size = new System.Drawing.Size(80, 20);
            this.RedTxtBx.TabIndex = 9;
            // 
            // RedLbl
            // 
            this.RedLbl.AutoSize = true;
            this.RedLbl.Location = new System.Drawing.Point(12, 119);
            this.RedLbl.Name = "RedLbl";
            this.RedLbl.Size = new System.Drawing.Size(27, 13);
            this.RedLbl.TabIndex = 8;
            this.RedLbl.Text = "Red";
            // 
            // DisplayInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(164, 202);
            this.Controls.Add(this.BlueTxtBx);
            this.Controls.Add(this.BlueLbl);
            this.Controls.Add(this.GreenTxtBx);
            this.Controls.Add(this.GreenLbl);
            this.Controls.Add(this.RedTxtBx);
            this.Controls.Add(this.RedLbl);
            this.Controls.Add(this.HeightTxtBx);
            this.Controls.Add(this.HeightLbl);
            this.Controls.Add(this.WidthTxtBx);
            this.Controls.Add(this.WidthLbl);
            this.Controls.Add(this.FirmwareTxtBx);
            this.Controls.Add(this.FirmwareLbl);
            this.Controls.Add(this.ModuleTxtBx);
            this.Controls.Add(this.ModuleLbl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayInfoForm";
            this.Text = "Display Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ModuleLbl;
        private System.Windows.Forms.TextBox ModuleTxtBx;
        private System.Windows.Forms.Label FirmwareLbl;
        private System.Windows.Forms.TextBox FirmwareTxtBx;
        private System.Windows.Forms.Label WidthLbl;
        private System.Windows.Forms.TextBox WidthTxtBx;
        private System.Windows.Forms.Label HeightLbl;
        private System.Windows.Forms.TextBox HeightTxtBx;
        private System.Windows.Forms.TextBox BlueTxtBx;
        private System.Windows.Forms.Label BlueLbl;
        private System.Windows.Forms.TextBox GreenTxtBx;
        private System.Windows.Forms.Label GreenLbl;
        private System.Windows.Forms.TextBox RedTxtBx;
        private System.Windows.Forms.Label RedLbl;
    }
}
