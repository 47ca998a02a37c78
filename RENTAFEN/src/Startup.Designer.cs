namespace RENTAFEN
{
	partial class Startup
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnrecord;
		private System.Windows.Forms.Button btncostumize;
		private System.Windows.Forms.Button btnmakefinal;
		private System.Windows.Forms.Button btnlogin;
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
			this.btnrecord = new System.Windows.Forms.Button();
			this.btncostumize = new System.Windows.Forms.Button();
			this.btnmakefinal = new System.Windows.Forms.Button();
			this.btnlogin = new System.Windows.Forms.Button();
			this.btnexit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnrecord
			// 
			this.btnrecord.Location = new System.Drawing.Point(20, 20);
			this.btnrecord.Name = "btnrecord";
			this.btnrecord.Size = new System.Drawing.Size(220, 36);
			this.btnrecord.Tag = 1;
			this.btnrecord.Text = "Record";
			this.btnrecord.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btncostumize
			// 
			this.btncostumize.Location = new System.Drawing.Point(20, 64);
			this.btncostumize.Name = "btncostumize";
			this.btncostumize.Size = new System.Drawing.Size(220, 36);
			this.btncostumize.Tag = 5;
			this.btncostumize.Text = "Customize";
			this.btncostumize.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnmakefinal
			// 
			this.btnmakefinal.Location = new System.Drawing.Point(20, 108);
			this.btnmakefinal.Name = "btnmakefinal";
			this.btnmakefinal.Size = new System.Drawing.Size(220, 36);
			this.btnmakefinal.Tag = 2;
			this.btnmakefinal.Text = "Make final video";
			this.btnmakefinal.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnlogin
			// 
			this.btnlogin.Location = new System.Drawing.Point(20, 152);
			this.btnlogin.Name = "btnlogin";
			this.btnlogin.Size = new System.Drawing.Size(220, 36);
			this.btnlogin.Tag = 4;
			this.btnlogin.Text = "Log in";
			this.btnlogin.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// btnexit
			// 
			this.btnexit.Location = new System.Drawing.Point(20, 196);
			this.btnexit.Name = "btnexit";
			this.btnexit.Size = new System.Drawing.Size(220, 36);
			this.btnexit.Tag = 3;
			this.btnexit.Text = "Exit";
			this.btnexit.Click += new System.EventHandler(this.ChoiceClick);
			// 
			// Startup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(260, 252);
			this.Controls.Add(this.btnrecord);
			this.Controls.Add(this.btncostumize);
			this.Controls.Add(this.btnmakefinal);
			this.Controls.Add(this.btnlogin);
			this.Controls.Add(this.btnexit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "Startup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RENTAFEN";
			this.ResumeLayout(false);
		}
	}
}
