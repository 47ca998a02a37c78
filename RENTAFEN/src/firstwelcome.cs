using System;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// Shown on the first start only: saves the language the user picks and closes.
	/// </summary>
	public partial class firstwelcome : Form
	{
		public firstwelcome()
		{
			InitializeComponent();
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Bem-vindo";
				this.lblwelcome.Text = "Bem-vindo ao RENTAFEN. Escolha o seu idioma:";
			}
		}
		
		// Each button's Tag holds the language value it saves.
		void LanguageClick(object sender, EventArgs e)
		{
			Settings.Default.language = (string)((Button)sender).Tag;
			Settings.Default.Save();
			Close();
		}
	}
}
