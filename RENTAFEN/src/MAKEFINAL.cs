using System;
using System.Windows.Forms;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	/// <summary>
	/// Shown for "make final" (mode 1) and "export" (mode 2). Each button's Tag is the
	/// state_result Program reads: 1 go on to HandleFile, 3 back to the editor, 4 start menu.
	/// </summary>
	public partial class MAKEFINAL : Form
	{
		public int state_result = 0;
		int mode;
		
		public MAKEFINAL(int mode)
		{
			InitializeComponent();
			this.mode = mode;
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				this.Text = mode == 2 ? "Exportar vídeo" : "Criar vídeo final";
				this.btncontinue.Text = "Continuar";
				this.btneditor.Text = "Voltar ao editor";
				this.btnstartmenu.Text = "Menu inicial";
			}else{
				this.Text = mode == 2 ? "Export video" : "Make final video";
			}
		}
		
		/// <summary>
		/// False when the composition saved in Settings holds a feature that Upgrade lists for the
		/// current plan: status 0 and 1 test what UpgradeLoad tests for them, status 2 covers all.
		/// </summary>
		internal static bool PlanCovers()
		{
			Settings s = Settings.Default;
			bool premium = s.video1 != "" || s.video2 != "" || s.brandvisible
				|| s.audiointropath != "" || s.audiooutropath != ""
				|| s.videosize.Height == 1440 || s.videosize.Height == 2160
				|| s.filtro != "" || s.contrast != 0 || s.brightness != 0;
			if (s.status == 0) {
				return !(premium || s.intro || s.fim || s.audio2path != "" || s.videosize.Height == 1080);
			}
			if (s.status == 1) {
				return !premium;
			}
			return true;
		}
		
		void ChoiceClick(object sender, EventArgs e)
		{
			int choice = (int)((Button)sender).Tag;
			if (choice == 1 && !PlanCovers()) {
				new Upgrade(mode).ShowDialog();
				return;
			}
			state_result = choice;
			Close();
		}
	}
}
