namespace CloseThreshold
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WinaeroControls.TrackbarEx MouseCloseThresholdPercent;
        private WinaeroControls.GroupBoxEx grpMouse;
        private WinaeroControls.WinaeroStatusBar winaeroStatusBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WinaeroControls.ButtonEx btnApply;
        private WinaeroControls.ButtonEx btnReset;
        private WinaeroControls.ButtonEx btnSettings;
        private WinaeroControls.GroupBoxEx grpTouch;
        private WinaeroControls.TrackbarEx TouchCloseThresholdPercent;
        private WinaeroControls.GroupBoxEx grpClose;
        private WinaeroControls.TrackbarEx CloseDwellTimeout;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpClose = new WinaeroControls.GroupBoxEx();
            this.CloseDwellTimeout = new WinaeroControls.TrackbarEx();
            this.grpTouch = new WinaeroControls.GroupBoxEx();
            this.TouchCloseThresholdPercent = new WinaeroControls.TrackbarEx();
            this.btnApply = new WinaeroControls.ButtonEx();
            this.btnReset = new WinaeroControls.ButtonEx();
            this.btnSettings = new WinaeroControls.ButtonEx();
            this.winaeroStatusBar1 = new WinaeroControls.WinaeroStatusBar();
            this.grpMouse = new WinaeroControls.GroupBoxEx();
            this.MouseCloseThresholdPercent = new WinaeroControls.TrackbarEx();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpClose.SuspendLayout();
            this.grpTouch.SuspendLayout();
            this.grpMouse.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.btnApply, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnReset, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSettings, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 304);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(410, 37);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // grpClose
            // 
            this.grpClose.Controls.Add(this.CloseDwellTimeout);
            this.grpClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpClose.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpClose.Location = new System.Drawing.Point(5, 202);
            this.grpClose.Name = "grpClose";
            this.grpClose.Size = new System.Drawing.Size(410, 100);
            this.grpClose.TabIndex = 13;
            this.grpClose.TabStop = false;
            this.grpClose.Text = "Flip and Close";
            this.grpClose.Translated = false;
            this.grpClose.TranslatorID = "grpClose";
            // 
            // CloseDwellTimeout
            // 
            this.CloseDwellTimeout.BigStep = 5;
            this.CloseDwellTimeout.Caption = "Time before the Modern app flips to close, milliseconds";
            this.CloseDwellTimeout.Dock = System.Windows.Forms.DockStyle.Top;
            this.CloseDwellTimeout.ForeColor = System.Drawing.Color.Black;
            this.CloseDwellTimeout.Location = new System.Drawing.Point(3, 16);
            this.CloseDwellTimeout.MaxCaption = "Long";
            this.CloseDwellTimeout.MaxValue = 2000;
            this.CloseDwellTimeout.MinCaption = "Short";
            this.CloseDwellTimeout.MinValue = 10;
            this.CloseDwellTimeout.Name = "CloseDwellTimeout";
            this.CloseDwellTimeout.Size = new System.Drawing.Size(404, 80);
            this.CloseDwellTimeout.SmallStep = 1;
            this.CloseDwellTimeout.SpinnerSize = new System.Drawing.Size(90, 20);
            this.CloseDwellTimeout.TabIndex = 11;
            this.CloseDwellTimeout.TickFrequency = 100;
            this.CloseDwellTimeout.Translated = false;
            this.CloseDwellTimeout.TranslatorID = "CloseDwellTimeout";
            this.CloseDwellTimeout.Value = 500;
            // 
            // grpTouch
            // 
            this.grpTouch.Controls.Add(this.TouchCloseThresholdPercent);
            this.grpTouch.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTouch.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpTouch.Location = new System.Drawing.Point(5, 102);
            this.grpTouch.Name = "grpTouch";
            this.grpTouch.Size = new System.Drawing.Size(410, 100);
            this.grpTouch.TabIndex = 12;
            this.grpTouch.TabStop = false;
            this.grpTouch.Text = "Touch";
            this.grpTouch.Translated = false;
            this.grpTouch.TranslatorID = "grpTouch";
            // 
            // TouchCloseThresholdPercent
            // 
            this.TouchCloseThresholdPercent.BigStep = 5;
            this.TouchCloseThresholdPercent.Caption = "Distance to drag from the top to close app";
            this.TouchCloseThresholdPercent.Dock = System.Windows.Forms.DockStyle.Top;
            this.TouchCloseThresholdPercent.ForeColor = System.Drawing.Color.Black;
            this.TouchCloseThresholdPercent.Location = new System.Drawing.Point(3, 16);
            this.TouchCloseThresholdPercent.MaxCaption = "Long";
            this.TouchCloseThresholdPercent.MaxValue = 99;
            this.TouchCloseThresholdPercent.MinCaption = "Short";
            this.TouchCloseThresholdPercent.MinValue = 5;
            this.TouchCloseThresholdPercent.Name = "TouchCloseThresholdPercent";
            this.TouchCloseThresholdPercent.Size = new System.Drawing.Size(404, 80);
            this.TouchCloseThresholdPercent.SmallStep = 1;
            this.TouchCloseThresholdPercent.SpinnerSize = new System.Drawing.Size(90, 20);
            this.TouchCloseThresholdPercent.TabIndex = 10;
            this.TouchCloseThresholdPercent.TickFrequency = 10;
            this.TouchCloseThresholdPercent.Translated = false;
            this.TouchCloseThresholdPercent.TranslatorID = "MouseCloseThresholdMinPercent";
            this.TouchCloseThresholdPercent.Value = 5;
            // 
            // btnApply
            // 
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApply.Image = global::CloseThreshold.Properties.Resources.apply;
            this.btnApply.Location = new System.Drawing.Point(3, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(154, 31);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Apply && Restart Explorer";
            this.btnApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApply.Translated = false;
            this.btnApply.TranslatorID = "btnApply";
            this.btnApply.UseElevationIcon = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnReset
            // 
            this.btnReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReset.Image = global::CloseThreshold.Properties.Resources.reset;
            this.btnReset.Location = new System.Drawing.Point(163, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(154, 31);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "Reset to defaults";
            this.btnReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReset.Translated = false;
            this.btnReset.TranslatorID = "btnReset";
            this.btnReset.UseElevationIcon = false;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettings.Image = global::CloseThreshold.Properties.Resources.settings;
            this.btnSettings.Location = new System.Drawing.Point(373, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(34, 31);
            this.btnSettings.TabIndex = 2;
            this.btnSettings.Translated = true;
            this.btnSettings.TranslatorID = null;
            this.btnSettings.UseElevationIcon = false;
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // winaeroStatusBar1
            // 
            this.winaeroStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.winaeroStatusBar1.Location = new System.Drawing.Point(5, 341);
            this.winaeroStatusBar1.Name = "winaeroStatusBar1";
            this.winaeroStatusBar1.Size = new System.Drawing.Size(410, 24);
            this.winaeroStatusBar1.SizingGrip = true;
            this.winaeroStatusBar1.TabIndex = 10;
            // 
            // grpMouse
            // 
            this.grpMouse.Controls.Add(this.MouseCloseThresholdPercent);
            this.grpMouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMouse.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpMouse.Location = new System.Drawing.Point(5, 0);
            this.grpMouse.Name = "grpMouse";
            this.grpMouse.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.grpMouse.Size = new System.Drawing.Size(410, 102);
            this.grpMouse.TabIndex = 9;
            this.grpMouse.TabStop = false;
            this.grpMouse.Text = "Mouse";
            this.grpMouse.Translated = false;
            this.grpMouse.TranslatorID = "grpMouse";
            // 
            // MouseCloseThresholdPercent
            // 
            this.MouseCloseThresholdPercent.BigStep = 5;
            this.MouseCloseThresholdPercent.Caption = "Distance to drag from the top to close app";
            this.MouseCloseThresholdPercent.Dock = System.Windows.Forms.DockStyle.Top;
            this.MouseCloseThresholdPercent.ForeColor = System.Drawing.Color.Black;
            this.MouseCloseThresholdPercent.Location = new System.Drawing.Point(10, 16);
            this.MouseCloseThresholdPercent.MaxCaption = "Long";
            this.MouseCloseThresholdPercent.MaxValue = 99;
            this.MouseCloseThresholdPercent.MinCaption = "Short";
            this.MouseCloseThresholdPercent.MinValue = 5;
            this.MouseCloseThresholdPercent.Name = "MouseCloseThresholdPercent";
            this.MouseCloseThresholdPercent.Size = new System.Drawing.Size(390, 80);
            this.MouseCloseThresholdPercent.SmallStep = 1;
            this.MouseCloseThresholdPercent.SpinnerSize = new System.Drawing.Size(90, 20);
            this.MouseCloseThresholdPercent.TabIndex = 8;
            this.MouseCloseThresholdPercent.TickFrequency = 10;
            this.MouseCloseThresholdPercent.Translated = false;
            this.MouseCloseThresholdPercent.TranslatorID = "MouseCloseThresholdMinPercent";
            this.MouseCloseThresholdPercent.Value = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 365);
            this.Controls.Add(this.grpClose);
            this.Controls.Add(this.grpTouch);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.winaeroStatusBar1);
            this.Controls.Add(this.grpMouse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpClose.ResumeLayout(false);
            this.grpTouch.ResumeLayout(false);
            this.grpMouse.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
