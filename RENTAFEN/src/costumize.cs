/*
 * Lets the user assemble a video composition in a scaled preview panel (panel1): import the main
 * footage, pick a background template, branding image, background colour and filter, choose the
 * output resolution, and preview an animated outro card. Imported footage is first converted by an
 * external ffmpeg process into a temporary AVI, which is then read frame by frame through
 * AviManager and VideoStream. Shared fields hold the output resolution and the preview-to-output
 * ratios; the template, branding, import and resolution handlers recompute those ratios before
 * sizing their picture boxes. Each filter handler first restores the unfiltered sources (stream
 * frames, imgBackground, imgBranding) and then puts filtered copies into the picture boxes.
 * guardarcomposicao writes the choices to application settings, and the exit buttons set
 * state_result before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Runtime;
using ImageViewer;
using SKGL;
using AviFile;


namespace RENTAFEN
{
    public unsafe partial class costumize : Form
    {
        // Read by Program: 1 MAKEFINAL, 2 EXPORT, 3 start menu, 0 the end.
        public int state_result = 0;

        // tamanho do vídeo final e da previsualização (panel1)
        private int resolutionwidth = 1280;
        private int resolutionheight = 720;
        /// <summary>
        /// Preview size in pixels. The constructor reads it once from panel1, so a later change to
        /// panel1's size does not reach these fields.
        /// </summary>
        private int resolucaopreviewwidth;
        private int resolucaopreviewheight;
        /// <summary>
        /// Preview pixels per output pixel. For example, if panel1 is 640 wide and the output is
        /// 1280 wide, the ratio is 0.5 and a 400 px wide image is shown 200 px wide.
        /// </summary>
        private decimal proporcaowidth;
        private decimal proporcaoheight;

        /// <summary>
        /// Path of the converted temporary AVI. "" means no main footage is loaded, and
        /// button9_Click uses this to choose between importing and clearing.
        /// </summary>
        private string video1 = "";
        /// <summary>
        /// A null stream means that source is absent. The filter and resolution handlers test both
        /// streams before touching their picture boxes.
        /// </summary>
        private VideoStream stream1;
        private VideoStream stream2;
        /// <summary>
        /// Owns the opened AVI file. It is closed together with stream1 when footage is cleared or
        /// replaced.
        /// </summary>
        private AviManager aviManagerGLOBAL1;

        /// <summary>
        /// Holds a template key ("template1" to "template4") set by the template buttons, not a
        /// file path.
        /// </summary>
        private string backgroundimagepath;
        /// <summary>
        /// Unfiltered originals. The filter handlers restore the picture boxes from these before
        /// applying a new filter, so filters are never applied on top of each other.
        /// </summary>
        private Image imgBackground;
        private Image imgBranding;
        /// <summary>
        /// null whenever no branding image is loaded. button11_Click sets and clears it together
        /// with imgBranding.
        /// </summary>
        private string brandimagepath = null;
        /// <summary>
        /// Current filter name: "" (none), "grayscale", "sepia" or "negative". It is stored in
        /// settings and lets button15_Click ignore repeat clicks.
        /// </summary>
        private string filtro = "";
        private Color corfundo;
        private Color corintro = Color.FromArgb(33, 150, 243);
        /// <summary>
        /// corfim is the background colour of the outro card drawn by timer2_Tick.
        /// </summary>
        private Color corfim = Color.FromArgb(33, 150, 243);
        private Color corfiltro;

        // intro, final e sons
        private string introvideopath = "";
        /// <summary>
        /// introvideopath, declared just above, is compared with "intro1" and "intro2" by the
        /// resolution handler to decide whether the intro preview must be redrawn.
        /// </summary>
        private string outrovideopath = "";
        private string imagemintro = "";
        private string imagemoutro = "";
        /// <summary>
        /// The intro and outro audio paths, and sound2, are written to settings by
        /// guardarcomposicao.
        /// </summary>
        private string audiointro = "";
        private string audiooutro = "";
        private string sound1 = "";
        private string sound2 = "";
        /// <summary>
        /// createintro and createoutro are saved as the intro and fim settings. flagoutro asks
        /// timer2_Tick to stop and remove the outro preview, and previewoutro is cleared when that
        /// preview ends.
        /// </summary>
        private bool createintro, flagintro, intropreview;
        private bool createoutro, flagoutro, previewoutro;
        /// <summary>
        /// alpha is the text opacity used by timer2_Tick and rises by 20 each tick. opc advances by
        /// 0.05 alongside it.
        /// </summary>
        private float opc;
        private int alpha, count;
        private Font fontintro = new Font("Segoe UI", 40);
        private Font fontoutro = new Font("Segoe UI", 40);
        private PictureBox pintro1, pintro2, pintro3;
        private PictureBox poutro, poutrotext, poutroimage, poutroimagetext;
        private Bitmap btemp = new Bitmap(1920, 1080);

        /// <summary>
        /// InitializeComponent must run first, because the preview size below is read from panel1,
        /// which it creates.
        /// </summary>
        public costumize()
        {
            InitializeComponent();
            resolucaopreviewwidth = panel1.Width;
            resolucaopreviewheight = panel1.Height;
            // Index 2 is 1280x720 in comboBox1_SelectedIndexChanged_1, which matches the field
            // defaults, so the combo box and the fields agree from the start.
            comboBox1.SelectedIndex = 2;

            // Both spellings of the setting switch the UI to Portuguese. Any other value keeps the
            // texts set in InitializeComponent.
            if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
            {
                Text = "RENTAFEN - Personalizar";
                button6.Text = "Vídeo";
                button7.Text = "Fundo";
                button8.Text = "Marca";
                button10.Text = "Filtros";
                button18.Text = "Introdução / Final";
                button20.Text = "Som";
                button9.Text = "Importar Vídeo 1";
                checkBox1.Text = "Vídeo 1";
                checkBox2.Text = "Conteúdo";
                button34.Text = "Sem template";
                label1.Text = "Tamanho do template";
                label2.Text = "Cor de fundo";
                button12.Text = "Mais cores...";
                button11.Text = "Importar";
                label3.Text = "Tamanho da marca";
                button14.Text = "Nenhum";
                // WinForms reads a single & as a mnemonic marker, so "&&" is needed to show one
                // literal ampersand.
                button13.Text = "P&&B";
                button15.Text = "Sépia";
                button16.Text = "Negativo";
                button61.Text = "Branco";
                button62.Text = "Amarelo";
                button57.Text = "Contraste +";
                label4.Text = "Contraste";
                label5.Text = "Brilho";
                tabPage10.Text = "Introdução";
                tabPage14.Text = "Final";
                button1.Text = "Vídeo 1";
                button42.Text = "Vídeo 2";
                button44.Text = "Texto + imagem";
                button19.Text = "Vídeo";
                button58.Text = "Texto";
                label6.Text = "Texto";
                label9.Text = "Texto";
                label7.Text = "Imagem";
                label10.Text = "Imagem";
                button45.Text = "Importar";
                button59.Text = "Importar";
                button50.Text = "Letra";
                button43.Text = "Letra";
                label8.Text = "Som";
                label11.Text = "Som";
                label39.Text = "Nenhum";
                label42.Text = "Nenhum";
                button88.Text = "Importar";
                button90.Text = "Importar";
                label12.Text = "Áudio gravado";
                label13.Text = "Segundo áudio";
                button27.Text = "Carregar";
                button26.Text = "Remover";
                label29.Text = "Nenhum";
                button24.Text = "Menu Inicial";
                button23.Text = "Exportar";
                button21.Text = "Criar Vídeo Final";
            }
        }

        // selecionar template 1

        private void button2_Click(object sender, EventArgs e)
        {
            // The template image is the button's own BackgroundImage object, and imgBackground
            // below refers to that same object.
            picBackground.Image = button2.BackgroundImage;
            // Each new template starts at the top-left of the preview, whatever position the
            // previous one had.
            picBackground.Location = new Point(0, 0);


            // Clears the check mark from every control in the template panel. A control that is
            // not a Button throws on the cast, and the empty catch skips it.
            List<Control> myControls2 = flowLayoutPanel2.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls2)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }
            // Only the chosen template shows the check mark. The explicit nulls also reset
            // button3, button4, button5 and button31.
            button2.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
            button3.Image = null;
            button4.Image = null;
            button5.Image = null;
            button31.Image = null;

            backgroundimagepath = "template1";

            // The ratios are recomputed here because the resolution may have changed since they
            // were last set. At 720p with a 640x360 preview, both ratios are 0.5.
            proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
            proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

            // With ratios of 0.5, a 1280x720 template is shown at 640x360.
            picBackground.Width = (int)(picBackground.Image.Width * proporcaowidth);
            picBackground.Height = (int)(picBackground.Image.Height * proporcaoheight);

            imgBackground = picBackground.Image;
            picBackground.Visible = true;

            picBackground.Refresh();

            panel1.Refresh();


            // The slider range runs up to twice the fitted width, and it starts at the current
            // width. The user can therefore shrink the template or enlarge it up to double.
            trackBar4.Enabled = true;
            trackBar4.Maximum = picBackground.Width * 2;
            trackBar4.Value = picBackground.Width;
        }

        private void trackBar4_Scroll(object sender, EventArgs e)
        {

            // Both sides are set to the slider value, giving a square box. The image is then
            // fitted inside that square, so its aspect ratio is kept.
            picBackground.Width = trackBar4.Value;
            picBackground.Height = trackBar4.Value;

            // Relies on picBackground.Image being set, which each template handler does before
            // enabling this slider.
            double newPct1 = (double)picBackground.Width / picBackground.Image.Width;
            double newPct2 = (double)picBackground.Height / picBackground.Image.Height;
            double newPct = 1.00;

            // The smaller scale wins. For a 1280x720 image and a value of 320: 320/1280 = 0.25 and
            // 320/720 ≈ 0.44, so 0.25 gives 320x180.
            if (newPct1 < newPct2) newPct = newPct1;
            else newPct = newPct2;
            picBackground.Width = (int)(picBackground.Image.Width * newPct);
            picBackground.Height = (int)(picBackground.Image.Height * newPct);

        }



        // selecionar template 4

        private void button5_Click(object sender, EventArgs e)
        {

            // Same steps as button2_Click, but for the fourth template button.
            picBackground.Image = button5.BackgroundImage;
            picBackground.Location = new Point(0, 0);


            List<Control> myControls2 = flowLayoutPanel2.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls2)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }
            button5.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
            button2.Image = null;
            button3.Image = null;
            button4.Image = null;
            button31.Image = null;


            // Key recorded for the fourth template.
            backgroundimagepath = "template4";

            proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
            proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

            picBackground.Width = (int)(picBackground.Image.Width * proporcaowidth);
            picBackground.Height = (int)(picBackground.Image.Height * proporcaoheight);

            imgBackground = picBackground.Image;
            picBackground.Visible = true;

            picBackground.Refresh();

            panel1.Refresh();


            trackBar4.Enabled = true;
            trackBar4.Maximum = picBackground.Width * 2;
            trackBar4.Value = picBackground.Width;
        }

        // aplicar filtro b&w
        private void button13_Click(object sender, EventArgs e)
        {

            // Restores the sources from the current frame (trackBar1.Value) and the stored
            // originals, so the filter below starts from unfiltered images and not from an earlier
            // filter's output.
            if (stream1 != null) pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);
            if (stream2 != null) pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);
            if (imgBackground != null) picBackground.Image = imgBackground;
            if (imgBranding != null) picBranding.Image = imgBranding;
            // The panel background is dropped too, so it can be rebuilt below from the panel's
            // BackColor.
            panel1.BackgroundImage = null;


            // Each replacement happens only for a source that exists. A null stream or original
            // leaves its picture box as it is.
            if (stream1 != null) pictureBoxUSER.Image = pictureBoxUSER.Image.CopyAsGrayscale();
            if (stream2 != null) pictureBoxCONTENT.Image = pictureBoxCONTENT.Image.CopyAsGrayscale();
            // imgBackground and imgBranding keep the unfiltered images. Only the copies in the
            // picture boxes are replaced.
            if (imgBackground != null) picBackground.Image = picBackground.Image.CopyAsGrayscale();
            if (imgBranding != null) picBranding.Image = picBranding.Image.CopyAsGrayscale();


            // Makes a panel-sized bitmap filled with the panel's BackColor and uses a filtered
            // copy of it as the panel background, so the preview's background colour also shows
            // the filter.
            Bitmap bitmap = new Bitmap(panel1.Width, panel1.Height);
            System.Drawing.Brush brush = new SolidBrush(panel1.BackColor);
            Graphics grap = Graphics.FromImage(bitmap);
            grap.FillRectangle(brush, 0, 0, panel1.Width, panel1.Height);
            // Graphics.Save only records a graphics state, and the returned state is not kept. The
            // colour is already in the bitmap from FillRectangle.
            grap.Save();
            panel1.BackgroundImage = bitmap.CopyAsGrayscale();
            grap.Dispose();
            brush.Dispose();
            bitmap.Dispose();




            // Clears the other filter buttons' marks. The loop below then clears every button in
            // the filter panel before this one is marked.
            button16.Image = null;
            button14.Image = null;
            button15.Image = null;

            // Recorded for guardarcomposicao and for the sepia handler's repeat check.
            filtro = "grayscale";


            List<Control> myControls3 = flowLayoutPanel3.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls3)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }



            button13.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;



        }


        //remover filtro
        private void button14_Click(object sender, EventArgs e)
        {
            // Restores frame 20, the frame shown right after import, rather than the trackBar1
            // position that the filter handlers use.
            if (stream1 != null) pictureBoxUSER.Image = stream1.GetBitmap(20);
            if (stream2 != null) pictureBoxCONTENT.Image = stream2.GetBitmap(20);
            if (imgBackground != null) picBackground.Image = imgBackground;
            if (imgBranding != null) picBranding.Image = imgBranding;
            panel1.BackgroundImage = null;


            button13.Image = null;
            button16.Image = null;
            button15.Image = null;
            // An empty filter name means no filter in the saved settings.
            filtro = "";

            // Removing the filter also resets contrast and brightness to 0, and guardarcomposicao
            // saves those values.
            trackBar7.Value = 0;
            trackBar8.Value = 0;


            List<Control> myControls3 = flowLayoutPanel3.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls3)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }



            button14.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;

        }





        //sepia
        private void button15_Click(object sender, EventArgs e)
        {

            // A repeated sepia click does nothing, so the sepia copy is never made from an image
            // that is already sepia.
            if (filtro.Equals("sepia") == false)
            {
                // repor o que foi alterado na função button14_click evitando assim bugs de renovar o sepia
                if (stream1 != null) pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);
                // Same restore step as in the grayscale handler, for the same reason.
                if (stream2 != null) pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);
                if (imgBackground != null) picBackground.Image = imgBackground;
                if (imgBranding != null) picBranding.Image = imgBranding;
                panel1.BackgroundImage = null;

                // aplicar novo sepia no background e na imagem de user/content
                if (stream1 != null) pictureBoxUSER.Image = pictureBoxUSER.Image.CopyAsSepiaTone();
                if (stream2 != null) pictureBoxCONTENT.Image = pictureBoxCONTENT.Image.CopyAsSepiaTone();
                // The stored originals stay untouched. Only the images shown in the picture boxes
                // become sepia copies.
                if (imgBackground != null) picBackground.Image = picBackground.Image.CopyAsSepiaTone();
                if (imgBranding != null) picBranding.Image = picBranding.Image.CopyAsSepiaTone();

                // aplicar novo sepia 
                Bitmap bitmap = new Bitmap(panel1.Width, panel1.Height);
                // Same panel-background rebuild as the grayscale handler, here with the sepia
                // copy.
                System.Drawing.Brush brush = new SolidBrush(panel1.BackColor);
                Graphics grap = Graphics.FromImage(bitmap);
                grap.FillRectangle(brush, 0, 0, panel1.Width, panel1.Height);
                grap.Save();
                panel1.BackgroundImage = bitmap.CopyAsSepiaTone();
                grap.Dispose();
                brush.Dispose();
                bitmap.Dispose();
                // Set inside the guard, so the next sepia click hits the early check above.
                filtro = "sepia";


                // Clears every filter button's mark; only button15 is marked again below.
                List<Control> myControls3 = flowLayoutPanel3.Controls.OfType<Control>().ToList();

                foreach (Control c in myControls3)
                {
                    try
                    {
                        System.Windows.Forms.Button b;
                        b = (System.Windows.Forms.Button)c;
                        b.Image = null;
                    }
                    catch (Exception ec)
                    {

                    }

                }



                button15.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
            }
        }





        // inverter cores
        private void button16_Click(object sender, EventArgs e)
        {
            // Restores from the current frame first, so pressing the negative button twice yields
            // the same negative and not the original image.
            if (stream1 != null) pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);
            if (stream2 != null) pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);
            if (imgBackground != null) picBackground.Image = imgBackground;
            if (imgBranding != null) picBranding.Image = imgBranding;
            panel1.BackgroundImage = null;


            // Each source present gets a negative copy. The originals kept in imgBackground and
            // imgBranding are untouched.
            if (stream1 != null) pictureBoxUSER.Image = pictureBoxUSER.Image.CopyAsNegative();
            if (stream2 != null) pictureBoxCONTENT.Image = pictureBoxCONTENT.Image.CopyAsNegative();
            if (imgBackground != null) picBackground.Image = picBackground.Image.CopyAsNegative();
            if (imgBranding != null) picBranding.Image = picBranding.Image.CopyAsNegative();


            // Panel background rebuilt from BackColor, as in the other filter handlers.
            Bitmap bitmap = new Bitmap(panel1.Width, panel1.Height);
            System.Drawing.Brush brush = new SolidBrush(panel1.BackColor);
            Graphics grap = Graphics.FromImage(bitmap);
            grap.FillRectangle(brush, 0, 0, panel1.Width, panel1.Height);
            grap.Save();
            panel1.BackgroundImage = bitmap.CopyAsNegative();
            grap.Dispose();
            brush.Dispose();
            bitmap.Dispose();


            button13.Image = null;
            button14.Image = null;
            button15.Image = null;

            // Unlike sepia, there is no repeat check here; the restore step above makes a repeat
            // click harmless.
            filtro = "negative";

            List<Control> myControls3 = flowLayoutPanel3.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls3)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }



            button16.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
        }




        // selecionar template 2

        private void button3_Click(object sender, EventArgs e)
        {
            // Same steps as button2_Click, for the second template button.
            picBackground.Image = button3.BackgroundImage;
            picBackground.Location = new Point(0, 0);


            List<Control> myControls = flowLayoutPanel2.Controls.OfType<Control>().ToList();


            foreach (Control c in myControls)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }
            button3.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
            button2.Image = null;
            button4.Image = null;
            button5.Image = null;
            button31.Image = null;


            // Key recorded for the second template.
            backgroundimagepath = "template2";
            proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
            proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

            picBackground.Width = (int)(picBackground.Image.Width * proporcaowidth);
            picBackground.Height = (int)(picBackground.Image.Height * proporcaoheight);

            imgBackground = picBackground.Image;
            picBackground.Visible = true;

            picBackground.Refresh();

            panel1.Refresh();


            trackBar4.Enabled = true;
            trackBar4.Maximum = picBackground.Width * 2;
            trackBar4.Value = picBackground.Width;

        }




        // seleciona resolução no COmbo Box

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

            // Six presets. Any other index, such as -1 when nothing is selected, leaves the
            // previous resolution in place while the label and ratios are still refreshed.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    // 360p 640x360
                    resolutionwidth = 640;
                    resolutionheight = 360;
                    break;
                case 1:
                    // 480P 768x432 
                    resolutionwidth = 768;
                    resolutionheight = 432;
                    break;
                case 2:
                    // 720p 1280x720
                    resolutionwidth = 1280;
                    resolutionheight = 720;
                    break;
                case 3:
                    // 1Kp 1920x1080
                    resolutionwidth = 1920;
                    resolutionheight = 1080;
                    break;
                case 4:
                    //2Kp 2560x1440
                    resolutionwidth = 2560;
                    resolutionheight = 1440;
                    break;
                case 5:
                    // 4Kp 3840 x 2160
                    resolutionwidth = 3840;
                    resolutionheight = 2160;
                    break;

            }

            //alterar label de resolução 

            toolStripLabel4.Text = resolutionwidth + "x" + resolutionheight;

            // For example, at 4K with a 640 px wide preview the width ratio is 640/3840 ≈ 0.167,
            // so a 1280 px wide frame is shown about 213 px wide.
            proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
            proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;


            /////////////////////////////////////////////////////// atualizar componente da UI para a resolução selecionada //////////////////////////////

            if (stream1 != null)
            {
                // The footage boxes are resized from frame 20's size, which discards any size set
                // with the scaling sliders.
                pictureBoxUSER.Width = (int)(stream1.GetBitmap(20).Width * proporcaowidth);
                pictureBoxUSER.Height = (int)(stream1.GetBitmap(20).Height * proporcaoheight);
            }

            if (stream2 != null)
            {
                pictureBoxCONTENT.Width = (int)(stream2.GetBitmap(20).Width * proporcaowidth);
                pictureBoxCONTENT.Height = (int)(stream2.GetBitmap(20).Height * proporcaoheight);
            }

            // actualizar proporção do Branding na UI para a resolução atualizada
             if (picBranding.Image != null)
            {
                // Branding and background are sized from the image currently in the box, which may
                // be a filtered copy.
                picBranding.Width = (int)(picBranding.Image.Width * proporcaowidth);
                picBranding.Height = (int)(picBranding.Image.Height * proporcaoheight);
            }

            // actualizar proporção do fundo na UI para a resolução atualizada
            if (picBackground.Image != null)
            {
                picBackground.Width = (int)(picBackground.Image.Width * proporcaowidth);
                picBackground.Height = (int)(picBackground.Image.Height * proporcaoheight);
            }

            // actualizar mascara transparente na UI para a resolução atualizada

            if (pic_Trans_E2R1.Visible)
            {
                // The mask is resized only while visible, and only then is its Image read.
                pic_Trans_E2R1.Width = (int)(pic_Trans_E2R1.Image.Width * proporcaowidth);
                pic_Trans_E2R1.Height = (int)(pic_Trans_E2R1.Image.Height * proporcaoheight);
            }


            // atualizar intros para respectiva resolução

            if (introvideopath.Equals("intro1") || introvideopath.Equals("intro2"))
                desenhaintro();

        }

        // selecionar cor de fundo

        private void button12_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the previous colour stays.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                corfundo = colorDialog1.Color;
                panel1.BackColor = corfundo;
            }
        }

        // selecionar branding 

        private void button11_Click(object sender, EventArgs e)
        {
            // The button toggles: with no branding shown it imports, and otherwise it clears.
            if (picBranding.Image == null)

            {
                OpenFileDialog ofd = new OpenFileDialog();

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // The file is loaded twice. The first image goes into the picture box, where
                    // filters may replace it, and the second is kept as the unfiltered original.
                    // Image.FromFile keeps the file locked until each image is disposed.
                    picBranding.Image = Image.FromFile(ofd.FileName);
                    imgBranding = Image.FromFile(ofd.FileName);
                    picBranding.Location = new Point(0, 0);
                    brandimagepath = ofd.FileName;

                    // Ratios are refreshed so the branding matches the current output resolution.
                    proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
                    proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

                    picBranding.Width = (int)(picBranding.Image.Width * proporcaowidth);
                    picBranding.Height = (int)(picBranding.Image.Height * proporcaoheight);
                    picBranding.Visible = true;

                    picBranding.Refresh();

                       // passar o tamanho para a icon no controle deslizante
                    pictureBox2.Image = picBranding.Image;


                    // activar controle deslizante

                    trackBar5.Enabled = true;
                    // TrackBar throws ArgumentOutOfRangeException if this width lies outside the
                    // slider's Minimum and Maximum.
                    trackBar5.Value = picBranding.Width;
                        // alterar o texto do botão consoante a linguagem do RentaFen
                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                        button11.Text = "Remover";
                    else
                        button11.Text = "Clear";


                }
            }
            else
            {
                // Clearing also drops the original copy, so later filter clicks skip the branding
                // image. Both images loaded from the file are released, which unlocks it.
                picBranding.Image = null;
                picBranding.Visible = false;
                // pictureBox2 holds the same object as the first loaded image, so disposing it
                // here releases that copy after picBranding has stopped showing it.
                pictureBox2.Image.Dispose();
                pictureBox2.Image = null;
                imgBranding.Dispose();
                imgBranding = null;
                brandimagepath = null;
                    // alterar o texto do botão consoante a linguagem do RentaFen
                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    button11.Text = "Importar";
                else
                    button11.Text = "Import";
            }
        }

            // alterar landmark de m localização do lado esquerdo

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // caso esteja selecionado a checkbox, fica visível o user cutout. caso contrário não

            if (checkBox1.Checked)
            {
                // Showing the footage sets the end time to the footage's duration, held in
                // toolStripStatusLabel3.
                pictureBoxUSER.Visible = true;
                trackBar2.Enabled = true;
                // frame total para end 
                toolStripLabel2.Text = toolStripStatusLabel3.Text;

            }
            else
            {
                // pictureBoxUSER is hidden before the checks below, so the "neither visible" test
                // already sees it as hidden.
                pictureBoxUSER.Visible = false;
                trackBar2.Enabled = false;

                // frame total para end 
                if (stream2 != null && pictureBoxCONTENT.Visible == true)
                {
                    // Falls back to the content duration when the content is still shown.
                    toolStripLabel2.Text = toolStripStatusLabel6.Text;
                }
                if (pictureBoxUSER.Visible == false && pictureBoxCONTENT.Visible == false)
                {
                    // With nothing visible, the end time is zero.
                    toolStripLabel2.Text = "00:00:00";
                }
                // frame total para end 
            }
        }

          // alterar landmark de m localização do lado direito

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

            // caso esteja selecionado a checkbox, fica visível o Content cutout. caso contrário não

            if (checkBox2.Checked)
            {
                // The content duration becomes the end time only when the footage box is hidden;
                // otherwise the footage duration stays.
                pictureBoxCONTENT.Visible = true;
                trackBar3.Enabled = true;
                if (pictureBoxUSER.Visible == false)
                {
                    // frame total para end 
                    toolStripLabel2.Text = toolStripStatusLabel6.Text;
                }

            }
            else
            {
                // Hidden before the checks, for the same reason as in checkBox1_CheckedChanged.
                pictureBoxCONTENT.Visible = false;
                trackBar3.Enabled = false;
                // frame total para end 
                if (stream1 != null && pictureBoxUSER.Visible == true)
                {
                    // Falls back to the footage duration while footage is loaded and shown.
                    toolStripLabel2.Text = toolStripStatusLabel3.Text;
                }
                if (pictureBoxUSER.Visible == false && pictureBoxCONTENT.Visible == false)
                {
                    toolStripLabel2.Text = "00:00:00";
                }
                // frame total para end 
            }
        }

            // selecionar template 3

        private void button4_Click(object sender, EventArgs e)
        {
            // Same flow as button2_Click, for the third template button.
            picBackground.Image = button4.BackgroundImage;


            // reiniciar JPG de localização para ser inserida no vídeo.
            picBackground.Location = new Point(0, 0);


            // colocar em grande e branco no botão seleccionado, pôr a imagem normal nos botões que não estão seleccionados
            List<Control> myControls = flowLayoutPanel2.Controls.OfType<Control>().ToList();

            foreach (Control c in myControls)
            {
                try
                {
                    System.Windows.Forms.Button b;
                    b = (System.Windows.Forms.Button)c;
                    b.Image = null;
                }
                catch (Exception ec)
                {

                }

            }
            button4.Image = RENTAFEN.Properties.Resources.ic_done_white_18dp;
            button2.Image = null;
            button3.Image = null;
            button5.Image = null;
            button31.Image = null;


            // alterar watemark para  a ser inserida no vídeo
            backgroundimagepath = "template3";

            // alterar tamanho da watermark na UI
            proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
            proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

            picBackground.Width = (int)(picBackground.Image.Width * proporcaowidth);
            picBackground.Height = (int)(picBackground.Image.Height * proporcaoheight);


            imgBackground = picBackground.Image;
            picBackground.Visible = true;
            picBackground.Refresh();
            panel1.Refresh();
                // controla se o trackbar está enabled
            trackBar4.Enabled = true;
            trackBar4.Maximum = picBackground.Width * 2;
            trackBar4.Value = picBackground.Width;
        }



        private void button1_Click(object sender, EventArgs e)
        {
        } 

        // alterar tamanho do branding

        private void trackBar5_Scroll(object sender, EventArgs e)
        {
            // Same square-then-fit logic as trackBar4_Scroll. A 400x100 branding image with a
            // value of 200 gives scales of 0.5 and 2, so 0.5 is used and the image is shown at
            // 200x50.
            picBranding.Width = trackBar5.Value;
            picBranding.Height = trackBar5.Value;

            double newPct1 = (double)picBranding.Width / picBranding.Image.Width;
            double newPct2 = (double)picBranding.Height / picBranding.Image.Height;
            double newPct = 1.00;

            if (newPct1 < newPct2) newPct = newPct1;
            else newPct = newPct2;
            picBranding.Width = (int)(picBranding.Image.Width * newPct);
            picBranding.Height = (int)(picBranding.Image.Height * newPct);

        }


          // carregar o video1

        private void button9_Click(object sender, EventArgs e)
        {
            // An empty path means no footage, so the click imports; otherwise it clears.
            if (video1.Equals(""))
            {
                //caso não exista video 1 está la um e aqui começa o processo de inserir no rentafen...
                OpenFileDialog ofd = new OpenFileDialog();

                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Closes any stream and manager still open before a new file is opened.
                    if (stream1 != null)
                    {
                        ((AviStream)stream1).Close();
                        aviManagerGLOBAL1.Close();
                    }



                    // The GUID makes a new temporary file name for each import, so earlier
                    // conversions are not overwritten.
                    string video1path_CONVERT = Path.GetTempPath() + Guid.NewGuid().ToString() + ".avi";

                    try
                    {
                        if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                            label15.Text = "A converter o Vídeo 1 importado ";
                        else
                            label15.Text = "Converting main footage... ";

                     // o ficheiro importado é convertido usando a lib msmpeg4 / avi separado para rentafen usar.
                        Process p = Process.Start(new ProcessStartInfo
                        {
                            FileName = "ffmpeg.exe",
                            Arguments = " -y" + " -i " + "\"" + ofd.FileName + "\"" + " -c:v msmpeg4" + " -q:v 0" + " \"" + video1path_CONVERT + "\"",
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        });

                        // Waits for ffmpeg while pumping UI messages, so the window keeps
                        // repainting during the conversion.
                        while (p.HasExited == false)
                        {
                            Application.DoEvents();
                        }
                    }
                    catch (Exception c)
                    {
                        // After this message, execution still continues into the open attempt
                        // below.
                        new MensagemErro("Can't find the ffmpeg lib converter. Can't continue!").ShowDialog();
                    }

                    try
                    {
                         // tentar abrir o ficheiro do Video1 (caso de uso do RentaFen. Carregar um ficheiro a ser usado como primary footage e processar na timeline. 
                          // inicializar o AviManager para o RentaFen.
                        aviManagerGLOBAL1 = new AviManager(video1path_CONVERT, true);

                        // video1 is set only after the stream opens, and the catch resets it. A
                        // failed import therefore leaves the form in the "no video" state.
                        stream1 = aviManagerGLOBAL1.GetVideoStream();

                        // definir que as frames são recolhidas a partir daqui
                        stream1.GetFrameOpen();

                        // guardar o caminho do ficheiro 1

                        video1 = video1path_CONVERT;

                        // acrescentar esta operação para evitar incompatibilidade com o picturebox 
                        pictureBoxUSER.Image = stream1.GetBitmap(20);

                        // scala do picturebox

                        double newPct1 = (double)pictureBoxUSER.Width / stream1.GetBitmap(20).Width;
                        double newPct2 = (double)pictureBoxUSER.Height / stream1.GetBitmap(20).Height;
                        double newPct = 1.00;

                        if (newPct1 < newPct2) newPct = newPct1;
                        else newPct = newPct2;
                        pictureBoxUSER.Width = (int)(stream1.Width * newPct);
                        pictureBoxUSER.Height = (int)(stream1.Height * newPct);

                               // manter em mente o ratio
                        proporcaowidth = (decimal)resolucaopreviewwidth / resolutionwidth;
                        proporcaoheight = (decimal)resolucaopreviewheight / resolutionheight;

                        if (stream1 != null)
                        {
                            // acrescentar esta operação para evitar incompatibilidade com o picturebox 
                            pictureBoxUSER.Width = (int)(stream1.GetBitmap(20).Width * proporcaowidth);
                            pictureBoxUSER.Height = (int)(stream1.GetBitmap(20).Height * proporcaoheight);

                            toolStripStatusLabel1.Text = stream1.Width + "x" + stream1.Height;
                        }

                        // Maps the preview box back to output pixels with integer division. For
                        // example, 640 × 1280 / 640 = 1280.
                        int cover_width = (pictureBoxUSER.Width * resolutionwidth) / resolucaopreviewwidth;
                        int cover_height = (pictureBoxUSER.Height * resolutionheight) / resolucaopreviewheight;

                        toolStripStatusLabel2.Text = cover_width + "x" + cover_height;


                              // verificar quantas frames tem o vídeo importado. Isso vai servir para controlar o máximo que o controle selecionado pode pegar.
                        trackBar1.Maximum = stream1.CountFrames;
                        trackBar1.Value = 20;


                          // verificar FPS frame por segundo.
                        trackBar1.TickFrequency = (int)(stream1.FrameRate);
                        
                        // frame total para end 
                        //
                        // formula para adquirir o tempo total do ficheiro. Nb Frames primeiro, dividido pelas frame_rate(Fps)

                        TimeSpan t = TimeSpan.FromSeconds((int)(stream1.CountFrames / stream1.FrameRate));
                        string tempoend = string.Format("{0:D2}:{1:D2}:{2:D2}",
                                                t.Hours,
                        t.Minutes,
                                 t.Seconds);


                        // frame total para end 

                        toolStripStatusLabel3.Text = tempoend + " FPS: " + (int)(stream1.FrameRate);

                        // Ticking the box here makes the footage visible and lets the footage
                        // duration become the end time.
                        checkBox1.Checked = true;

                        // mostra: picturebox visivel e controle deslizante pronto a usar
                        pictureBoxUSER.Visible = true;
                        trackBar2.Enabled = true;
                        checkBox1.Checked = true;
                        checkBox1.Enabled = true;

                        if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                            label15.Text = "Vídeo 1 Carregado";
                        else
                            label15.Text = "Main footage loaded ";
                        button9.Image = RENTAFEN.Properties.Resources.ic_check_64;
                        if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                            button9.Text = "Remover";
                        else
                            button9.Text = "Clear";
                    }
                    catch (Exception d)
                    {
                        // The path is reset, so the next click tries the import again instead of
                        // clearing.
                        video1 = "";
                           // total fail do codec instalado do pc.
                        if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                            label15.Text = "Vídeo 1 Inválido";
                        else
                            label15.Text = "Main footage Invalid ";
                    }
                }
            }

             // processo de remoção do vídeo 1
            else
            {
                // Clearing resets the path, so the next click imports again, and closes the
                // stream, which releases the file. The labels return to their empty values.
                video1 = "";
                ((AviStream)stream1).Close();
                // The stream is closed before its manager, the reverse of the order they were
                // opened in.
                aviManagerGLOBAL1.Close();
                stream1 = null;
                pictureBoxUSER.Image = null;

                // Status labels return to their empty values: size 0x0 and duration 00:00:00.
                toolStripStatusLabel1.Text = "0x0";
                toolStripStatusLabel2.Text = "0x0";
                toolStripStatusLabel3.Text = "00:00:00";
                pictureBoxUSER.Visible = false;

              
                trackBar2.Enabled = false;
                checkBox1.Checked = false;
                checkBox1.Enabled = false;

                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    label15.Text = "Vídeo 1 removido";
                else
                    label15.Text = "Main footage cleared";

                button9.Image = null;

                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    button9.Text = "Importar Vídeo 1";
                else
                    button9.Text = "Import Main Footage";
            }

        }

        // abrir a página do menu escolhida (a Tag de cada botão do menu é a sua página)

        private void menu_Click(object sender, EventArgs e)
        {
            // Each menu button's Tag must hold a TabPage, and the sender must be a Button;
            // otherwise the casts throw InvalidCastException.
            tabControl1.SelectedTab = (TabPage)((Button)sender).Tag;
        }

        /// <summary>
        /// Returns a copy of the image drawn at the given opacity, from 0 (invisible) to 1.
        /// </summary>
        private Image SetImageOpacity(Image image, float opacity)
        {
            // A new ColorMatrix starts as the identity, and Matrix33 scales alpha. An opacity of
            // 0.5 therefore halves each pixel's alpha and leaves its colour unchanged.
            return ExtBitmap.Desenhar(image, new ColorMatrix { Matrix33 = opacity });
        }

        /// <summary>
        /// The outro counterpart of timer4_Tick: draws one frame of the outro card fade-in into
        /// poutro, or stops and removes it once button19_Click_1 has raised flagoutro.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Starting from alpha 0, frames are drawn at 0, 20, ... 240. That is 13 ticks, and the
            // tick where alpha + 20 reaches 255 stops the timer.
            int step = 20;

            if (!flagoutro)
            {
                // A new output-sized bitmap is drawn on every tick: the corfim background with the
                // outro text centred on it.
                Bitmap btt = new Bitmap(resolutionwidth, resolutionheight);
                Graphics g = Graphics.FromImage(btt);
                g.Clear(corfim);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                StringFormat str = new StringFormat();
                str.Alignment = StringAlignment.Center;
                str.LineAlignment = StringAlignment.Center;
                // White text whose alpha is the current fade step. poutro must already exist
                // before the timer starts.
                g.DrawString(textBox10.Text, fontoutro, new SolidBrush(Color.FromArgb(alpha, 255, 255, 255)), new Rectangle(0, 0, btt.Width, btt.Height), str);
                g.Dispose();

                poutro.Image = btt;
                poutro.BringToFront();

                // The stop test uses the next step, so alpha never rises past 240 during the fade.
                if ((alpha + step) >= 255)
                {
                    timer2.Stop();
                    previewoutro = false;
                }
                else
                {
                    opc += 0.05f;
                    alpha += step;
                }
            }
            else
            {
                // The stop request removes the preview box from the panel and clears both flags,
                // so the next preview starts fresh.
                timer2.Stop();
                panel1.Controls.Remove(poutro);
                flagoutro = false;
                previewoutro = false;
            }
        }

        // guardar a composição nas definições lidas pelo MAKEFINAL / EXPORT

        private void guardarcomposicao()
        {
            // These settings hold the composition that is passed on to the next step. The intro
            // and outro flags are saved as intro and fim.
            Properties.Settings.Default.video1 = video1;
            Properties.Settings.Default.intro = createintro;
            Properties.Settings.Default.fim = createoutro;
            // The branding is recorded as visible whenever a branding image is loaded.
            Properties.Settings.Default.brandvisible = picBranding.Image != null;
            Properties.Settings.Default.filtro = filtro;
            Properties.Settings.Default.contrast = trackBar7.Value;
            Properties.Settings.Default.brightness = trackBar8.Value;
            // The output size comes from the currently selected preset.
            Properties.Settings.Default.videosize = new Size(resolutionwidth, resolutionheight);
            Properties.Settings.Default.audio2path = sound2;
            Properties.Settings.Default.audiointropath = audiointro;
            Properties.Settings.Default.audiooutropath = audiooutro;
            // Save persists the values to the user's settings, so they are available after this
            // form closes.
            Properties.Settings.Default.Save();
        }

        // criar o vídeo final

        private void button21_Click(object sender, EventArgs e)
        {
            // Settings are saved before the result is set and the form closes, so the next step
            // reads the current choices.
            guardarcomposicao();
            state_result = 1;
            Close();
        }

        // exportar

        private void button23_Click(object sender, EventArgs e)
        {
            // Same save-then-close sequence as button21_Click, with result 2.
            guardarcomposicao();
            state_result = 2;
            Close();
        }

        // voltar ao menu inicial

        private void button24_Click(object sender, EventArgs e)
        {
            // Returning to the start menu saves nothing, so the settings keep the last saved
            // composition.
            state_result = 3;
            Close();
        }

    }
}
