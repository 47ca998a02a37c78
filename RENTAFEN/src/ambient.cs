using System;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// The screen of the RECORD state. Each button's Tag is the state_result Program reads:
	/// 1 make the final video, 2 back to the start menu.
	/// </summary>
	public partial class ambient : Form
	{
		public int state_result = 0;
		
		public ambient()
		{
			InitializeComponent();
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Gravar";
				this.btnmakefinal.Text = "Criar vídeo final";
				this.btnstartmenu.Text = "Menu inicial";
			}
		}
		
		void ChoiceClick(object sender, EventArgs e)
		{
			state_result = (int)((Button)sender).Tag;
			Close();
		}
	}
}
