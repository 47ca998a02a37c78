namespace RENTAFEN
{
	partial class firstwelcome
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblwelcome;
		private System.Windows.Forms.Button btnenglish;
		private System.Windows.Forms.Button btnportuguese;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.lblwelcome = new System.Windows.Forms.Label();
			this.btnenglish = new System.Windows.Forms.Button();
			this.btnportuguese = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblwelcome
			// 
			this.lblwelcome.Location = new System.Drawing.Point(12, 12);
			this.lblwelcome.Name = "lblwelcome";
			this.lblwelcome.Size = new System.Drawing.Size(360, 50);
			this.lblwelcome.Text = "Welcome to RENTAFEN. Choose your language:";
			this.lblwelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnenglish
			// 
			this.btnenglish.Location = new System.Drawing.Point(52, 74);
			this.btnenglish.Name = "btnenglish";
			this.btnenglish.Size = new System.Drawing.Size(130, 32);
			this.btnenglish.Tag = "English";
			this.btnenglish.Text = "English";
			this.btnenglish.Click += new System.EventHandler(this.LanguageClick);
			// 
			// btnportuguese
			// 
			this.btnportuguese.Location = new System.Drawing.Point(202, 74);
			this.btnportuguese.Name = "btnportuguese";
			this.btnportuguese.Size = new System.Drawing.Size(130, 32);
			this.btnportuguese.Tag = "Portuguese";
			this.btnportuguese.Text = "Português";
			this.btnportuguese.Click += new System.EventHandler(this.LanguageClick);
			// 
			// firstwelcome
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(384, 124);
			this.Controls.Add(this.lblwelcome);
			this.Controls.Add(this.btnenglish);
			this.Controls.Add(this.btnportuguese);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "firstwelcome";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Welcome";
			this.ResumeLayout(false);
		}
	}
}
