namespace TBT_FW_Update_Tool
{
    partial class MainWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.buttonContinue = new System.Windows.Forms.Button();
            this.textLabelWelcome = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelWelcome = new System.Windows.Forms.Panel();
            this.buttonBack = new System.Windows.Forms.Button();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.labelProgressMessage = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelStartFwUpdateProcess = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelCertQuestionWinOnlyMain = new System.Windows.Forms.Label();
            this.labelCertQuestionWinOnlySmall = new System.Windows.Forms.Label();
            this.panelStartProcess = new System.Windows.Forms.Panel();
            this.panelChooseFile = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonBrowseFiles = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelWelcome.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelStartFwUpdateProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelStartProcess.SuspendLayout();
            this.panelChooseFile.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(551, 368);
            this.buttonContinue.Margin = new System.Windows.Forms.Padding(4);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(113, 30);
            this.buttonContinue.TabIndex = 0;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // textLabelWelcome
            // 
            this.textLabelWelcome.AutoSize = true;
            this.textLabelWelcome.Font = new System.Drawing.Font("Lucida Sans Unicode", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLabelWelcome.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textLabelWelcome.Location = new System.Drawing.Point(40, 18);
            this.textLabelWelcome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.textLabelWelcome.MaximumSize = new System.Drawing.Size(733, 0);
            this.textLabelWelcome.Name = "textLabelWelcome";
            this.textLabelWelcome.Size = new System.Drawing.Size(718, 276);
            this.textLabelWelcome.TabIndex = 1;
            this.textLabelWelcome.Text = resources.GetString("textLabelWelcome.Text");
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(672, 368);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(113, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // panelWelcome
            // 
            this.panelWelcome.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelWelcome.Controls.Add(this.textLabelWelcome);
            this.panelWelcome.Location = new System.Drawing.Point(0, 0);
            this.panelWelcome.Margin = new System.Windows.Forms.Padding(4);
            this.panelWelcome.Name = "panelWelcome";
            this.panelWelcome.Size = new System.Drawing.Size(800, 341);
            this.panelWelcome.TabIndex = 10;
            // 
            // buttonBack
            // 
            this.buttonBack.Enabled = false;
            this.buttonBack.Location = new System.Drawing.Point(16, 370);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(113, 30);
            this.buttonBack.TabIndex = 11;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panelProgress
            // 
            this.panelProgress.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelProgress.Controls.Add(this.labelProgressMessage);
            this.panelProgress.Location = new System.Drawing.Point(0, 0);
            this.panelProgress.Margin = new System.Windows.Forms.Padding(4);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(800, 341);
            this.panelProgress.TabIndex = 12;
            this.panelProgress.Visible = false;
            // 
            // labelProgressMessage
            // 
            this.labelProgressMessage.AutoSize = true;
            this.labelProgressMessage.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgressMessage.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelProgressMessage.Location = new System.Drawing.Point(73, 79);
            this.labelProgressMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProgressMessage.MaximumSize = new System.Drawing.Size(693, 0);
            this.labelProgressMessage.Name = "labelProgressMessage";
            this.labelProgressMessage.Size = new System.Drawing.Size(430, 105);
            this.labelProgressMessage.TabIndex = 1;
            this.labelProgressMessage.Text = "Firmware update in progress, please wait...\r\n\r\n\r\n\r\nThe process may take several minutes to complete";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Lucida Sans Unicode", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(75, 52);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.MaximumSize = new System.Drawing.Size(693, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(450, 23);
            this.label4.TabIndex = 1;
            this.label4.Text = "Your Thunderbolt™ firmware will be updated...";
            // 
            // panelStartFwUpdateProcess
            // 
            this.panelStartFwUpdateProcess.Controls.Add(this.pictureBox1);
            this.panelStartFwUpdateProcess.Controls.Add(this.labelCertQuestionWinOnlyMain);
            this.panelStartFwUpdateProcess.Controls.Add(this.labelCertQuestionWinOnlySmall);
            this.panelStartFwUpdateProcess.Location = new System.Drawing.Point(29, 138);
            this.panelStartFwUpdateProcess.Margin = new System.Windows.Forms.Padding(4);
            this.panelStartFwUpdateProcess.Name = "panelStartFwUpdateProcess";
            this.panelStartFwUpdateProcess.Size = new System.Drawing.Size(727, 112);
            this.panelStartFwUpdateProcess.TabIndex = 15;
            this.panelStartFwUpdateProcess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseClick);
            this.panelStartFwUpdateProcess.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseDown);
            this.panelStartFwUpdateProcess.MouseEnter += new System.EventHandler(this.panelStartFwUpdateProcess_MouseEnter);
            this.panelStartFwUpdateProcess.MouseLeave += new System.EventHandler(this.panelStartFwUpdateProcess_MouseLeave);
            this.panelStartFwUpdateProcess.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 16);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 37);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseClick);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.panelStartFwUpdateProcess_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.panelStartFwUpdateProcess_MouseLeave);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseUp);
            // 
            // labelCertQuestionWinOnlyMain
            // 
            this.labelCertQuestionWinOnlyMain.AutoSize = true;
            this.labelCertQuestionWinOnlyMain.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelCertQuestionWinOnlyMain.Font = new System.Drawing.Font("Lucida Sans Unicode", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCertQuestionWinOnlyMain.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelCertQuestionWinOnlyMain.Location = new System.Drawing.Point(57, 24);
            this.labelCertQuestionWinOnlyMain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCertQuestionWinOnlyMain.MaximumSize = new System.Drawing.Size(640, 0);
            this.labelCertQuestionWinOnlyMain.Name = "labelCertQuestionWinOnlyMain";
            this.labelCertQuestionWinOnlyMain.Size = new System.Drawing.Size(351, 23);
            this.labelCertQuestionWinOnlyMain.TabIndex = 13;
            this.labelCertQuestionWinOnlyMain.Text = "Start Thunderbolt™ firmware update";
            this.labelCertQuestionWinOnlyMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseClick);
            this.labelCertQuestionWinOnlyMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseDown);
            this.labelCertQuestionWinOnlyMain.MouseEnter += new System.EventHandler(this.panelStartFwUpdateProcess_MouseEnter);
            this.labelCertQuestionWinOnlyMain.MouseLeave += new System.EventHandler(this.panelStartFwUpdateProcess_MouseLeave);
            this.labelCertQuestionWinOnlyMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseUp);
            // 
            // labelCertQuestionWinOnlySmall
            // 
            this.labelCertQuestionWinOnlySmall.AutoSize = true;
            this.labelCertQuestionWinOnlySmall.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelCertQuestionWinOnlySmall.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelCertQuestionWinOnlySmall.Location = new System.Drawing.Point(57, 64);
            this.labelCertQuestionWinOnlySmall.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCertQuestionWinOnlySmall.MaximumSize = new System.Drawing.Size(693, 0);
            this.labelCertQuestionWinOnlySmall.Name = "labelCertQuestionWinOnlySmall";
            this.labelCertQuestionWinOnlySmall.Size = new System.Drawing.Size(264, 17);
            this.labelCertQuestionWinOnlySmall.TabIndex = 5;
            this.labelCertQuestionWinOnlySmall.Text = "This process can take couple minutes";
            this.labelCertQuestionWinOnlySmall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseClick);
            this.labelCertQuestionWinOnlySmall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseDown);
            this.labelCertQuestionWinOnlySmall.MouseEnter += new System.EventHandler(this.panelStartFwUpdateProcess_MouseEnter);
            this.labelCertQuestionWinOnlySmall.MouseLeave += new System.EventHandler(this.panelStartFwUpdateProcess_MouseLeave);
            this.labelCertQuestionWinOnlySmall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelStartFwUpdateProcess_MouseUp);
            // 
            // panelStartProcess
            // 
            this.panelStartProcess.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelStartProcess.Controls.Add(this.panelStartFwUpdateProcess);
            this.panelStartProcess.Controls.Add(this.label4);
            this.panelStartProcess.Location = new System.Drawing.Point(0, 2);
            this.panelStartProcess.Margin = new System.Windows.Forms.Padding(4);
            this.panelStartProcess.Name = "panelStartProcess";
            this.panelStartProcess.Size = new System.Drawing.Size(800, 338);
            this.panelStartProcess.TabIndex = 13;
            this.panelStartProcess.Visible = false;
            // 
            // panelChooseFile
            // 
            this.panelChooseFile.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panelChooseFile.Controls.Add(this.panel3);
            this.panelChooseFile.Controls.Add(this.label7);
            this.panelChooseFile.Location = new System.Drawing.Point(0, 2);
            this.panelChooseFile.Margin = new System.Windows.Forms.Padding(4);
            this.panelChooseFile.Name = "panelChooseFile";
            this.panelChooseFile.Size = new System.Drawing.Size(800, 338);
            this.panelChooseFile.TabIndex = 14;
            this.panelChooseFile.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.buttonBrowseFiles);
            this.panel3.Location = new System.Drawing.Point(73, 101);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(611, 72);
            this.panel3.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "File:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(19, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(394, 22);
            this.textBox1.TabIndex = 1;
            // 
            // buttonBrowseFiles
            // 
            this.buttonBrowseFiles.Location = new System.Drawing.Point(449, 29);
            this.buttonBrowseFiles.Name = "buttonBrowseFiles";
            this.buttonBrowseFiles.Size = new System.Drawing.Size(113, 29);
            this.buttonBrowseFiles.TabIndex = 0;
            this.buttonBrowseFiles.Text = "Browse";
            this.buttonBrowseFiles.UseVisualStyleBackColor = true;
            this.buttonBrowseFiles.Click += new System.EventHandler(this.buttonBrowseFiles_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Lucida Sans Unicode", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(73, 25);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.MaximumSize = new System.Drawing.Size(693, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(621, 23);
            this.label7.TabIndex = 1;
            this.label7.Text = "Please choose file with new Firmware for Thunderbolt controller:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Binary files (*.bin)|*.bin";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(801, 418);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.panelWelcome);
            this.Controls.Add(this.panelChooseFile);
            this.Controls.Add(this.panelStartProcess);
            this.Controls.Add(this.panelProgress);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.panelWelcome.ResumeLayout(false);
            this.panelWelcome.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelStartFwUpdateProcess.ResumeLayout(false);
            this.panelStartFwUpdateProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelStartProcess.ResumeLayout(false);
            this.panelStartProcess.PerformLayout();
            this.panelChooseFile.ResumeLayout(false);
            this.panelChooseFile.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Label textLabelWelcome;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelWelcome;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label labelProgressMessage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelStartFwUpdateProcess;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelCertQuestionWinOnlyMain;
        private System.Windows.Forms.Label labelCertQuestionWinOnlySmall;
        private System.Windows.Forms.Panel panelStartProcess;
        private System.Windows.Forms.Panel panelChooseFile;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonBrowseFiles;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
    }
}
