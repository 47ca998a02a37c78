using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// A modal success message: the text and an OK button that closes it.
	/// </summary>
	public partial class SucessoForm : Form
	{
		public SucessoForm(string message)
		{
			InitializeComponent();
			lblmessage.Text = message;
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Sucesso";
			}
		}
	}
}
