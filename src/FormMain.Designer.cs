namespace LotRO_Login_Manager
{
    partial class FormMain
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status = new System.Windows.Forms.ToolStripStatusLabel();
            this.comboBoxServers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPlayerAccounts = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoLogin = new System.Windows.Forms.CheckBox();
            this.buttonSaveExit = new System.Windows.Forms.Button();
            this.buttonFileExit = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAllowMultInstances = new System.Windows.Forms.CheckBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonInsertAccount = new System.Windows.Forms.Button();
            this.buttonRemoveAccount = new System.Windows.Forms.Button();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.notesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(402, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 215);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(402, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // status
            // 
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(38, 17);
            this.status.Text = "Ready";
            // 
            // comboBoxServers
            // 
            this.comboBoxServers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServers.FormattingEnabled = true;
            this.comboBoxServers.Location = new System.Drawing.Point(88, 88);
            this.comboBoxServers.Name = "comboBoxServers";
            this.comboBoxServers.Size = new System.Drawing.Size(224, 21);
            this.comboBoxServers.Sorted = true;
            this.comboBoxServers.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Username (i.e. Account Name)";
            // 
            // comboBoxPlayerAccounts
            // 
            this.comboBoxPlayerAccounts.FormattingEnabled = true;
            this.comboBoxPlayerAccounts.Location = new System.Drawing.Point(8, 48);
            this.comboBoxPlayerAccounts.Name = "comboBoxPlayerAccounts";
            this.comboBoxPlayerAccounts.Size = new System.Drawing.Size(304, 21);
            this.comboBoxPlayerAccounts.Sorted = true;
            this.comboBoxPlayerAccounts.TabIndex = 1;
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoSize = true;
            this.checkBoxAutoLogin.Location = new System.Drawing.Point(8, 88);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.Size = new System.Drawing.Size(82, 17);
            this.checkBoxAutoLogin.TabIndex = 3;
            this.checkBoxAutoLogin.Text = "Enter World";
            this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
            this.checkBoxAutoLogin.CheckedChanged += new System.EventHandler(this.checkBoxAutoLogin_CheckedChanged);
            // 
            // buttonSaveExit
            // 
            this.buttonSaveExit.Location = new System.Drawing.Point(320, 120);
            this.buttonSaveExit.Name = "buttonSaveExit";
            this.buttonSaveExit.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveExit.TabIndex = 7;
            this.buttonSaveExit.Text = "Save && Exit";
            this.buttonSaveExit.UseVisualStyleBackColor = true;
            this.buttonSaveExit.Click += new System.EventHandler(this.buttonSaveExit_Click);
            // 
            // buttonFileExit
            // 
            this.buttonFileExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonFileExit.Location = new System.Drawing.Point(320, 184);
            this.buttonFileExit.Name = "buttonFileExit";
            this.buttonFileExit.Size = new System.Drawing.Size(75, 23);
            this.buttonFileExit.TabIndex = 9;
            this.buttonFileExit.Text = "Exit";
            this.buttonFileExit.UseVisualStyleBackColor = true;
            this.buttonFileExit.Click += new System.EventHandler(this.buttonFileExit_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(320, 88);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAllowMultInstances);
            this.groupBox1.Location = new System.Drawing.Point(8, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 80);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Other Client Settings";
            // 
            // checkBoxAllowMultInstances
            // 
            this.checkBoxAllowMultInstances.AutoSize = true;
            this.checkBoxAllowMultInstances.Location = new System.Drawing.Point(8, 24);
            this.checkBoxAllowMultInstances.Name = "checkBoxAllowMultInstances";
            this.checkBoxAllowMultInstances.Size = new System.Drawing.Size(139, 17);
            this.checkBoxAllowMultInstances.TabIndex = 4;
            this.checkBoxAllowMultInstances.Text = "Allow Multiple Instances";
            this.checkBoxAllowMultInstances.UseVisualStyleBackColor = true;
            this.checkBoxAllowMultInstances.CheckedChanged += new System.EventHandler(this.checkBoxAllowMultInstances_CheckedChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(320, 152);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 8;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonInsertAccount
            // 
            this.buttonInsertAccount.Image = ((System.Drawing.Image)(resources.GetObject("buttonInsertAccount.Image")));
            this.buttonInsertAccount.Location = new System.Drawing.Point(320, 48);
            this.buttonInsertAccount.Name = "buttonInsertAccount";
            this.buttonInsertAccount.Size = new System.Drawing.Size(20, 20);
            this.buttonInsertAccount.TabIndex = 5;
            this.buttonInsertAccount.Text = "+";
            this.buttonInsertAccount.UseVisualStyleBackColor = true;
            this.buttonInsertAccount.Click += new System.EventHandler(this.buttonInsertAccount_Click);
            // 
            // buttonRemoveAccount
            // 
            this.buttonRemoveAccount.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemoveAccount.Image")));
            this.buttonRemoveAccount.Location = new System.Drawing.Point(344, 48);
            this.buttonRemoveAccount.Name = "buttonRemoveAccount";
            this.buttonRemoveAccount.Size = new System.Drawing.Size(20, 20);
            this.buttonRemoveAccount.TabIndex = 17;
            this.buttonRemoveAccount.Text = "X";
            this.buttonRemoveAccount.UseVisualStyleBackColor = true;
            this.buttonRemoveAccount.Click += new System.EventHandler(this.buttonRemoveAccount_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // notesToolStripMenuItem
            // 
            this.notesToolStripMenuItem.Name = "notesToolStripMenuItem";
            this.notesToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.notesToolStripMenuItem.Text = "&Notes";
            this.notesToolStripMenuItem.Click += new System.EventHandler(this.notesToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonFileExit;
            this.ClientSize = new System.Drawing.Size(402, 237);
            this.Controls.Add(this.buttonRemoveAccount);
            this.Controls.Add(this.buttonInsertAccount);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBoxServers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxPlayerAccounts);
            this.Controls.Add(this.checkBoxAutoLogin);
            this.Controls.Add(this.buttonSaveExit);
            this.Controls.Add(this.buttonFileExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LotRO Login Manager";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel status;
        private System.Windows.Forms.ComboBox comboBoxServers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxPlayerAccounts;
        private System.Windows.Forms.CheckBox checkBoxAutoLogin;
        private System.Windows.Forms.Button buttonSaveExit;
        private System.Windows.Forms.Button buttonFileExit;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxAllowMultInstances;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonInsertAccount;
        private System.Windows.Forms.Button buttonRemoveAccount;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notesToolStripMenuItem;
    }
}
