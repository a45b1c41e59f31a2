namespace ElvaDor
{
    partial class FormWorkshopData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWorkshopData));
            this.labelWSName = new System.Windows.Forms.Label();
            this.textBoxWSName = new System.Windows.Forms.TextBox();
            this.textBoxWSAddress = new System.Windows.Forms.TextBox();
            this.labelWSAddress = new System.Windows.Forms.Label();
            this.textBoxWSZipCode = new System.Windows.Forms.TextBox();
            this.labelWSZipCode = new System.Windows.Forms.Label();
            this.textBoxWSCity = new System.Windows.Forms.TextBox();
            this.labelWSCity = new System.Windows.Forms.Label();
            this.textBoxWSCountry = new System.Windows.Forms.TextBox();
            this.labelWSCountry = new System.Windows.Forms.Label();
            this.textBoxWSPhoneNumber = new System.Windows.Forms.TextBox();
            this.labelWSPhoneNumber = new System.Windows.Forms.Label();
            this.textBoxWSFaxNumber = new System.Windows.Forms.TextBox();
            this.labelWSFaxNumber = new System.Windows.Forms.Label();
            this.textBoxWSEmail = new System.Windows.Forms.TextBox();
            this.labelWSEmail = new System.Windows.Forms.Label();
            this.textBoxWSHomePage = new System.Windows.Forms.TextBox();
            this.labelWSHomePage = new System.Windows.Forms.Label();
            this.textBoxWSSealNumber = new System.Windows.Forms.TextBox();
            this.labelWSSealNumber = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxGeneralData = new System.Windows.Forms.GroupBox();
            this.groupBoxInstallationSpecific = new System.Windows.Forms.GroupBox();
            this.groupBoxGeneralData.SuspendLayout();
            this.groupBoxInstallationSpecific.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWSName
            // 
            resources.ApplyResources(this.labelWSName, "labelWSName");
            this.labelWSName.Name = "labelWSName";
            // 
            // textBoxWSName
            // 
            this.textBoxWSName.Location = new System.Drawing.Point(115, 18);
            this.textBoxWSName.Name = "textBoxWSName";
            this.textBoxWSName.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSName.TabIndex = 1;
            // 
            // textBoxWSAddress
            // 
            this.textBoxWSAddress.Location = new System.Drawing.Point(115, 45);
            this.textBoxWSAddress.Name = "textBoxWSAddress";
            this.textBoxWSAddress.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSAddress.TabIndex = 3;
            // 
            // labelWSAddress
            // 
            resources.ApplyResources(this.labelWSAddress, "labelWSAddress");
            this.labelWSAddress.Name = "labelWSAddress";
            // 
            // textBoxWSZipCode
            // 
            this.textBoxWSZipCode.Location = new System.Drawing.Point(115, 75);
            this.textBoxWSZipCode.Name = "textBoxWSZipCode";
            this.textBoxWSZipCode.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSZipCode.TabIndex = 5;
            // 
            // labelWSZipCode
            // 
            resources.ApplyResources(this.labelWSZipCode, "labelWSZipCode");
            this.labelWSZipCode.Name = "labelWSZipCode";
            // 
            // textBoxWSCity
            // 
            this.textBoxWSCity.Location = new System.Drawing.Point(115, 104);
            this.textBoxWSCity.Name = "textBoxWSCity";
            this.textBoxWSCity.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSCity.TabIndex = 7;
            // 
            // labelWSCity
            // 
            resources.ApplyResources(this.labelWSCity, "labelWSCity");
            this.labelWSCity.Name = "labelWSCity";
            // 
            // textBoxWSCountry
            // 
            this.textBoxWSCountry.Location = new System.Drawing.Point(115, 133);
            this.textBoxWSCountry.Name = "textBoxWSCountry";
            this.textBoxWSCountry.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSCountry.TabIndex = 9;
            // 
            // labelWSCountry
            // 
            resources.ApplyResources(this.labelWSCountry, "labelWSCountry");
            this.labelWSCountry.Name = "labelWSCountry";
            // 
            // textBoxWSPhoneNumber
            // 
            this.textBoxWSPhoneNumber.Location = new System.Drawing.Point(115, 162);
            this.textBoxWSPhoneNumber.Name = "textBoxWSPhoneNumber";
            this.textBoxWSPhoneNumber.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSPhoneNumber.TabIndex = 11;
            // 
            // labelWSPhoneNumber
            // 
            resources.ApplyResources(this.labelWSPhoneNumber, "labelWSPhoneNumber");
            this.labelWSPhoneNumber.Name = "labelWSPhoneNumber";
            // 
            // textBoxWSFaxNumber
            // 
            this.textBoxWSFaxNumber.Location = new System.Drawing.Point(115, 193);
            this.textBoxWSFaxNumber.Name = "textBoxWSFaxNumber";
            this.textBoxWSFaxNumber.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSFaxNumber.TabIndex = 13;
            // 
            // labelWSFaxNumber
            // 
            resources.ApplyResources(this.labelWSFaxNumber, "labelWSFaxNumber");
            this.labelWSFaxNumber.Name = "labelWSFaxNumber";
            // 
            // textBoxWSEmail
            // 
            this.textBoxWSEmail.Location = new System.Drawing.Point(115, 222);
            this.textBoxWSEmail.Name = "textBoxWSEmail";
            this.textBoxWSEmail.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSEmail.TabIndex = 15;
            // 
            // labelWSEmail
            // 
            resources.ApplyResources(this.labelWSEmail, "labelWSEmail");
            this.labelWSEmail.Name = "labelWSEmail";
            // 
            // textBoxWSHomePage
            // 
            this.textBoxWSHomePage.Location = new System.Drawing.Point(115, 254);
            this.textBoxWSHomePage.Name = "textBoxWSHomePage";
            this.textBoxWSHomePage.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSHomePage.TabIndex = 17;
            // 
            // labelWSHomePage
            // 
            resources.ApplyResources(this.labelWSHomePage, "labelWSHomePage");
            this.labelWSHomePage.Name = "labelWSHomePage";
            // 
            // textBoxWSSealNumber
            // 
            this.textBoxWSSealNumber.Location = new System.Drawing.Point(114, 21);
            this.textBoxWSSealNumber.Name = "textBoxWSSealNumber";
            this.textBoxWSSealNumber.Size = new System.Drawing.Size(411, 20);
            this.textBoxWSSealNumber.TabIndex = 19;
            // 
            // labelWSSealNumber
            // 
            resources.ApplyResources(this.labelWSSealNumber, "labelWSSealNumber");
            this.labelWSSealNumber.Name = "labelWSSealNumber";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxGeneralData
            // 
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSHomePage);
            this.groupBoxGeneralData.Controls.Add(this.labelWSHomePage);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSEmail);
            this.groupBoxGeneralData.Controls.Add(this.labelWSEmail);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSFaxNumber);
            this.groupBoxGeneralData.Controls.Add(this.labelWSFaxNumber);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSPhoneNumber);
            this.groupBoxGeneralData.Controls.Add(this.labelWSPhoneNumber);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSCountry);
            this.groupBoxGeneralData.Controls.Add(this.labelWSCountry);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSCity);
            this.groupBoxGeneralData.Controls.Add(this.labelWSCity);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSZipCode);
            this.groupBoxGeneralData.Controls.Add(this.labelWSZipCode);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSAddress);
            this.groupBoxGeneralData.Controls.Add(this.labelWSAddress);
            this.groupBoxGeneralData.Controls.Add(this.textBoxWSName);
            this.groupBoxGeneralData.Controls.Add(this.labelWSName);
            resources.ApplyResources(this.groupBoxGeneralData, "groupBoxGeneralData");
            // 
            // groupBoxInstallationSpecific
            // 
            this.groupBoxInstallationSpecific.Controls.Add(this.textBoxWSSealNumber);
            this.groupBoxInstallationSpecific.Controls.Add(this.labelWSSealNumber);
            resources.ApplyResources(this.groupBoxInstallationSpecific, "groupBoxInstallationSpecific");
            // 
            // FormWorkshopData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxInstallationSpecific);
            this.Controls.Add(this.groupBoxGeneralData);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Load += new System.EventHandler(this.FormWorkshopData_Load);
            this.groupBoxGeneralData.ResumeLayout(false);
            this.groupBoxGeneralData.PerformLayout();
            this.groupBoxInstallationSpecific.ResumeLayout(false);
            this.groupBoxInstallationSpecific.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.TextBox textBoxWSName;
        private System.Windows.Forms.TextBox textBoxWSAddress;
        private System.Windows.Forms.TextBox textBoxWSZipCode;
        private System.Windows.Forms.TextBox textBoxWSCity;
        private System.Windows.Forms.TextBox textBoxWSCountry;
        private System.Windows.Forms.TextBox textBoxWSPhoneNumber;
        private System.Windows.Forms.TextBox textBoxWSFaxNumber;
        private System.Windows.Forms.TextBox textBoxWSEmail;
        private System.Windows.Forms.TextBox textBoxWSHomePage;
        private System.Windows.Forms.TextBox textBoxWSSealNumber;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxGeneralData;
        private System.Windows.Forms.GroupBox groupBoxInstallationSpecific;
        private System.Windows.Forms.Label labelWSSealNumber;
        private System.Windows.Forms.Label labelWSHomePage;
        private System.Windows.Forms.Label labelWSEmail;
        private System.Windows.Forms.Label labelWSFaxNumber;
        private System.Windows.Forms.Label labelWSPhoneNumber;
        private System.Windows.Forms.Label labelWSCountry;
        private System.Windows.Forms.Label labelWSCity;
        private System.Windows.Forms.Label labelWSZipCode;
        private System.Windows.Forms.Label labelWSAddress;
        private System.Windows.Forms.Label labelWSName;
        private System.Windows.Forms.TextBox textBoxWSLatitude;
        private System.Windows.Forms.TextBox textBoxWSLongitude;
    }
}
