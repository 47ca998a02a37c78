namespace RENTAFEN
{
	partial class HandleFile
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnnewrecording;
		private System.Windows.Forms.Button btnexit;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.btnnewrecording = new System.Windows.Forms.Button();
			this.btnexit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnnewrecording
			// 
			this.btnnewrecording.Location = new System.Drawing.Point(20, 20);
			this.btnnewrecording.Name = "btnnewrecording";
			this.btnnewrecording.Size = new System.Drawing.Size(220, 36);
			this.btnnewrecording.Tag = 1;
			this.btnnewrecording.Text = "New recording";
			this.btnnewrecording.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnexit
			// 
			this.btnexit.Location = new System.Drawing.Point(20, 64);
			this.btnexit.Name = "btnexit";
			this.btnexit.Size = new System.Drawing.Size(220, 36);
			this.btnexit.Tag = 0;
			this.btnexit.Text = "Exit";
			this.btnexit.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// HandleFile
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(260, 120);
			this.Controls.Add(this.btnnewrecording);
			this.Controls.Add(this.btnexit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "HandleFile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Final video";
			this.ResumeLayout(false);
		}
	}
}
