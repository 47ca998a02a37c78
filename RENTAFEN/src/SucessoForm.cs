using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// A modal success message: MensagemErro's text and OK button under a success title.
	/// </summary>
	public class SucessoForm : MensagemErro
	{
		public SucessoForm(string message) : base(message)
		{
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = "Sucesso";
			}else{
				this.Text = "Success";
			}
		}
	}
}
