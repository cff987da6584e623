namespace GTTSwitcher
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.btnMassStorage = new System.Windows.Forms.Button();
            this.btnToApp = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Displays = new System.Windows.Forms.ComboBox();
            this.DisplaySetButton = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.GetProductIDButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMassStorage
            // 
            this.btnMassStorage.Location = new System.Drawing.Point(13, 13);
            this.btnMassStorage.Name = "btnMassStorage";
            this.btnMassStorage.Size = new System.Drawing.Size(356, 23);
            this.btnMassStorage.TabIndex = 0;
            this.btnMassStorage.Text = "Switch To MassStorage";
            this.btnMassStorage.UseVisualStyleBackColor = true;
            this.btnMassStorage.Click += new System.EventHandler(this.btnMassStorage_Click);
            // 
            // btnToApp
            // 
            this.btnToApp.Location = new System.Drawing.Point(12, 42);
            this.btnToApp.Name = "btnToApp";
            this.btnToApp.Size = new System.Drawing.Size(357, 23);
            this.btnToApp.TabIndex = 0;
            this.btnToApp.Text = "Switch To App";
            this.btnToApp.UseVisualStyleBackColor = true;
            this.btnToApp.Click += new System.EventHandler(this.btnToApp_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Displays
            // 
            this.Displays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Displays.FormattingEnabled = true;
            this.Displays.Items.AddRange(new object[] {
            "PROD_UNKNOWN       ",
            "PROD_GTT43A_RES_PCB20x",
            "PROD_GTT50A        ",
            "PROD_GTT57M        ",
            "PROD_GTT70A        ",
            "PROD_GTT240320AV   ",
            "PROD_GTT35A        ",
            "PROD_EA_43         ",
            "PROD_EA_7          ",
            "PROD_GTT43_Obsolete",
            "PROD_GTT38A        ",
            "PROD_GTT43A_RES_PCB221",
            "PROD_GTT29A        ",
            "PROD_GTT70A_TPC_PCB302",
            "PROD_GTT43A_TPC_PCB303",
            "PROD_GTT35A_TPC_PCB300",
            "PROD_GTT50A_TPC_PCB3xx",
            "PROD_GTT43A_TPN_PCBxxx",
            "PROD_GTT50A_TPN_PCBxxx",
            "PROD_GTT70A_TPN_PCBxxx",
            "PROD_GTT35A_TPN_PCBxxx",
            "PROD_GTT38A_TPN_PCBxxx",
            "PROD_GTT50A_TPC_Eng01",
            "PROD_GTT52A_TPC",
            "PROD_eGTT43A_TPR",
            "PROD_eGTT43A_TPC",
            "PROD_GTT43AC_C433",
            "PROD_GTT38A_TPC",
            "PROD_GTT52B_TPR",
            "PROD_GTT52B_TPN",
            "PROD_GTT38C_ETH_TPC",
            "PROD_GTT70A_ETH_TPR"});
            this.Displays.Location = new System.Drawing.Point(13, 71);
            this.Displays.Name = "Displays";
            this.Displays.Size = new System.Drawing.Size(194, 21);
            this.Displays.TabIndex = 1;
            // 
            // DisplaySetButton
            // 
            this.DisplaySetButton.Location = new System.Drawing.Point(213, 70);
            this.DisplaySetButton.Name = "DisplaySetButton";
            this.DisplaySetButton.Size = new System.Drawing.Size(75, 23);
            this.DisplaySetButton.TabIndex = 2;
            this.DisplaySetButton.Text = "Set";
            this.DisplaySetButton.UseVisualStyleBackColor = true;
            this.DisplaySetButton.Click += new System.EventHandler(this.DisplaySetButton_Click);
            // 
            // GetProductIDButton
            // 
            this.GetProductIDButton.Location = new System.Drawing.Point(294, 70);
            this.GetProductIDButton.Name = "GetProductIDButton";
            this.GetProductIDButton.Size = new System.Drawing.Size(75, 23);
            this.GetProductIDButton.TabIndex = 2;
            this.GetProductIDButton.Text = "Get";
            this.GetProductIDButton.UseVisualStyleBackColor = true;
            this.GetProductIDButton.Click += new System.EventHandler(this.GetProductIDButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 103);
            this.Controls.Add(this.GetProductIDButton);
            this.Controls.Add(this.DisplaySetButton);
            this.Controls.Add(this.Displays);
            this.Controls.Add(this.btnToApp);
            this.Controls.Add(this.btnMassStorage);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnMassStorage;
        private System.Windows.Forms.Button btnToApp;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox Displays;
        private System.Windows.Forms.Button DisplaySetButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button GetProductIDButton;
    }
}
