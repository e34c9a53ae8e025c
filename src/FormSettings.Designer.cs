namespace CloseThreshold
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WinaeroControls.ButtonEx btnCloseSettings;
        private WinaeroControls.GroupBoxEx grpSettings;
        private WinaeroControls.CheckBoxEx chkCheckForUpdates;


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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCloseSettings = new WinaeroControls.ButtonEx();
            this.grpSettings = new WinaeroControls.GroupBoxEx();
            this.chkCheckForUpdates = new WinaeroControls.CheckBoxEx();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.Controls.Add(this.btnCloseSettings, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 72);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(193, 33);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnCloseSettings
            // 
            this.btnCloseSettings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCloseSettings.Location = new System.Drawing.Point(86, 3);
            this.btnCloseSettings.Name = "btnCloseSettings";
            this.btnCloseSettings.Size = new System.Drawing.Size(104, 27);
            this.btnCloseSettings.TabIndex = 0;
            this.btnCloseSettings.Text = "Close";
            this.btnCloseSettings.Translated = false;
            this.btnCloseSettings.TranslatorID = "btnClose";
            this.btnCloseSettings.UseElevationIcon = false;
            this.btnCloseSettings.UseVisualStyleBackColor = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.chkCheckForUpdates);
            this.grpSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSettings.Location = new System.Drawing.Point(10, 10);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(193, 62);
            this.grpSettings.TabIndex = 5;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings:";
            this.grpSettings.Translated = false;
            this.grpSettings.TranslatorID = "grpSettings";
            // 
            // chkCheckForUpdates
            // 
            this.chkCheckForUpdates.AutoSize = true;
            this.chkCheckForUpdates.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCheckForUpdates.Location = new System.Drawing.Point(3, 16);
            this.chkCheckForUpdates.Name = "chkCheckForUpdates";
            this.chkCheckForUpdates.Padding = new System.Windows.Forms.Padding(12, 5, 0, 0);
            this.chkCheckForUpdates.Size = new System.Drawing.Size(187, 22);
            this.chkCheckForUpdates.TabIndex = 4;
            this.chkCheckForUpdates.Text = "Check for updates";
            this.chkCheckForUpdates.Translated = false;
            this.chkCheckForUpdates.TranslatorID = "chkCheckForUpdates";
            this.chkCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // FormSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCloseSettings;
            this.ClientSize = new System.Drawing.Size(213, 108);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 10, 3);
            this.Text = "Settings";
            this.TranslatorID = "FormSettings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettings_FormClosing);
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
