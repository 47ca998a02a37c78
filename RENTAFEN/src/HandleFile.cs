using System;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// The last screen. Each button's Tag is the state_result Program reads: 1 new recording,
	/// 0 exit.
	/// </summary>
	public partial class HandleFile : Form
	{
		public int state_result = 0;
		
		public HandleFile()
		{
			InitializeComponent();
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Vídeo final";
				this.btnnewrecording.Text = "Nova gravação";
				this.btnexit.Text = "Sair";
			}
		}
		
		void ChoiceClick(object sender, EventArgs e)
		{
			state_result = (int)((Button)sender).Tag;
			Close();
		}
	}
}
