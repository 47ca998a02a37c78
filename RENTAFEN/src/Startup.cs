using System;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// The start menu. Each button's Tag is the state_result Program reads: 1 record, 2 make the
	/// final video, 3 exit, 4 log in, 5 customize.
	/// </summary>
	public partial class Startup : Form
	{
		public int state_result = 0;
		
		public Startup()
		{
			InitializeComponent();
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.btnrecord.Text = "Gravar";
				this.btncostumize.Text = "Personalizar";
				this.btnmakefinal.Text = "Criar vídeo final";
				this.btnlogin.Text = "Iniciar sessão";
				this.btnexit.Text = "Sair";
			}
		}
		
		void ChoiceClick(object sender, EventArgs e)
		{
			state_result = (int)((Button)sender).Tag;
			if (state_result == 4) {
				Program.loginrequest();
			}
			Close();
		}
	}
}
