namespace Fix33
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_XMLDescargados = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.cb_Empresas = new System.Windows.Forms.ComboBox();
            this.fbd_XMLDescargados = new System.Windows.Forms.FolderBrowserDialog();
            this.tb_IndexGUID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Process = new System.Windows.Forms.Button();
            this.btn_Cancelar = new System.Windows.Forms.Button();
            this.rtb_Feedback = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_RFCempresa = new System.Windows.Forms.TextBox();
            this.cb_RFCs = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Directorio XML's descargados";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Seleccione empresa ADD";
            // 
            // tb_XMLDescargados
            // 
            this.tb_XMLDescargados.Enabled = false;
            this.tb_XMLDescargados.Location = new System.Drawing.Point(158, 63);
            this.tb_XMLDescargados.Name = "tb_XMLDescargados";
            this.tb_XMLDescargados.Size = new System.Drawing.Size(292, 20);
            this.tb_XMLDescargados.TabIndex = 2;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(455, 63);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 20);
            this.btn_Search.TabIndex = 3;
            this.btn_Search.Text = "Buscar";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // cb_Empresas
            // 
            this.cb_Empresas.FormattingEnabled = true;
            this.cb_Empresas.Location = new System.Drawing.Point(158, 89);
            this.cb_Empresas.Name = "cb_Empresas";
            this.cb_Empresas.Size = new System.Drawing.Size(292, 21);
            this.cb_Empresas.TabIndex = 4;
            this.cb_Empresas.SelectedIndexChanged += new System.EventHandler(this.cb_Empresas_SelectedIndexChanged);
            // 
            // tb_IndexGUID
            // 
            this.tb_IndexGUID.Enabled = false;
            this.tb_IndexGUID.Location = new System.Drawing.Point(158, 159);
            this.tb_IndexGUID.Name = "tb_IndexGUID";
            this.tb_IndexGUID.Size = new System.Drawing.Size(292, 20);
            this.tb_IndexGUID.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Index GUID";
            // 
            // btn_Process
            // 
            this.btn_Process.Location = new System.Drawing.Point(374, 194);
            this.btn_Process.Name = "btn_Process";
            this.btn_Process.Size = new System.Drawing.Size(75, 23);
            this.btn_Process.TabIndex = 7;
            this.btn_Process.Text = "Procesar";
            this.btn_Process.UseVisualStyleBackColor = true;
            this.btn_Process.Click += new System.EventHandler(this.btn_Process_Click);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Location = new System.Drawing.Point(455, 194);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancelar.TabIndex = 8;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.UseVisualStyleBackColor = true;
            this.btn_Cancelar.Click += new System.EventHandler(this.btn_Cancelar_Click);
            // 
            // rtb_Feedback
            // 
            this.rtb_Feedback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rtb_Feedback.Location = new System.Drawing.Point(10, 232);
            this.rtb_Feedback.Name = "rtb_Feedback";
            this.rtb_Feedback.Size = new System.Drawing.Size(522, 258);
            this.rtb_Feedback.TabIndex = 9;
            this.rtb_Feedback.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 15);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(482, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Esta utilería identifica CFDI ver 3.3 que  se encuentran incompletos en el ADD y los sustituye por los ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 33);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(497, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "correctos, es necesarío respaldar el ADD antes de ejecutarla y reindexar la empresa del ADD al término.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "RFC empresa";
            // 
            // tb_RFCempresa
            // 
            this.tb_RFCempresa.Enabled = false;
            this.tb_RFCempresa.Location = new System.Drawing.Point(158, 125);
            this.tb_RFCempresa.Name = "tb_RFCempresa";
            this.tb_RFCempresa.Size = new System.Drawing.Size(292, 20);
            this.tb_RFCempresa.TabIndex = 12;
            // 
            // cb_RFCs
            // 
            this.cb_RFCs.FormattingEnabled = true;
            this.cb_RFCs.Location = new System.Drawing.Point(52, 197);
            this.cb_RFCs.Name = "cb_RFCs";
            this.cb_RFCs.Size = new System.Drawing.Size(42, 21);
            this.cb_RFCs.TabIndex = 14;
            this.cb_RFCs.Visible = false;
            this.cb_RFCs.SelectedIndexChanged += new System.EventHandler(this.cb_RFCs_SelectedIndexChanged);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 499);
            this.Controls.Add(this.cb_RFCs);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tb_RFCempresa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rtb_Feedback);
            this.Controls.Add(this.btn_Cancelar);
            this.Controls.Add(this.btn_Process);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_IndexGUID);
            this.Controls.Add(this.cb_Empresas);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.tb_XMLDescargados);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Text = "ADD Reconstruye CFDI33";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_XMLDescargados;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.ComboBox cb_Empresas;
        private System.Windows.Forms.FolderBrowserDialog fbd_XMLDescargados;
        private System.Windows.Forms.TextBox tb_IndexGUID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_Process;
        private System.Windows.Forms.Button btn_Cancelar;
        private System.Windows.Forms.RichTextBox rtb_Feedback;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_RFCempresa;
        private System.Windows.Forms.ComboBox cb_RFCs;
    }
}
