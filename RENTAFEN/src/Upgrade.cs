/*
 * Shows a window telling the user that the video they are exporting uses features beyond their
 * current plan, lists those features, and offers a second tab where a license key can be entered.
 * The constructor picks a title message from Settings.Default.status and the language setting. The
 * Load handler then builds one star-and-label row for each premium setting it finds in use, and
 * afterwards loadlanguage applies Portuguese captions and re-centers controls. Submitting a key
 * first checks it locally with SKGL, then, for logged-in users, posts the email and key to a web
 * endpoint and reads a JSON reply. Only when both checks pass are the key and new status saved to
 * Settings, a notification mail sent and the form closed.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using Newtonsoft.Json;
using RENTAFEN.Properties;

namespace RENTAFEN
{
	public partial class Upgrade : Form
	{
		/// <summary>
		/// Set to true once the entered key passes SKGL validation and is not expired. Nothing
		/// resets it to false, so it stays true for the lifetime of this form instance.
		/// </summary>
		bool key_valida;
		/// <summary>
		/// Set to true only when the server's JSON reply carries OK for the response field. It is
		/// combined with key_valida at the end of Button6Click to decide whether the upgrade is
		/// saved.
		/// </summary>
		bool key_coincide;
		
		/// <summary>
		/// Chooses the title text from the stored plan status. Statuses 0 and 1 each get a
		/// Portuguese or English message. Any other status keeps the text that InitializeComponent
		/// applied from the resources.
		/// </summary>
		public Upgrade(int mode)
		{
			// Has to run before the Text assignments below, because lbltitulo is only created
			// inside InitializeComponent.
			InitializeComponent();
			// The InitializeComponent() call is required for Windows Forms designer support.
			
			if (Settings.Default.status==0){
				
				// This language test is repeated throughout the class: "Portuguese" or "Portugues"
				// selects Portuguese text, and any other value falls through to English.
				if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
				{
					lbltitulo.Text="O seu plano actual é uma conta Básica, não pode exportar o video com os elementos selecionados pois são exclusivos de planos avançados Premium ou Pro";
				}else{
					lbltitulo.Text="Your current plan is a Free account, you can not export the video with selected features because they are only available for Premium or Pro accounts .";
				}
			}
			// This is a separate if rather than an else-if. Status cannot be 0 and 1 at the same
			// time, so at most one of the two messages is assigned.
			if(Settings.Default.status==1){
				if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
				{
					lbltitulo.Text="O seu plano actual é uma conta Premium, não pode exportar o video com os elementos selecionados pois são exclusivos do plano avançado Pro";
				}else{
					lbltitulo.Text="Your current plan is a Premium account, you can not export the video with selected features because they are only available for Pro accounts."; 
				}
			}
		}
		
		/// <summary>
		/// Closes the form without touching any settings.
		/// </summary>
		void Button3Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Fills flowLayoutPanel1 with one row per feature in use that the current plan lacks,
		/// reading every flag and path from Settings.Default, and then calls loadlanguage. Statuses
		/// other than 0 and 1 add no rows, which leaves the list empty.
		/// </summary>
		void UpgradeLoad(object sender, EventArgs e)
		{
			// Free-plan checks. Each if block adds a row when its setting shows the feature in
			// use. The flow panel stacks rows in the order they are added, so the first true check
			// appears at the top.
			if(Settings.Default.status==0){
				if (Settings.Default.intro==true){
					// Row layout shared by every block: a 300x30 white panel, a 20x20 zoomed star
					// at (7,4), and an auto-sized label at (30,5). The text therefore starts just
					// past the star's right edge at 7 + 20 = 27 px.
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					// Both branches assign "Intro", so the language setting does not change this
					// row.
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Intro";
					}else{
						label.Text="Intro";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				// A non-empty path counts as the feature being used; an empty string means nothing
				// was chosen.
				if (Settings.Default.audio2path!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Áudio / Música";
					}else{
						label.Text="Audio / Music Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.audiointropath!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Intro Áudio Importação";
					}else{
						label.Text="Intro Audio Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				// Unlike the path checks around it, this one tests a boolean flag directly.
				if (Settings.Default.fim){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Final";
					}else{
						label.Text="Outro";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.audiooutropath!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Final Áudio Importação";
					}else{
						label.Text="Final Audio Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				
				
				// Shows a row when the brand image is set to be visible.
				if (Settings.Default.brandvisible){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Imagem de Marca";
					}else{
						label.Text="Brand Image";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				// Any one of the three conditions adds a single Filter row. For example, an empty
				// filter name with brightness 10 still lists Filter, and a filter plus a contrast
				// change still yields only one row.
				if (Settings.Default.filtro!="" || Settings.Default.contrast!=0 || Settings.Default.brightness!=0){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Filtro";
					}else{
						label.Text="Filter";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				
				// Heights are compared exactly against 1080, 1440 and 2160, and each value matches
				// only its own block. Other heights, such as 720, add no resolution row. Only the
				// free-plan branch checks 1080.
				if (Settings.Default.videosize.Height==1080){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Resolução 1080P";
					}else{
						label.Text="Resolution 1080P";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.videosize.Height==1440){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Resolução 1440P";
					}else{
						label.Text="Resolution 1440P";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.videosize.Height==2160){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Resolução 4k";
					}else{
						label.Text="Resolution 4K";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				
				// A non-empty video1 path lists the first video import. video2 is handled the same
				// way just below.
				if (Settings.Default.video1!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Primeiro Video";
					}else{
						label.Text="Video 1 Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
					
				}
				if (Settings.Default.video2!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Segundo Vídeo";
					}else{
						label.Text="Video 2 Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
					
				}
				
				
				
				
				// Adds a row only when the intro audio path is non-empty and is not exactly the
				// string "e2r audio template". string.Equals here is ordinal and case-sensitive,
				// so any difference in casing still adds the row.
				if (Settings.Default.audiointropath!="" && !Settings.Default.audiointropath.Equals("e2r audio template")){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Audio Intro";
					}else{
						label.Text="Import Intro Audio";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				// Outro audio uses the same rule as the intro check above: it must be non-empty
				// and must not equal that exact template string.
				if (Settings.Default.audiooutropath!="" && !Settings.Default.audiooutropath.Equals("e2r audio template")){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Audio Final";
					}else{
						label.Text="Import Outro Audio";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				

			}
			
			// Premium-plan checks, which form a shorter list than the free plan's. Intro, outro,
			// the second audio track and 1080P are not checked, so those settings never produce
			// rows for status 1.
			if(Settings.Default.status==1){
				if (Settings.Default.video1!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Primeiro Video";
					}else{
						label.Text="Video 1 Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
					
				}
				if (Settings.Default.video2!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Importação Segundo Vídeo";
					}else{
						label.Text="Video 2 Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
					
				}
				if (Settings.Default.brandvisible){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Imagem de Marca";
					}else{
						label.Text="Brand Image";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				
				
				
				// In this branch any non-empty intro audio path counts, including the template
				// string that the free-plan branch skips.
				if (Settings.Default.audiointropath!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Intro Áudio Importação";
					}else{
						label.Text="Intro Audio Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.audiooutropath!=""){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Final Áudio Importação";
					}else{
						label.Text="Final Audio Import";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				
				
				
				// Only 1440 and 2160 are listed here. A 1080 video adds nothing for status 1.
				if (Settings.Default.videosize.Height==1440){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Resolução 1440P";
					}else{
						label.Text="Resolution 1440P";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				if (Settings.Default.videosize.Height==2160){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Resolução 4K";
					}else{
						label.Text="Resolution 4K";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
				// Uses the same three-way filter rule as the free-plan branch.
				if (Settings.Default.filtro!="" || Settings.Default.contrast!=0 || Settings.Default.brightness!=0){
					Panel panel = new Panel();
					
					panel.Size = new Size(300,30);
					panel.BackColor = Color.White;
					
					PictureBox picstar = new PictureBox();
					
					picstar.Image = Resources.ic_star_64;
					picstar.Size = new Size(20,20);
					picstar.SizeMode = PictureBoxSizeMode.Zoom;
					picstar.Location = new Point(7,4);
					
					Label label = new Label();
					label.AutoSize =true;
					if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
					{
						label.Text="Filtro";
					}else{
						label.Text="Filter";
					}
					label.ForeColor=Color.DimGray;
					label.Font=new Font("Segoe UI Light", 11F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
					label.Location = new Point(30,5);
					panel.Controls.Add(picstar);
					panel.Controls.Add(label);
					flowLayoutPanel1.Controls.Add(panel);
				}
			}
			
			
			
			// Runs after the rows are built. For Portuguese it replaces captions set by the
			// designer and by the constructor, including lbltitulo's plan message.
			loadlanguage();
		}
		
		
		/// <summary>
		/// Only has a Portuguese branch; for any other language, the captions from the designer
		/// resources remain. Besides setting text, it re-centers controls, because the new captions
		/// change their widths.
		/// </summary>
		void loadlanguage(){
			if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
			{
				// Captions for the plans, back and submit buttons, in that order.
				this.button2.Text="Ver Planos";
				this.button4.Text="Voltar";
				this.button6.Text="Submeter";
				
				this.label1.Text = "Escolheu elementos que não estão disponíveis no seu plano actual";
				label13.Text="Introduza a sua chave de licença aqui";
				this.label2.Text = "Atualize a sua conta para exportar o seu video com todas os elementos selecionados!";
				this.label3.Text = "Atualize a sua conta para continuar";
				this.label4.Text="Elementos Avançados Selecionados";
				this.lbltitulo.Text = "Selecionou elementos que não estão disponíveis no seu plano atual";
				this.linkLabel2.Text="Obtenha a sua licença agora";
				
				
				this.tabPage1.Text="Atualize a sua conta";
				this.tabPage2.Text="Chave de licença";
				
				// Horizontal centering: x = (container width - control width) / 2, using integer
				// division. For example, Panel2 at 600 px and label3 at 201 px gives 399 / 2 =
				// 199. The Y position is kept as it is.
				int labelx = this.splitContainer1.Panel2.Width - this.label3.Width;
				this.label3.Location = new Point(labelx/2,this.label3.Location.Y);
				
				int labelx2 = this.splitContainer1.Panel2.Width - this.label1.Width;
				this.label1.Location = new Point(labelx2/2,this.label1.Location.Y);
				
				// Controls on the license tab are centered against tabPage2's width rather than
				// against Panel2's width.
				int labelx3 = this.tabPage2.Width - this.label13.Width;
				this.label13.Location = new Point(labelx3/2,this.label13.Location.Y);
				
				
				// The text box, submit button and link below are centered the same way, so each
				// one sits in the middle of the tab.
				int textbox = this.tabPage2.Width - this.maskedTextBox1.Width;
				this.maskedTextBox1.Location = new Point(textbox/2,this.maskedTextBox1.Location.Y);
				
				int buttonx = this.tabPage2.Width - this.button6.Width;
				this.button6.Location = new Point(buttonx/2,this.button6.Location.Y);
				
				int labellinkx = this.tabPage2.Width - this.linkLabel2.Width;
				this.linkLabel2.Location = new Point(labellinkx/2,this.linkLabel2.Location.Y);
				
			}
		}
		
		/// <summary>
		/// Opens the pricing page with the system's default handler for the URL.
		/// </summary>
		void Button1Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.product.example/pricing.aspx");
		}
		
		/// <summary>
		/// Opens the product's main web page with the system's default handler.
		/// </summary>
		void LinkLabel2LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.product.example");
		}
		
		void TabPage1Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// The back button closes the form without changing any settings.
		/// </summary>
		void Button4Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// The plans button opens the pricing page with the system's default handler.
		/// </summary>
		void Button2Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.product.example/pricing/");
		}
		
		/// <summary>
		/// Runs in this order: local SKGL check, expiry check, login check, server confirmation,
		/// then saving and notification. An error message is shown as a modal MensagemErro dialog
		/// at whichever step fails, and the form stays open so the user can retry.
		/// </summary>
		void Button6Click(object sender, EventArgs e)
		{
			
			// SKGL.Validate checks the key text against the secret phrase. IsValid, IsExpired and
			// the Features array are then read from this same object.
			SKGL.Validate validate = new SKGL.Validate();
			validate.secretPhase = "<SKGL_SECRET_PHRASE>";
			validate.Key = this.maskedTextBox1.Text;
			
			if (validate.IsValid)
			{
				// A key that is valid but expired stops here with a message. key_valida is not set
				// in that case.
				if(!validate.IsExpired){
					 key_valida =true;
					// The server check needs the stored email, so it only runs for logged-in
					// users. Logged-out users get an error, and key_coincide stays false.
					if(Settings.Default.LOGEDIN){
						
						try
						{
							string url = "http://api1.product.example/verikey.aspx";
							// The wait cursor is set back to the default cursor in the KO, OK and
							// exception paths below.
							this.Cursor = Cursors.WaitCursor;
							using (WebClient client = new WebClient())
							{
								NameValueCollection postData = new	NameValueCollection()
								{
									{ "email", Settings.Default.EMAIL },
									{ "key", this.maskedTextBox1.Text }
								};
								
								// UploadValues sends email and key as a form-encoded POST and
								// blocks the UI thread until the reply arrives. A network or HTTP
								// failure throws into the catch below.
								byte[] responsebytes = client.UploadValues(url, "POST", postData);

								// The reply bytes are decoded with the WebClient's own Encoding
								// setting before they are parsed.
								string responsebody = client.Encoding.GetString(responsebytes);
								
								// Walks the JSON tokens. When a token's value equals "response",
								// which is normally a property name, the next Read moves to that
								// property's value.
								JsonTextReader reader = new JsonTextReader(new StringReader(responsebody));

								//---parse the response header 

								while (reader.Read())
								{

									if ((reader.Value != null && reader.Value.Equals("response")))
									{
										// Moves from the property name to its value, so the
										// comparisons below test the value and not the name.
										reader.Read();
										
										
										
										// A KO reply shows an error and leaves key_coincide
										// unchanged, so nothing is saved on this click.
										if(reader.Value.Equals("KO"))
										{
											if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
											{
												new MensagemErro("A licença introduzida não é válida. Por favor tente novamente.").ShowDialog();
											}else{
												new MensagemErro("The licence key is not valid. Please try another one.").ShowDialog();
											}
                                            this.Cursor = Cursors.Default;
										}else if(reader.Value.Equals("OK"))
										{
                                            // Only this branch makes the final save possible. Any
                                            // other value for response changes nothing.
                                            this.key_coincide = true;
											this.Cursor = Cursors.Default;
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Any exception from the request or from parsing is reported as a
							// connection problem.
							this.Cursor = Cursors.Default;
							if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
							{
								new MensagemErro("Verifique a sua ligação à internet. Por favor tente novamente.").ShowDialog();
							}else{
								new MensagemErro("Verify your internet connection please and try again.").ShowDialog();
							}
						}
					}else{
						if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
						{
							new MensagemErro("Necessita de estar logado para registar uma licença. Por favor tente novamente.").ShowDialog();
						}else{
							new MensagemErro("You must be logged in to register a licence key.").ShowDialog();
						}
					}
				}else{
					
                    if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
                    {
                    	new MensagemErro("A licença já expirou. Por favor tente novamente.").ShowDialog();
                    }else{
                    	new MensagemErro("Licence Expired. Try again.").ShowDialog();
                    }
				}
				
			}else{
			
				// A key that fails SKGL validation never reaches the expiry or server checks.
				if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
				{
					new MensagemErro("A licença não é válida. Por favor tente novamente.").ShowDialog();
				}else{
					new MensagemErro("Licence key its not valid. Try again.").ShowDialog();
				}
			}
			
			// Both flags must be true. For example, a valid, unexpired key whose server reply is
			// KO leaves key_valida true and key_coincide false, so nothing is saved and the form
			// stays open.
			if(key_valida && key_coincide)
			{
				// The accepted key text is stored before the status is derived from its feature
				// flags.
				Settings.Default.key = this.maskedTextBox1.Text;
				// The two checks run in order, so Features[2] wins. If both are true the status
				// ends as 2; if only Features[1] is true it is 1; if neither is true the stored
				// status is left unchanged.
				if(validate.Features[1])
				{
					Settings.Default.status = 1;
				}
				if(validate.Features[2])
				{
					Settings.Default.status = 2;
				}
				
				
				// Key and status are persisted before the mail is attempted, so a failed
				// notification does not undo the upgrade.
				Settings.Default.Save();
				
				try{
					// Sends a notification mail. Because it is built after the status is updated,
					// the body carries the new status, with username, email and key joined by " -
					// ".
					MailMessage mailMessage = new MailMessage();
					mailMessage.To.Add("owner@product.example");
					mailMessage.From = new MailAddress("webmaster@product.example", "RENTAFEN");
					mailMessage.Subject = "UPGRADE ACOOUNT";
					
					string mailbody = Settings.Default.USERNAME + " - "+ Settings.Default.EMAIL + " - " +this.maskedTextBox1.Text + " - " + Settings.Default.status;
					mailMessage.Body = mailbody;
					mailMessage.IsBodyHtml = true;
					
					// The SMTP connection uses port 587 with SSL enabled and explicit credentials
					// instead of the default ones.
					SmtpClient smtp = new SmtpClient();
					smtp.Host = "smtp.mailhost.example";
					smtp.Port = 587;
					smtp.UseDefaultCredentials = false;
					smtp.Credentials = new NetworkCredential("webmaster@product.example","<SMTP_PASSWORD>");
					smtp.EnableSsl = true;
					// Any send failure is caught and ignored, so the user still sees the success
					// message.
					smtp.Send(mailMessage);
				}catch (Exception ex)
				{
					
				}
				
				// The success dialog is modal, so the form only closes after the user dismisses
				// it.
				if(Settings.Default.language.Equals("Portuguese")||Settings.Default.language.Equals("Portugues"))
				{
					new SucessoForm("Parabéns, atualizou a sua licença com sucesso!").ShowDialog();
				}else{
					new SucessoForm("Congratulations, you sucessfully upgraded your account.").ShowDialog();
				}
				
				// The form closes only on this success path. Every failure path above leaves it
				// open for another attempt.
				Close();
			}
			
		}
		
		/// <summary>
		/// The link on the license tab opens the same pricing page as the plans button.
		/// </summary>
		void LinkLabel2LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.product.example/pricing/");
		}
	}
}
