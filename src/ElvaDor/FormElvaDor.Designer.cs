namespace ElvaDor
{
    partial class FormElvaDor
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveAsProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSaveAsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemNoPersonalData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWorkshopData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlSections = new System.Windows.Forms.TabControl();
            this.tabPageDeviceInformation = new System.Windows.Forms.TabPage();
            this.dataGridViewDeviceInformation = new System.Windows.Forms.DataGridView();
            this.columnNameDeviceInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueDeviceInformation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDeviceParameters = new System.Windows.Forms.TabPage();
            this.dataGridViewDeviceParameters = new System.Windows.Forms.DataGridView();
            this.columnNameDeviceParameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueDeviceParameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageMotionSensor = new System.Windows.Forms.TabPage();
            this.dataGridViewMotionSensor = new System.Windows.Forms.DataGridView();
            this.columnNameMotionSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueMotionSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSWUpdate = new System.Windows.Forms.TabPage();
            this.dataGridViewSWUpdate = new System.Windows.Forms.DataGridView();
            this.columnNameSWUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueSWUpdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDTC = new System.Windows.Forms.TabPage();
            this.dataGridViewDTC = new System.Windows.Forms.DataGridView();
            this.columnNameDTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueDTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageWorkshop = new System.Windows.Forms.TabPage();
            this.dataGridViewWorkshop = new System.Windows.Forms.DataGridView();
            this.columnNameWorkshop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueWorkshop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTerminalUsage = new System.Windows.Forms.TabPage();
            this.dataGridViewTerminalUsage = new System.Windows.Forms.DataGridView();
            this.columnNameTerminalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueTerminalUsage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDsrcInfo = new System.Windows.Forms.TabPage();
            this.dataGridViewDsrcInfo = new System.Windows.Forms.DataGridView();
            this.columnNameDsrcInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueDsrcInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGnssInfo = new System.Windows.Forms.TabPage();
            this.dataGridViewGnssInfo = new System.Windows.Forms.DataGridView();
            this.columnNameGnssInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueGnssInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageSrvIdHistory = new System.Windows.Forms.TabPage();
            this.dataGridViewSrvIdHistory = new System.Windows.Forms.DataGridView();
            this.columnNameSrvIdHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValueSrvIdHistory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWriteDeviceParameters = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.labelSrvIdLastDownloadTime = new System.Windows.Forms.Label();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.checkBoxWriteability = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveTerminalConfig = new System.Windows.Forms.CheckBox();
            this.menuStripMain.SuspendLayout();
            this.tabControlSections.SuspendLayout();
            this.tabPageDeviceInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceInformation)).BeginInit();
            this.tabPageDeviceParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceParameters)).BeginInit();
            this.tabPageMotionSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMotionSensor)).BeginInit();
            this.tabPageSWUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSWUpdate)).BeginInit();
            this.tabPageDTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDTC)).BeginInit();
            this.tabPageWorkshop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkshop)).BeginInit();
            this.tabPageTerminalUsage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTerminalUsage)).BeginInit();
            this.tabPageDsrcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDsrcInfo)).BeginInit();
            this.tabPageGnssInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGnssInfo)).BeginInit();
            this.tabPageSrvIdHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSrvIdHistory)).BeginInit();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(784, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemSaveAsProfile,
            this.toolStripMenuItemSaveAsReport,
            this.toolStripSeparator1,
            this.toolStripMenuItemNoPersonalData,
            this.toolStripMenuItemWorkshopData,
            this.toolStripSeparator2,
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Text = "&Open...";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripMenuItemSaveAsProfile
            // 
            this.toolStripMenuItemSaveAsProfile.Name = "toolStripMenuItemSaveAsProfile";
            this.toolStripMenuItemSaveAsProfile.Text = "Save as &profile...";
            this.toolStripMenuItemSaveAsProfile.Click += new System.EventHandler(this.toolStripMenuItemSaveAsProfile_Click);
            // 
            // toolStripMenuItemSaveAsReport
            // 
            this.toolStripMenuItemSaveAsReport.Name = "toolStripMenuItemSaveAsReport";
            this.toolStripMenuItemSaveAsReport.Text = "Save as &report...";
            this.toolStripMenuItemSaveAsReport.Click += new System.EventHandler(this.toolStripMenuItemSaveAsReport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItemNoPersonalData
            // 
            this.toolStripMenuItemNoPersonalData.Name = "toolStripMenuItemNoPersonalData";
            this.toolStripMenuItemNoPersonalData.CheckOnClick = true;
            this.toolStripMenuItemNoPersonalData.Text = "&No personal data";
            // 
            // toolStripMenuItemWorkshopData
            // 
            this.toolStripMenuItemWorkshopData.Name = "toolStripMenuItemWorkshopData";
            this.toolStripMenuItemWorkshopData.Text = "&Workshop data...";
            this.toolStripMenuItemWorkshopData.Click += new System.EventHandler(this.toolStripMenuItemWorkshopData_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Text = "E&xit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // tabControlSections
            // 
            this.tabControlSections.Controls.Add(this.tabPageDeviceInformation);
            this.tabControlSections.Controls.Add(this.tabPageDeviceParameters);
            this.tabControlSections.Controls.Add(this.tabPageMotionSensor);
            this.tabControlSections.Controls.Add(this.tabPageSWUpdate);
            this.tabControlSections.Controls.Add(this.tabPageDTC);
            this.tabControlSections.Controls.Add(this.tabPageWorkshop);
            this.tabControlSections.Controls.Add(this.tabPageTerminalUsage);
            this.tabControlSections.Controls.Add(this.tabPageDsrcInfo);
            this.tabControlSections.Controls.Add(this.tabPageGnssInfo);
            this.tabControlSections.Controls.Add(this.tabPageSrvIdHistory);
            this.tabControlSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSections.Location = new System.Drawing.Point(0, 24);
            this.tabControlSections.Name = "tabControlSections";
            this.tabControlSections.SelectedIndex = 0;
            this.tabControlSections.Size = new System.Drawing.Size(784, 497);
            this.tabControlSections.TabIndex = 1;
            // 
            // tabPageDeviceInformation
            // 
            this.tabPageDeviceInformation.Controls.Add(this.dataGridViewDeviceInformation);
            this.tabPageDeviceInformation.Location = new System.Drawing.Point(4, 22);
            this.tabPageDeviceInformation.Name = "tabPageDeviceInformation";
            this.tabPageDeviceInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeviceInformation.Size = new System.Drawing.Size(776, 471);
            this.tabPageDeviceInformation.TabIndex = 0;
            this.tabPageDeviceInformation.Text = "Device information";
            this.tabPageDeviceInformation.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDeviceInformation
            // 
            this.dataGridViewDeviceInformation.AllowUserToAddRows = false;
            this.dataGridViewDeviceInformation.AllowUserToDeleteRows = false;
            this.dataGridViewDeviceInformation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDeviceInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameDeviceInformation,
            this.columnValueDeviceInformation});
            this.dataGridViewDeviceInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDeviceInformation.Name = "dataGridViewDeviceInformation";
            this.dataGridViewDeviceInformation.RowHeadersVisible = false;
            this.dataGridViewDeviceInformation.TabIndex = 0;
            // 
            // columnNameDeviceInformation
            // 
            this.columnNameDeviceInformation.HeaderText = "Field";
            this.columnNameDeviceInformation.Name = "columnNameDeviceInformation";
            this.columnNameDeviceInformation.ReadOnly = true;
            // 
            // columnValueDeviceInformation
            // 
            this.columnValueDeviceInformation.HeaderText = "Value";
            this.columnValueDeviceInformation.Name = "columnValueDeviceInformation";
            // 
            // tabPageDeviceParameters
            // 
            this.tabPageDeviceParameters.Controls.Add(this.dataGridViewDeviceParameters);
            this.tabPageDeviceParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageDeviceParameters.Name = "tabPageDeviceParameters";
            this.tabPageDeviceParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDeviceParameters.Size = new System.Drawing.Size(776, 471);
            this.tabPageDeviceParameters.TabIndex = 1;
            this.tabPageDeviceParameters.Text = "Device parameters";
            this.tabPageDeviceParameters.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDeviceParameters
            // 
            this.dataGridViewDeviceParameters.AllowUserToAddRows = false;
            this.dataGridViewDeviceParameters.AllowUserToDeleteRows = false;
            this.dataGridViewDeviceParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDeviceParameters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameDeviceParameters,
            this.columnValueDeviceParameters,
            this.columnWriteDeviceParameters});
            this.dataGridViewDeviceParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDeviceParameters.Name = "dataGridViewDeviceParameters";
            this.dataGridViewDeviceParameters.RowHeadersVisible = false;
            this.dataGridViewDeviceParameters.TabIndex = 0;
            // 
            // columnNameDeviceParameters
            // 
            this.columnNameDeviceParameters.HeaderText = "Field";
            this.columnNameDeviceParameters.Name = "columnNameDeviceParameters";
            this.columnNameDeviceParameters.ReadOnly = true;
            // 
            // columnValueDeviceParameters
            // 
            this.columnValueDeviceParameters.HeaderText = "Value";
            this.columnValueDeviceParameters.Name = "columnValueDeviceParameters";
            // 
            // columnWriteDeviceParameters
            // 
            this.columnWriteDeviceParameters.FillWeight = 20F;
            this.columnWriteDeviceParameters.HeaderText = "Write";
            this.columnWriteDeviceParameters.Name = "columnWriteDeviceParameters";
            // 
            // tabPageMotionSensor
            // 
            this.tabPageMotionSensor.Controls.Add(this.dataGridViewMotionSensor);
            this.tabPageMotionSensor.Location = new System.Drawing.Point(4, 22);
            this.tabPageMotionSensor.Name = "tabPageMotionSensor";
            this.tabPageMotionSensor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMotionSensor.Size = new System.Drawing.Size(776, 471);
            this.tabPageMotionSensor.TabIndex = 2;
            this.tabPageMotionSensor.Text = "Motion sensor";
            this.tabPageMotionSensor.UseVisualStyleBackColor = true;
            // 
            // dataGridViewMotionSensor
            // 
            this.dataGridViewMotionSensor.AllowUserToAddRows = false;
            this.dataGridViewMotionSensor.AllowUserToDeleteRows = false;
            this.dataGridViewMotionSensor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMotionSensor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameMotionSensor,
            this.columnValueMotionSensor});
            this.dataGridViewMotionSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMotionSensor.Name = "dataGridViewMotionSensor";
            this.dataGridViewMotionSensor.RowHeadersVisible = false;
            this.dataGridViewMotionSensor.TabIndex = 0;
            // 
            // columnNameMotionSensor
            // 
            this.columnNameMotionSensor.HeaderText = "Field";
            this.columnNameMotionSensor.Name = "columnNameMotionSensor";
            this.columnNameMotionSensor.ReadOnly = true;
            // 
            // columnValueMotionSensor
            // 
            this.columnValueMotionSensor.HeaderText = "Value";
            this.columnValueMotionSensor.Name = "columnValueMotionSensor";
            // 
            // tabPageSWUpdate
            // 
            this.tabPageSWUpdate.Controls.Add(this.dataGridViewSWUpdate);
            this.tabPageSWUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabPageSWUpdate.Name = "tabPageSWUpdate";
            this.tabPageSWUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSWUpdate.Size = new System.Drawing.Size(776, 471);
            this.tabPageSWUpdate.TabIndex = 3;
            this.tabPageSWUpdate.Text = "SW update";
            this.tabPageSWUpdate.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSWUpdate
            // 
            this.dataGridViewSWUpdate.AllowUserToAddRows = false;
            this.dataGridViewSWUpdate.AllowUserToDeleteRows = false;
            this.dataGridViewSWUpdate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSWUpdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameSWUpdate,
            this.columnValueSWUpdate});
            this.dataGridViewSWUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSWUpdate.Name = "dataGridViewSWUpdate";
            this.dataGridViewSWUpdate.RowHeadersVisible = false;
            this.dataGridViewSWUpdate.TabIndex = 0;
            // 
            // columnNameSWUpdate
            // 
            this.columnNameSWUpdate.HeaderText = "Field";
            this.columnNameSWUpdate.Name = "columnNameSWUpdate";
            this.columnNameSWUpdate.ReadOnly = true;
            // 
            // columnValueSWUpdate
            // 
            this.columnValueSWUpdate.HeaderText = "Value";
            this.columnValueSWUpdate.Name = "columnValueSWUpdate";
            // 
            // tabPageDTC
            // 
            this.tabPageDTC.Controls.Add(this.dataGridViewDTC);
            this.tabPageDTC.Location = new System.Drawing.Point(4, 22);
            this.tabPageDTC.Name = "tabPageDTC";
            this.tabPageDTC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDTC.Size = new System.Drawing.Size(776, 471);
            this.tabPageDTC.TabIndex = 4;
            this.tabPageDTC.Text = "DTC";
            this.tabPageDTC.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDTC
            // 
            this.dataGridViewDTC.AllowUserToAddRows = false;
            this.dataGridViewDTC.AllowUserToDeleteRows = false;
            this.dataGridViewDTC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDTC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameDTC,
            this.columnValueDTC});
            this.dataGridViewDTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDTC.Name = "dataGridViewDTC";
            this.dataGridViewDTC.RowHeadersVisible = false;
            this.dataGridViewDTC.TabIndex = 0;
            // 
            // columnNameDTC
            // 
            this.columnNameDTC.HeaderText = "Field";
            this.columnNameDTC.Name = "columnNameDTC";
            this.columnNameDTC.ReadOnly = true;
            // 
            // columnValueDTC
            // 
            this.columnValueDTC.HeaderText = "Value";
            this.columnValueDTC.Name = "columnValueDTC";
            // 
            // tabPageWorkshop
            // 
            this.tabPageWorkshop.Controls.Add(this.dataGridViewWorkshop);
            this.tabPageWorkshop.Location = new System.Drawing.Point(4, 22);
            this.tabPageWorkshop.Name = "tabPageWorkshop";
            this.tabPageWorkshop.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWorkshop.Size = new System.Drawing.Size(776, 471);
            this.tabPageWorkshop.TabIndex = 5;
            this.tabPageWorkshop.Text = "Workshop data";
            this.tabPageWorkshop.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWorkshop
            // 
            this.dataGridViewWorkshop.AllowUserToAddRows = false;
            this.dataGridViewWorkshop.AllowUserToDeleteRows = false;
            this.dataGridViewWorkshop.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWorkshop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameWorkshop,
            this.columnValueWorkshop});
            this.dataGridViewWorkshop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWorkshop.Name = "dataGridViewWorkshop";
            this.dataGridViewWorkshop.RowHeadersVisible = false;
            this.dataGridViewWorkshop.TabIndex = 0;
            // 
            // columnNameWorkshop
            // 
            this.columnNameWorkshop.HeaderText = "Field";
            this.columnNameWorkshop.Name = "columnNameWorkshop";
            this.columnNameWorkshop.ReadOnly = true;
            // 
            // columnValueWorkshop
            // 
            this.columnValueWorkshop.HeaderText = "Value";
            this.columnValueWorkshop.Name = "columnValueWorkshop";
            // 
            // tabPageTerminalUsage
            // 
            this.tabPageTerminalUsage.Controls.Add(this.dataGridViewTerminalUsage);
            this.tabPageTerminalUsage.Location = new System.Drawing.Point(4, 22);
            this.tabPageTerminalUsage.Name = "tabPageTerminalUsage";
            this.tabPageTerminalUsage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTerminalUsage.Size = new System.Drawing.Size(776, 471);
            this.tabPageTerminalUsage.TabIndex = 6;
            this.tabPageTerminalUsage.Text = "Terminal usage";
            this.tabPageTerminalUsage.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTerminalUsage
            // 
            this.dataGridViewTerminalUsage.AllowUserToAddRows = false;
            this.dataGridViewTerminalUsage.AllowUserToDeleteRows = false;
            this.dataGridViewTerminalUsage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewTerminalUsage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameTerminalUsage,
            this.columnValueTerminalUsage});
            this.dataGridViewTerminalUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTerminalUsage.Name = "dataGridViewTerminalUsage";
            this.dataGridViewTerminalUsage.RowHeadersVisible = false;
            this.dataGridViewTerminalUsage.TabIndex = 0;
            // 
            // columnNameTerminalUsage
            // 
            this.columnNameTerminalUsage.HeaderText = "Field";
            this.columnNameTerminalUsage.Name = "columnNameTerminalUsage";
            this.columnNameTerminalUsage.ReadOnly = true;
            // 
            // columnValueTerminalUsage
            // 
            this.columnValueTerminalUsage.HeaderText = "Value";
            this.columnValueTerminalUsage.Name = "columnValueTerminalUsage";
            // 
            // tabPageDsrcInfo
            // 
            this.tabPageDsrcInfo.Controls.Add(this.dataGridViewDsrcInfo);
            this.tabPageDsrcInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageDsrcInfo.Name = "tabPageDsrcInfo";
            this.tabPageDsrcInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDsrcInfo.Size = new System.Drawing.Size(776, 471);
            this.tabPageDsrcInfo.TabIndex = 7;
            this.tabPageDsrcInfo.Text = "DSRC info";
            this.tabPageDsrcInfo.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDsrcInfo
            // 
            this.dataGridViewDsrcInfo.AllowUserToAddRows = false;
            this.dataGridViewDsrcInfo.AllowUserToDeleteRows = false;
            this.dataGridViewDsrcInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDsrcInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameDsrcInfo,
            this.columnValueDsrcInfo});
            this.dataGridViewDsrcInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDsrcInfo.Name = "dataGridViewDsrcInfo";
            this.dataGridViewDsrcInfo.RowHeadersVisible = false;
            this.dataGridViewDsrcInfo.TabIndex = 0;
            // 
            // columnNameDsrcInfo
            // 
            this.columnNameDsrcInfo.HeaderText = "Field";
            this.columnNameDsrcInfo.Name = "columnNameDsrcInfo";
            this.columnNameDsrcInfo.ReadOnly = true;
            // 
            // columnValueDsrcInfo
            // 
            this.columnValueDsrcInfo.HeaderText = "Value";
            this.columnValueDsrcInfo.Name = "columnValueDsrcInfo";
            // 
            // tabPageGnssInfo
            // 
            this.tabPageGnssInfo.Controls.Add(this.dataGridViewGnssInfo);
            this.tabPageGnssInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageGnssInfo.Name = "tabPageGnssInfo";
            this.tabPageGnssInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGnssInfo.Size = new System.Drawing.Size(776, 471);
            this.tabPageGnssInfo.TabIndex = 8;
            this.tabPageGnssInfo.Text = "GNSS info";
            this.tabPageGnssInfo.UseVisualStyleBackColor = true;
            // 
            // dataGridViewGnssInfo
            // 
            this.dataGridViewGnssInfo.AllowUserToAddRows = false;
            this.dataGridViewGnssInfo.AllowUserToDeleteRows = false;
            this.dataGridViewGnssInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewGnssInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameGnssInfo,
            this.columnValueGnssInfo});
            this.dataGridViewGnssInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGnssInfo.Name = "dataGridViewGnssInfo";
            this.dataGridViewGnssInfo.RowHeadersVisible = false;
            this.dataGridViewGnssInfo.TabIndex = 0;
            // 
            // columnNameGnssInfo
            // 
            this.columnNameGnssInfo.HeaderText = "Field";
            this.columnNameGnssInfo.Name = "columnNameGnssInfo";
            this.columnNameGnssInfo.ReadOnly = true;
            // 
            // columnValueGnssInfo
            // 
            this.columnValueGnssInfo.HeaderText = "Value";
            this.columnValueGnssInfo.Name = "columnValueGnssInfo";
            // 
            // tabPageSrvIdHistory
            // 
            this.tabPageSrvIdHistory.Controls.Add(this.dataGridViewSrvIdHistory);
            this.tabPageSrvIdHistory.Controls.Add(this.labelSrvIdLastDownloadTime);
            this.tabPageSrvIdHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageSrvIdHistory.Name = "tabPageSrvIdHistory";
            this.tabPageSrvIdHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSrvIdHistory.Size = new System.Drawing.Size(776, 471);
            this.tabPageSrvIdHistory.TabIndex = 9;
            this.tabPageSrvIdHistory.Text = "SrvId history";
            this.tabPageSrvIdHistory.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSrvIdHistory
            // 
            this.dataGridViewSrvIdHistory.AllowUserToAddRows = false;
            this.dataGridViewSrvIdHistory.AllowUserToDeleteRows = false;
            this.dataGridViewSrvIdHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSrvIdHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNameSrvIdHistory,
            this.columnValueSrvIdHistory});
            this.dataGridViewSrvIdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSrvIdHistory.Name = "dataGridViewSrvIdHistory";
            this.dataGridViewSrvIdHistory.RowHeadersVisible = false;
            this.dataGridViewSrvIdHistory.TabIndex = 0;
            // 
            // columnNameSrvIdHistory
            // 
            this.columnNameSrvIdHistory.HeaderText = "Field";
            this.columnNameSrvIdHistory.Name = "columnNameSrvIdHistory";
            this.columnNameSrvIdHistory.ReadOnly = true;
            // 
            // columnValueSrvIdHistory
            // 
            this.columnValueSrvIdHistory.HeaderText = "Value";
            this.columnValueSrvIdHistory.Name = "columnValueSrvIdHistory";
            this.columnValueSrvIdHistory.ReadOnly = true;
            // 
            // labelSrvIdLastDownloadTime
            // 
            this.labelSrvIdLastDownloadTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSrvIdLastDownloadTime.Name = "labelSrvIdLastDownloadTime";
            this.labelSrvIdLastDownloadTime.Size = new System.Drawing.Size(770, 23);
            this.labelSrvIdLastDownloadTime.TabIndex = 1;
            this.labelSrvIdLastDownloadTime.Text = "Last download time:";
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.checkBoxSaveTerminalConfig);
            this.panelOptions.Controls.Add(this.checkBoxWriteability);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOptions.Location = new System.Drawing.Point(0, 521);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(784, 40);
            this.panelOptions.TabIndex = 2;
            // 
            // checkBoxWriteability
            // 
            this.checkBoxWriteability.AutoSize = true;
            this.checkBoxWriteability.Checked = true;
            this.checkBoxWriteability.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWriteability.Location = new System.Drawing.Point(12, 11);
            this.checkBoxWriteability.Name = "checkBoxWriteability";
            this.checkBoxWriteability.TabIndex = 0;
            this.checkBoxWriteability.Text = "Write device information and workshop data";
            this.checkBoxWriteability.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveTerminalConfig
            // 
            this.checkBoxSaveTerminalConfig.AutoSize = true;
            this.checkBoxSaveTerminalConfig.Checked = true;
            this.checkBoxSaveTerminalConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSaveTerminalConfig.Location = new System.Drawing.Point(400, 11);
            this.checkBoxSaveTerminalConfig.Name = "checkBoxSaveTerminalConfig";
            this.checkBoxSaveTerminalConfig.TabIndex = 1;
            this.checkBoxSaveTerminalConfig.Text = "Save terminal configuration";
            this.checkBoxSaveTerminalConfig.UseVisualStyleBackColor = true;
            // 
            // FormElvaDor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControlSections);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "formElvaDor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElvaDor";
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tabControlSections.ResumeLayout(false);
            this.tabPageDeviceInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceInformation)).EndInit();
            this.tabPageDeviceParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeviceParameters)).EndInit();
            this.tabPageMotionSensor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMotionSensor)).EndInit();
            this.tabPageSWUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSWUpdate)).EndInit();
            this.tabPageDTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDTC)).EndInit();
            this.tabPageWorkshop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWorkshop)).EndInit();
            this.tabPageTerminalUsage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTerminalUsage)).EndInit();
            this.tabPageDsrcInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDsrcInfo)).EndInit();
            this.tabPageGnssInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGnssInfo)).EndInit();
            this.tabPageSrvIdHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSrvIdHistory)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAsProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveAsReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNoPersonalData;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWorkshopData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.TabControl tabControlSections;
        private System.Windows.Forms.TabPage tabPageDeviceInformation;
        private System.Windows.Forms.DataGridView dataGridViewDeviceInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameDeviceInformation;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueDeviceInformation;
        private System.Windows.Forms.TabPage tabPageDeviceParameters;
        private System.Windows.Forms.DataGridView dataGridViewDeviceParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameDeviceParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueDeviceParameters;
        private System.Windows.Forms.TabPage tabPageMotionSensor;
        private System.Windows.Forms.DataGridView dataGridViewMotionSensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameMotionSensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueMotionSensor;
        private System.Windows.Forms.TabPage tabPageSWUpdate;
        private System.Windows.Forms.DataGridView dataGridViewSWUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameSWUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueSWUpdate;
        private System.Windows.Forms.TabPage tabPageDTC;
        private System.Windows.Forms.DataGridView dataGridViewDTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameDTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueDTC;
        private System.Windows.Forms.TabPage tabPageWorkshop;
        private System.Windows.Forms.DataGridView dataGridViewWorkshop;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameWorkshop;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueWorkshop;
        private System.Windows.Forms.TabPage tabPageTerminalUsage;
        private System.Windows.Forms.DataGridView dataGridViewTerminalUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameTerminalUsage;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueTerminalUsage;
        private System.Windows.Forms.TabPage tabPageDsrcInfo;
        private System.Windows.Forms.DataGridView dataGridViewDsrcInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameDsrcInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueDsrcInfo;
        private System.Windows.Forms.TabPage tabPageGnssInfo;
        private System.Windows.Forms.DataGridView dataGridViewGnssInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameGnssInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueGnssInfo;
        private System.Windows.Forms.TabPage tabPageSrvIdHistory;
        private System.Windows.Forms.DataGridView dataGridViewSrvIdHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNameSrvIdHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueSrvIdHistory;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnWriteDeviceParameters;
        private System.Windows.Forms.Label labelSrvIdLastDownloadTime;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.CheckBox checkBoxWriteability;
        private System.Windows.Forms.CheckBox checkBoxSaveTerminalConfig;
    }
}
