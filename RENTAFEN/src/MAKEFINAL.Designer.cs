namespace RENTAFEN
{
	partial class MAKEFINAL
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btncontinue;
		private System.Windows.Forms.Button btneditor;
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
			this.btncontinue = new System.Windows.Forms.Button();
			this.btneditor = new System.Windows.Forms.Button();
			this.btnstartmenu = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btncontinue
			// 
			this.btncontinue.Location = new System.Drawing.Point(20, 20);
			this.btncontinue.Name = "btncontinue";
			this.btncontinue.Size = new System.Drawing.Size(220, 36);
			this.btncontinue.Tag = 1;
			this.btncontinue.Text = "Continue";
			this.btncontinue.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btneditor
			// 
			this.btneditor.Location = new System.Drawing.Point(20, 64);
			this.btneditor.Name = "btneditor";
			this.btneditor.Size = new System.Drawing.Size(220, 36);
			this.btneditor.Tag = 3;
			this.btneditor.Text = "Back to editor";
			this.btneditor.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnstartmenu
			// 
			this.btnstartmenu.Location = new System.Drawing.Point(20, 108);
			this.btnstartmenu.Name = "btnstartmenu";
			this.btnstartmenu.Size = new System.Drawing.Size(220, 36);
			this.btnstartmenu.Tag = 4;
			this.btnstartmenu.Text = "Start menu";
			this.btnstartmenu.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// MAKEFINAL
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(260, 164);
			this.Controls.Add(this.btncontinue);
			this.Controls.Add(this.btneditor);
			this.Controls.Add(this.btnstartmenu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "MAKEFINAL";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
