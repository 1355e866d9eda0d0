namespace UcTokenWindowsForms
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnGenerateMacAuthorization = new System.Windows.Forms.Button();
            this.rtxtResult = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRequestUri = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMacKey = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMacToken = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnToken = new System.Windows.Forms.Button();
            this.rtxtToken = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbTokenType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.cmbUrl = new System.Windows.Forms.ComboBox();
            this.cmbHost = new System.Windows.Forms.ComboBox();
            this.cmbMethodType = new System.Windows.Forms.ComboBox();
            this.rtxtBase64 = new System.Windows.Forms.RichTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkPassworded = new System.Windows.Forms.CheckBox();
            this.cmbLoginName = new System.Windows.Forms.ComboBox();
            this.btnXGaea = new System.Windows.Forms.Button();
            this.txtProjectId = new System.Windows.Forms.TextBox();
            this.txtXGaea = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rtxtUrlEncode = new System.Windows.Forms.RichTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnXGaeaReverse = new System.Windows.Forms.Button();
            this.rtxtMacUrl = new System.Windows.Forms.RichTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnGenerateMacAuthorization
            // 
            this.btnGenerateMacAuthorization.Location = new System.Drawing.Point(435, 345);
            this.btnGenerateMacAuthorization.Name = "btnGenerateMacAuthorization";
            this.btnGenerateMacAuthorization.Size = new System.Drawing.Size(75, 23);
            this.btnGenerateMacAuthorization.TabIndex = 18;
            this.btnGenerateMacAuthorization.Text = "生成";
            this.btnGenerateMacAuthorization.UseVisualStyleBackColor = true;
            this.btnGenerateMacAuthorization.Click += new System.EventHandler(this.btnGenerateMacAuthorization_Click);
            // 
            // rtxtResult
            // 
            this.rtxtResult.Location = new System.Drawing.Point(435, 216);
            this.rtxtResult.Name = "rtxtResult";
            this.rtxtResult.Size = new System.Drawing.Size(250, 93);
            this.rtxtResult.TabIndex = 15;
            this.rtxtResult.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(346, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Request_Uri";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Host";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "操作类型(GET)";
            // 
            // txtRequestUri
            // 
            this.txtRequestUri.Location = new System.Drawing.Point(435, 27);
            this.txtRequestUri.Name = "txtRequestUri";
            this.txtRequestUri.Size = new System.Drawing.Size(250, 21);
            this.txtRequestUri.TabIndex = 10;
            this.txtRequestUri.Text = "/";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(350, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "签名Key";
            // 
            // txtMacKey
            // 
            this.txtMacKey.Location = new System.Drawing.Point(435, 144);
            this.txtMacKey.Name = "txtMacKey";
            this.txtMacKey.Size = new System.Drawing.Size(250, 21);
            this.txtMacKey.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Mac_Token";
            // 
            // txtMacToken
            // 
            this.txtMacToken.Location = new System.Drawing.Point(435, 180);
            this.txtMacToken.Name = "txtMacToken";
            this.txtMacToken.Size = new System.Drawing.Size(250, 21);
            this.txtMacToken.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(346, 219);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Authorization";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "login_name";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(103, 119);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(211, 21);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.Text = "123456";
            // 
            // btnToken
            // 
            this.btnToken.Location = new System.Drawing.Point(103, 346);
            this.btnToken.Name = "btnToken";
            this.btnToken.Size = new System.Drawing.Size(75, 23);
            this.btnToken.TabIndex = 6;
            this.btnToken.Text = "生成Token";
            this.btnToken.UseVisualStyleBackColor = true;
            this.btnToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // rtxtToken
            // 
            this.rtxtToken.Location = new System.Drawing.Point(103, 209);
            this.rtxtToken.Name = "rtxtToken";
            this.rtxtToken.Size = new System.Drawing.Size(211, 93);
            this.rtxtToken.TabIndex = 5;
            this.rtxtToken.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 209);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "token";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "bearer/mac";
            // 
            // cmbTokenType
            // 
            this.cmbTokenType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTokenType.FormattingEnabled = true;
            this.cmbTokenType.Items.AddRange(new object[] {
            "bearer",
            "mac"});
            this.cmbTokenType.Location = new System.Drawing.Point(103, 160);
            this.cmbTokenType.Name = "cmbTokenType";
            this.cmbTokenType.Size = new System.Drawing.Size(121, 20);
            this.cmbTokenType.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "url";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "version";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(103, 63);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(211, 21);
            this.txtVersion.TabIndex = 1;
            this.txtVersion.Text = "v0.93";
            // 
            // cmbUrl
            // 
            this.cmbUrl.FormattingEnabled = true;
            this.cmbUrl.Location = new System.Drawing.Point(103, 30);
            this.cmbUrl.Name = "cmbUrl";
            this.cmbUrl.Size = new System.Drawing.Size(211, 20);
            this.cmbUrl.TabIndex = 0;
            // 
            // cmbHost
            // 
            this.cmbHost.FormattingEnabled = true;
            this.cmbHost.Location = new System.Drawing.Point(435, 66);
            this.cmbHost.Name = "cmbHost";
            this.cmbHost.Size = new System.Drawing.Size(250, 20);
            this.cmbHost.TabIndex = 11;
            // 
            // cmbMethodType
            // 
            this.cmbMethodType.FormattingEnabled = true;
            this.cmbMethodType.Items.AddRange(new object[] {
            "GET",
            "POST",
            "PUT",
            "PATCH",
            "DELETE",
            "HEAD",
            "OPTIONS"});
            this.cmbMethodType.Location = new System.Drawing.Point(435, 101);
            this.cmbMethodType.Name = "cmbMethodType";
            this.cmbMethodType.Size = new System.Drawing.Size(250, 20);
            this.cmbMethodType.TabIndex = 12;
            // 
            // rtxtBase64
            // 
            this.rtxtBase64.Location = new System.Drawing.Point(700, 216);
            this.rtxtBase64.Name = "rtxtBase64";
            this.rtxtBase64.Size = new System.Drawing.Size(219, 93);
            this.rtxtBase64.TabIndex = 16;
            this.rtxtBase64.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(698, 201);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "Base64";
            // 
            // chkPassworded
            // 
            this.chkPassworded.AutoSize = true;
            this.chkPassworded.Location = new System.Drawing.Point(254, 150);
            this.chkPassworded.Name = "chkPassworded";
            this.chkPassworded.Size = new System.Drawing.Size(60, 16);
            this.chkPassworded.TabIndex = 17;
            this.chkPassworded.Text = "已加密";
            this.chkPassworded.UseVisualStyleBackColor = true;
            // 
            // cmbLoginName
            // 
            this.cmbLoginName.FormattingEnabled = true;
            this.cmbLoginName.Items.AddRange(new object[] {
            "waf_loginer",
            "bizserver"});
            this.cmbLoginName.Location = new System.Drawing.Point(103, 90);
            this.cmbLoginName.Name = "cmbLoginName";
            this.cmbLoginName.Size = new System.Drawing.Size(211, 20);
            this.cmbLoginName.TabIndex = 2;
            this.cmbLoginName.Text = "waf_loginer";
            // 
            // btnXGaea
            // 
            this.btnXGaea.Location = new System.Drawing.Point(329, 434);
            this.btnXGaea.Name = "btnXGaea";
            this.btnXGaea.Size = new System.Drawing.Size(75, 23);
            this.btnXGaea.TabIndex = 21;
            this.btnXGaea.Text = "-->";
            this.btnXGaea.UseVisualStyleBackColor = true;
            this.btnXGaea.Click += new System.EventHandler(this.btnXGaea_Click);
            // 
            // txtProjectId
            // 
            this.txtProjectId.Location = new System.Drawing.Point(209, 446);
            this.txtProjectId.Name = "txtProjectId";
            this.txtProjectId.Size = new System.Drawing.Size(100, 21);
            this.txtProjectId.TabIndex = 20;
            // 
            // txtXGaea
            // 
            this.txtXGaea.Location = new System.Drawing.Point(423, 449);
            this.txtXGaea.Name = "txtXGaea";
            this.txtXGaea.Size = new System.Drawing.Size(186, 21);
            this.txtXGaea.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(207, 431);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "ProjectId";
            // 
            // rtxtUrlEncode
            // 
            this.rtxtUrlEncode.Location = new System.Drawing.Point(700, 83);
            this.rtxtUrlEncode.Name = "rtxtUrlEncode";
            this.rtxtUrlEncode.Size = new System.Drawing.Size(219, 93);
            this.rtxtUrlEncode.TabIndex = 17;
            this.rtxtUrlEncode.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(698, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "UrlEncode";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(421, 434);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "X-GAEA";
            // 
            // btnXGaeaReverse
            // 
            this.btnXGaeaReverse.Location = new System.Drawing.Point(329, 463);
            this.btnXGaeaReverse.Name = "btnXGaeaReverse";
            this.btnXGaeaReverse.Size = new System.Drawing.Size(75, 23);
            this.btnXGaeaReverse.TabIndex = 23;
            this.btnXGaeaReverse.Text = "<--";
            this.btnXGaeaReverse.UseVisualStyleBackColor = true;
            this.btnXGaeaReverse.Click += new System.EventHandler(this.btnXGaeaReverse_Click);
            // 
            // rtxtMacUrl
            // 
            this.rtxtMacUrl.Location = new System.Drawing.Point(700, 327);
            this.rtxtMacUrl.Name = "rtxtMacUrl";
            this.rtxtMacUrl.Size = new System.Drawing.Size(219, 93);
            this.rtxtMacUrl.TabIndex = 18;
            this.rtxtMacUrl.Text = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(698, 312);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "__mac url";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 503);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtXGaea);
            this.Controls.Add(this.txtProjectId);
            this.Controls.Add(this.btnXGaeaReverse);
            this.Controls.Add(this.btnXGaea);
            this.Controls.Add(this.chkPassworded);
            this.Controls.Add(this.cmbMethodType);
            this.Controls.Add(this.cmbHost);
            this.Controls.Add(this.cmbLoginName);
            this.Controls.Add(this.cmbUrl);
            this.Controls.Add(this.cmbTokenType);
            this.Controls.Add(this.txtMacToken);
            this.Controls.Add(this.txtMacKey);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtRequestUri);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rtxtToken);
            this.Controls.Add(this.rtxtUrlEncode);
            this.Controls.Add(this.rtxtMacUrl);
            this.Controls.Add(this.rtxtBase64);
            this.Controls.Add(this.rtxtResult);
            this.Controls.Add(this.btnToken);
            this.Controls.Add(this.btnGenerateMacAuthorization);
            this.Name = "MainForm";
            this.Text = "生成UCToken";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGenerateMacAuthorization;
        private System.Windows.Forms.RichTextBox rtxtResult;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRequestUri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMacKey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMacToken;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnToken;
        private System.Windows.Forms.RichTextBox rtxtToken;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbTokenType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.ComboBox cmbUrl;
        private System.Windows.Forms.ComboBox cmbHost;
        private System.Windows.Forms.ComboBox cmbMethodType;
        private System.Windows.Forms.RichTextBox rtxtBase64;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkPassworded;
        private System.Windows.Forms.ComboBox cmbLoginName;
        private System.Windows.Forms.Button btnXGaea;
        private System.Windows.Forms.TextBox txtProjectId;
        private System.Windows.Forms.TextBox txtXGaea;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RichTextBox rtxtUrlEncode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnXGaeaReverse;
        private System.Windows.Forms.RichTextBox rtxtMacUrl;
        private System.Windows.Forms.Label label17;
    }
}
