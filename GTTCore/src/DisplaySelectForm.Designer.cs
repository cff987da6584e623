namespace GTTCore
{
    partial class DisplaySelectForm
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
            this.displayCboBx = new System.Windows.Forms.ComboBox();
            this.displaySelectBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // displayCboBx
            // 
            this.displayCboBx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.displayCboBx.FormattingEnabled = true;
            this.displayCboBx.Location = new System.Drawing.Point(12, 12);
            this.displayCboBx.Name = "displayCboBx";
            this.displayCboBx.Size = new System.Drawing.Size(121, 21);
            this.displayCboBx.TabIndex = 0;
            this.displayCboBx.SelectedIndexChanged += new System.EventHandler(this.displayCboBx_SelectedIndexChanged);
            // 
            // displaySelectBtn
            // 
            this.displaySelectBtn.Location = new System.Drawing.Point(139, 12);
            this.displaySelectBtn.Name = "displaySelectBtn";
            this.displaySelectBtn.Size = new System.Drawing.Size(75, 23);
            this.displaySelectBtn.TabIndex = 1;
            this.displaySelectBtn.Text = "Ok";
            this.displaySelectBtn.UseVisualStyleBackColor = true;
            this.displaySelectBtn.Click += new System.EventHandler(this.displaySelectBtn_Click);
            // 
            // DisplaySelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(226, 44);
            this.Controls.Add(this.displaySelectBtn);
            this.Controls.Add(this.displayCboBx);
            this.Name = "DisplaySelectForm";
            this.Text = "DisplaySelectForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox displayCboBx;
        private System.Windows.Forms.Button displaySelectBtn;
    }
}
