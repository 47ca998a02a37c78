namespace RENTAFEN
{
	partial class MensagemErro
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblmessage;
		private System.Windows.Forms.Button btnok;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.lblmessage = new System.Windows.Forms.Label();
			this.btnok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblmessage
			// 
			this.lblmessage.Location = new System.Drawing.Point(12, 12);
			this.lblmessage.Name = "lblmessage";
			this.lblmessage.Size = new System.Drawing.Size(360, 60);
			this.lblmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnok
			// 
			this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnok.Location = new System.Drawing.Point(150, 84);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(84, 28);
			this.btnok.Text = "OK";
			// 
			// MensagemErro
			// 
			this.AcceptButton = this.btnok;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(384, 124);
			this.Controls.Add(this.lblmessage);
			this.Controls.Add(this.btnok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "MensagemErro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error";
			this.ResumeLayout(false);
		}
	}
}
