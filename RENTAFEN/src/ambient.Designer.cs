namespace RENTAFEN
{
	partial class ambient
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnmakefinal;
		private System.Windows.Forms.Button btnstartmenu;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.btnmakefinal = new System.Windows.Forms.Button();
			this.btnstartmenu = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnmakefinal
			// 
			this.btnmakefinal.Location = new System.Drawing.Point(20, 20);
			this.btnmakefinal.Name = "btnmakefinal";
			this.btnmakefinal.Size = new System.Drawing.Size(220, 36);
			this.btnmakefinal.Tag = 1;
			this.btnmakefinal.Text = "Make final video";
			this.btnmakefinal.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnstartmenu
			// 
			this.btnstartmenu.Location = new System.Drawing.Point(20, 64);
			this.btnstartmenu.Name = "btnstartmenu";
			this.btnstartmenu.Size = new System.Drawing.Size(220, 36);
			this.btnstartmenu.Tag = 2;
			this.btnstartmenu.Text = "Start menu";
			this.btnstartmenu.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// ambient
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(260, 120);
			this.Controls.Add(this.btnmakefinal);
			this.Controls.Add(this.btnstartmenu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "ambient";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Record";
			this.ResumeLayout(false);
		}
	}
}
