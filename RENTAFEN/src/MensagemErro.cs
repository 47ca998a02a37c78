using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// A modal error message: the text and an OK button that closes it.
	/// </summary>
	public partial class MensagemErro : Form
	{
		public MensagemErro(string message)
		{
			InitializeComponent();
			lblmessage.Text = message;
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Erro";
			}
		}
	}
}
