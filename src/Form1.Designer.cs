namespace AwelvoNixVideoToImageConverter {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonExtractFrames = new System.Windows.Forms.Button();
            this.textBoxVideoPath = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // buttonExtractFrames
            // 
            this.buttonExtractFrames.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonExtractFrames.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtractFrames.Location = new System.Drawing.Point(144, 206);
            this.buttonExtractFrames.Name = "buttonExtractFrames";
            this.buttonExtractFrames.Size = new System.Drawing.Size(500, 53);
            this.buttonExtractFrames.TabIndex = 0;
            this.buttonExtractFrames.Text = "Choose File or Drop File Here";
            this.buttonExtractFrames.UseVisualStyleBackColor = true;
            this.buttonExtractFrames.Click += new System.EventHandler(this.ButtonExtractFrames_Click);
            // 
            // textBoxVideoPath
            // 
            this.textBoxVideoPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVideoPath.Font = new System.Drawing.Font("Proxy 9", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVideoPath.Location = new System.Drawing.Point(26, 109);
            this.textBoxVideoPath.Name = "textBoxVideoPath";
            this.textBoxVideoPath.Size = new System.Drawing.Size(730, 37);
            this.textBoxVideoPath.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 289);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(764, 62);
            this.progressBar1.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Font = new System.Drawing.Font("Orator Std", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(296, 354);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(200, 25);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "website";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // Form1
            // 
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(788, 440);
            this.Controls.Add(this.buttonExtractFrames);
            this.Controls.Add(this.textBoxVideoPath);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.linkLabel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "welvoNix - Video Frame Extractor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonExtractFrames;
        private System.Windows.Forms.TextBox textBoxVideoPath;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
