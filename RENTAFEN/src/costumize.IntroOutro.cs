/*
 * Handles the customize form's intro and outro choices. Click handlers pick a template or a
 * generated intro or outro, set background colours and toggle sound selections. Two drawing
 * methods render still preview frames of the generated intro and outro. The handlers first set
 * shared form fields such as introvideopath, outrovideopath, createintro, intropreview,
 * previewoutro and the audio strings, then call desenhaintro or desenhaoutro, which read those
 * fields to choose a layout. Each preview is drawn onto a bitmap of resolutionwidth by
 * resolutionheight and shown in a PictureBox docked over panel1; the deselect handlers remove
 * those boxes again. Labels and button texts switch between Portuguese and English according to
 * the language setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using DirectX.Capture;
using ImageViewer;

namespace RENTAFEN
{
    public partial class costumize : Form
    {
        #region BOTÕES
        /// <summary>
        /// Clears the generated-intro choice and undoes what button44_Click sets up. createintro
        /// goes false, the tick in flowLayoutPanel4 moves to button1, and panel2 is hidden. The
        /// intro preview boxes leave panel1, and the intro audio is reset to none.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)  // VIDEO SELECIONADO PARA INTRO
        {
            createintro = false;
            // flagintro is raised only while a preview is pending: after button44_Click has set
            // intropreview, and before desenhaintro's image-and-text branch clears it.
            if (intropreview)
            {
                flagintro = true;
            }
            
            // The controls are copied with ToList before the loop. The foreach casts each control
            // to Button, so flowLayoutPanel4 must hold only buttons or the loop throws
            // InvalidCastException. The same pattern clears the ticks in the other selection
            // handlers.
            List<Control> controlestiposom = flowLayoutPanel4.Controls.OfType<Control>().ToList();  // LIMPA VIDEOS
            foreach (Button bt in controlestiposom)
            {
                bt.Image = null;
            }

            button1.Image = Properties.Resources.ic_done_white_18dp;
            panel2.Visible = false;

            // The removals sit in a try whose catch ignores any failure, so a problem with one
            // preview box does not stop the rest of the reset.
            try
            {
                panel1.Controls.Remove(pintro1);
                panel1.Controls.Remove(pintro2);
                panel1.Controls.Remove(pintro3);
            }
            catch (Exception){}

            // The empty string means "no intro audio". button44_Click sets it back to the template
            // name and enables panel9.
            audiointro = "";
            panel9.Enabled = false;

            // Both spellings of the language setting select the Portuguese texts; any other value
            // gets English. Every language check in this file tests the same two strings.
            if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
            {
                button88.Text = "Importar";
                label39.Text = "Nenhum";
            }
            else
            {
                button88.Text = "Import";
                label39.Text = "None";
            }
        }

        /// <summary>
        /// Outro counterpart of button1_Click_1. It clears createoutro, moves the tick in
        /// flowLayoutPanel5 to button19 and hides panel2. It also removes the four outro preview
        /// boxes from panel1 and resets the outro audio and its controls.
        /// </summary>
        private void button19_Click_1(object sender, EventArgs e)  // VIDEO SELECIONADO PARA OUTRO
        {
            // While an outro preview is pending, flagoutro is raised and opc, alpha and count are
            // reset to zero along with it.
            if (previewoutro)
            {
                flagoutro = true;
                opc = 0;
                alpha = 0;
                count = 0;
            }

            createoutro = false;
            List<Control> controlestiposom = flowLayoutPanel5.Controls.OfType<Control>().ToList();  // LIMPA VIDEOS
            foreach (Button bt in controlestiposom)
            {
                bt.Image = null;
            }

            button19.Image = Properties.Resources.ic_done_white_18dp;
            panel2.Visible = false;

            try
            {
                panel1.Controls.Remove(poutro);
                panel1.Controls.Remove(poutrotext);
                panel1.Controls.Remove(poutroimage);
                panel1.Controls.Remove(poutroimagetext);
            }
            catch (Exception ) { }

            // As with the intro, an empty audiooutro means no outro audio, and panel10 is disabled
            // to match.
            audiooutro = "";
            panel10.Enabled = false;

            if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
            {
                button90.Text = "Importar";
                label42.Text = "Nenhum";
            }
            else
            {
                button90.Text = "Import";
                label42.Text = "None";
            }
        }
               
        /// <summary>
        /// Removes the chosen background image. It clears the ticks in flowLayoutPanel2, empties
        /// and hides picBackground, and disables trackBar4.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            List<Control> controlestiposom = flowLayoutPanel2.Controls.OfType<Control>().ToList();  // LIMPA BOTÕES
            foreach (Button bt in controlestiposom)
            {
                // The try covers only the Image assignment. The cast to Button happens in the
                // foreach itself, so a non-button child would still throw.
                try
                {
                    bt.Image = null;
                }
                catch (Exception)
                {

                }
            }
            picBackground.Image = null;
            picBackground.Visible = false;
            trackBar4.Enabled = false;
        }
        private void button17_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Every colour button follows this pattern: the chosen colour is stored in corfundo and
        /// applied at once to panel1, so the field and the panel background always match.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(230, 126, 34);
            panel1.BackColor = corfundo;
        }

        /// <summary>
        /// Steps comboBox1 back by one. At index 0 this sets -1, which leaves nothing selected.
        /// From -1, the value -2 makes ComboBox throw ArgumentOutOfRangeException, which the empty
        /// catch swallows, so repeated clicks stop there.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = comboBox1.SelectedIndex - 1;
                if (introvideopath.Equals("intro1") || introvideopath.Equals("intro2"))
                {
                    desenhaintro();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Steps forward by one. Past the last item (index Count) the setter throws
        /// ArgumentOutOfRangeException and the catch ignores it, so the selection stays on the last
        /// item.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            try
            {
                comboBox1.SelectedIndex = comboBox1.SelectedIndex + 1;
                if (introvideopath.Equals("intro1") || introvideopath.Equals("intro2"))
                {
                    desenhaintro();
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void button26_Click(object sender, EventArgs e)
        {
            sound2 = "";
            label20.Text = "Void";
        }

        /// <summary>
        /// Toggles the first sound. If sound1 is empty, it gets a fixed display string only when
        /// the caminhosom setting holds a recording; otherwise it stays empty and the button offers
        /// a reload. If sound1 already holds something, it is emptied. sound1 stores a marker text,
        /// not the recording's path, which stays in the setting.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (sound1.Equals(""))
            {
                if (!RENTAFEN.Properties.Settings.Default.caminhosom.Equals(""))
                {
                    if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        sound1 = "Áudio Gravado";
                        button27.Text = "Remover";
                        label29.Text = "Áudio Gravado";
                    }
                    else
                    {
                        label29.Text = "Audio Recorded";
                        button27.Text = "Clear";
                        // In the English branch the label text and the stored marker differ, so
                        // sound1 holds the same unaccented marker while the label reads in
                        // English.
                        sound1 = "Audio Gravado";
                    }
                }
                else
                {
                    sound1 = "";
                    if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        label29.Text = "Não foi gravado áudio";
                        button27.Text = "Recarregar";
                    }
                    else
                    {
                        label29.Text = "None";
                        button27.Text = "Reload";
                    }
                }
            }
            else
            {
                // Any non-empty sound1 is cleared here, so a second click after a successful load
                // removes the sound again.
                sound1 = "";
                if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                {
                    label29.Text = "Nenhum";
                    button27.Text = "Recarregar";
                }
                else
                {
                    label29.Text = "None";
                    button27.Text = "Reload";
                }
            }
        }

        /// <summary>
        /// Selects a template intro video by full path and sets createintro. Unlike button44_Click,
        /// it does not open the preview panel, set intropreview or draw anything.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            // The template file is expected under the user's Documents folder in
            // RENTAFEN\templates.
            introvideopath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\RENTAFEN\templates\introtwo.AVI";

            createintro = true;
            List<Control> controlestiposom = flowLayoutPanel4.Controls.OfType<Control>().ToList();  // LIMPA VIDEOS
            foreach (Button bt in controlestiposom)
            {
                bt.Image = null;
            }

            button42.Image = Properties.Resources.ic_done_white_18dp;
        }

        private void button25_Click_1(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(52, 152, 219);
            panel1.BackColor = corfundo;
        }

        private void button35_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(26, 188, 156);
            panel1.BackColor = corfundo;
        }

        private void button36_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(241, 196, 15);
            panel1.BackColor = corfundo;
        }

        private void button37_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(52, 73, 94);
            panel1.BackColor = corfundo;
        }

        private void button38_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(231, 76, 60);
            panel1.BackColor = corfundo;
        }

        private void button39_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(155, 89, 182);
            panel1.BackColor = corfundo;
        }

        private void button41_Click(object sender, EventArgs e)
        {
            corfundo = Color.FromArgb(189, 195, 199);
            panel1.BackColor = corfundo;
        }

        /// <summary>
        /// Lets the user pick the outro font and redraws the outro preview with it. If the dialog
        /// is cancelled, fontoutro keeps its old value.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                fontoutro = fontDialog1.Font;

                // The social-media outro is redrawn by calling timer2_Tick directly with null
                // sender and arguments. Any other non-empty outrovideopath goes to desenhaoutro;
                // an empty one means no outro is chosen, so nothing is drawn.
                if (outrovideopath.Equals("outrosocialmedia"))
                {
                    timer2_Tick(null, null);
                }
                else
                {
                    if (!outrovideopath.Equals(""))
                    {
                        desenhaoutro();
                    }
                }                                                             
            }            
        }

        /// <summary>
        /// Starts the image-and-text intro preview. It needs text in textBox1 but not an image,
        /// because desenhaintro falls back to the LOGO1 resource when imagemintro is empty.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            if (!textBox1.Text.Equals(""))
            {
                // A new preview box is created on each click and docked over panel1, in place of
                // the one from an earlier click. button1_Click_1 removes it again.
                if (pintro2 != null) pintro2.Dispose();
                pintro2 = new PictureBox();
                pintro2.Dock = DockStyle.Fill;
                pintro2.SizeMode = PictureBoxSizeMode.Zoom;
                panel1.Controls.Add(pintro2);

                // These fields must be set before desenhaintro runs. introvideopath selects its
                // image-and-text branch, which draws into pintro2 and then clears intropreview.
                introvideopath = "introimagetext";
                intropreview = true;
                createintro = true;
                List<Control> controlestiposom = flowLayoutPanel4.Controls.OfType<Control>().ToList();  // LIMPA VIDEOS
                foreach (Button bt in controlestiposom)
                {
                    bt.Image = null;
                }

                button44.Image = Properties.Resources.ic_done_white_18dp;
                // Switches to tabPage10 and shows panel2 with a note in the current language.
                tabControl2.SelectedTab = tabPage10;
                panel2.Visible = true;
                if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                {
                    label27.Text = "Está a previsualizar o intro em modo texto e imagem";                   
                }
                else
                {
                    label27.Text = "You are previewing the intro text + image";
                }

                // Chooses the template audio for the intro and enables panel9. button88 becomes a
                // clear button, matching the reset in button1_Click_1.
                label39.Text = "e2r audio template";
                audiointro = "e2r audio template";
                panel9.Enabled = true;

                if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                {
                    button88.Text = "Remover";
                }
                else
                {
                    button88.Text = "Clear";
                }
                
                // Called last, after pintro2 has been added to panel1, because the drawing writes
                // pintro2.Image. An exception raised here is not caught in this handler.
                desenhaintro();
            }
            else
            {
                // With an empty textBox1, no state changes; only an error dialog is shown.
                if (RENTAFEN.Properties.Settings.Default.language.Equals("Portuguese") || RENTAFEN.Properties.Settings.Default.language.Equals("Portugues"))
                {
                    new MensagemErro("Necessita de preencher o texto e a imagem para visualizar a introdução ").ShowDialog();
                }
                else
                {
                    new MensagemErro("You need to fill the text to preview the intro. ").ShowDialog();
                }
            }
        }
        #endregion
        #region PREVIEWS
        /// <summary>
        /// Renders one still frame of the generated outro for the layout named in outrovideopath:
        /// image beside text, text only, or image only. Other values draw nothing. The frame has
        /// the output size, is filled with corfim, and goes into the matching picture box, which is
        /// brought to the front of panel1. Any exception in the body is swallowed, so a failure
        /// leaves the previous preview and previewoutro unchanged.
        /// </summary>
        private void desenhaoutro()
        {
            try
            {
                if (outrovideopath.Equals("outroimagetext"))
                {
                    // The working bitmap is a clone of a blank canvas. The result is cloned again
                    // so the picture box owns a bitmap separate from tempCanvas, which is disposed
                    // at the end.
                    Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);
                    int c = 255;
                    int w = resolutionwidth;
                    int h = resolutionheight;

                    // Lets pending window messages run before drawing, so other handlers may
                    // execute at this point.
                    Application.DoEvents();
                    Bitmap tempCanvas = (Bitmap)canvas.Clone();
                    Graphics g = Graphics.FromImage(tempCanvas);
                    Image img;
                    if (!imagemoutro.Equals(""))
                    {
                        // Image.FromFile keeps the file open until img is disposed at the end of
                        // this branch.
                        img = Image.FromFile(imagemoutro);
                    }
                    else
                    {
                        img = Properties.Resources.LOGO1;
                    }
                    // Alpha 255 makes the text brush fully opaque white.
                    SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(c, 255, 255, 255));
                    g.Clear(corfim);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    string text = textBox10.Text;
                    Font font = fontoutro;
                    // The layout box scales with the output size. At 1920x1080 it is 1400x700,
                    // placed at 260,190. At 1280x720, integer division gives 933x466. Multiplying
                    // first keeps precision before the division truncates.
                    int width = w * 1400 / 1920;
                    int height = h * 700 / 1080;
                    Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                    // The box is split 40/60, with the image on the left and the text on the
                    // right. At 1400 wide this gives 560 and 840. At 933 the casts truncate to 373
                    // and 559, so the two parts cover one pixel less than the full box.
                    Rectangle rect1 = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, (int)(width * 0.4), height);
                    Rectangle rect2 = new Rectangle(tempCanvas.Width / 2 - width / 2 + rect1.Width, tempCanvas.Height / 2 - height / 2, (int)(width * 0.6), height);
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    // Pens.Transparent draws nothing visible, so these calls leave the frame
                    // unchanged.
                    g.DrawRectangle(Pens.Transparent, rect);
                    g.DrawRectangle(Pens.Transparent, rect2);
                    g.DrawRectangle(Pens.Transparent, rect1);

                    // An image larger than the left box in either dimension is scaled by the
                    // smaller of the two ratios, which keeps its aspect. Example: 1000x500 into
                    // 560x700 gives ratios 0.56 and 1.4, so r is 0.56 and the image is drawn
                    // 560x280 at 260,400. Smaller images keep their own size and are never
                    // enlarged.
                    if (img.Width > rect1.Width || img.Height > rect1.Height)
                    {
                        double rw = (double)rect1.Width / img.Width;
                        double rh = (double)rect1.Height / img.Height;
                        double r = (rw < rh) ? rw : rh;
                        int tempWidth = (int)(img.Width * r);
                        int tempHeight = (int)(img.Height * r);
                        g.DrawImage(img, rect1.Left + rect1.Width / 2 - tempWidth / 2, rect1.Top + rect1.Height / 2 - tempHeight / 2, tempWidth, tempHeight);
                    }
                    else
                    {
                        // rect and rect1 share the same top and height, so centering on
                        // rect.Height gives the same vertical position as centering on rect1.
                        g.DrawImage(img, rect1.Left + rect1.Width / 2 - img.Width / 2, rect1.Top + rect.Height / 2 - img.Height / 2, img.Width, img.Height);
                    }
                    // The text is centered both ways inside the right-hand box and wraps within
                    // its width.
                    g.DrawString(text, font, whiteBrush, rect2, stringFormat);
                    g.Save();
                    Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                    // The previous frame is disposed before it is replaced, so it must not be
                    // referenced anywhere else.
                    if (poutroimagetext.Image != null) poutroimagetext.Image.Dispose();
                    poutroimagetext.Image = novoframe;
                    poutroimagetext.BringToFront();

                    tempCanvas.Dispose();
                    canvas.Dispose();
                    g.Dispose();
                    img.Dispose();
                    // Clearing previewoutro after a successful draw means a later button19_Click
                    // no longer raises flagoutro or resets opc, alpha and count.
                    previewoutro = false;
                }
                else if (outrovideopath.Equals("outrotext"))
                {
                    // Text-only layout: a box of 1200x600 at 1920x1080, or 800x400 at 1280x720,
                    // centered on the frame, with the text centered inside it.
                    int c = 255;
                    Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);

                    Application.DoEvents();
                    Bitmap tempCanvas = (Bitmap)canvas.Clone();
                    Graphics g = Graphics.FromImage(tempCanvas);
                    SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(c, 255, 255, 255));
                    g.Clear(corfim);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    int width = 1200 * resolutionwidth / 1920;
                    int height = 600 * resolutionheight / 1080;
                    Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                    string text = textBox10.Text;
                    Font font = fontoutro;
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Center;
                    stringFormat.LineAlignment = StringAlignment.Center;
                    g.DrawString(text, font, whiteBrush, rect, stringFormat);
                    g.Save();
                    Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                    // Same replace-and-dispose step as the image-and-text branch, here for
                    // poutrotext.
                    if (poutrotext.Image != null) poutrotext.Image.Dispose();
                    poutrotext.Image = novoframe;
                    poutrotext.BringToFront();

                    tempCanvas.Dispose();
                    canvas.Dispose();
                    g.Dispose();
                    previewoutro = false;
                }
                else if (outrovideopath.Equals("outroimage"))
                {
                    Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);

                    Application.DoEvents();
                    Bitmap tempCanvas = (Bitmap)canvas.Clone();
                    Graphics g = Graphics.FromImage(tempCanvas);
                    g.Clear(corfim);
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    int width = 1200 * resolutionwidth / 1920;
                    int height = 600 * resolutionheight / 1080;
                    Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                    // With no outro image chosen, the frame is just the corfim background.
                    // Otherwise the image is fitted to the scaled 1200x600 box by the same
                    // smaller-ratio rule used in the image-and-text layout.
                    if (!imagemoutro.Equals(""))
                    {
                        Image img = Image.FromFile(imagemoutro);
                        if (img.Width > rect.Width || img.Height > rect.Height)
                        {
                            double rw = (double)rect.Width / img.Width;
                            double rh = (double)rect.Height / img.Height;
                            double r = (rw < rh) ? rw : rh;
                            int tempWidth = (int)(img.Width * r);
                            int tempHeight = (int)(img.Height * r);
                            g.DrawImage(img, rect.Left + rect.Width / 2 - tempWidth / 2, rect.Top + rect.Height / 2 - tempHeight / 2, tempWidth, tempHeight);
                            // Both paths dispose img right after drawing, which releases the file
                            // opened by Image.FromFile.
                            img.Dispose();
                        }
                        else
                        {
                            g.DrawImage(img, rect.Left + rect.Width / 2 - img.Width / 2, rect.Top + rect.Height / 2 - img.Height / 2, img.Width, img.Height);
                            img.Dispose();
                        }
                    }
                    g.Save();
                    Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                    if (poutroimage.Image != null) poutroimage.Image.Dispose();
                    poutroimage.Image = novoframe;
                    poutroimage.BringToFront();

                    tempCanvas.Dispose();
                    canvas.Dispose();
                    g.Dispose();
                    previewoutro = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Intro counterpart of desenhaoutro. It draws from textBox1, fontintro, imagemintro and
        /// corintro into pintro2, pintro1 or pintro3, according to introvideopath. It has no
        /// try/catch, so a failure reaches the caller: pictureBox3_Click and pictureBox4_Click
        /// swallow it, but button44_Click does not. Only the image-and-text branch clears
        /// intropreview.
        /// </summary>
        private void desenhaintro()
        {
            if (introvideopath.Equals("introimagetext"))
            {
                Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);
                int c = 255;
                int w = resolutionwidth;
                int h = resolutionheight;

                Application.DoEvents();
                Bitmap tempCanvas = (Bitmap)canvas.Clone();
                Graphics g = Graphics.FromImage(tempCanvas);
                Image img;
                // An empty imagemintro selects the LOGO1 resource, so this layout always has an
                // image on its left side.
                if (!imagemintro.Equals(""))
                {
                    img = Image.FromFile(imagemintro);
                }
                else
                {
                    img = Properties.Resources.LOGO1;
                }
                SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(c, 255, 255, 255));
                g.Clear(corintro);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                string text = textBox1.Text;
                Font font = fontintro;
                int width = w * 1400 / 1920;
                int height = h * 700 / 1080;
                Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                Rectangle rect1 = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, (int)(width * 0.4), height);
                Rectangle rect2 = new Rectangle(tempCanvas.Width / 2 - width / 2 + rect1.Width, tempCanvas.Height / 2 - height / 2, (int)(width * 0.6), height);
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                g.DrawRectangle(Pens.Transparent, rect);
                g.DrawRectangle(Pens.Transparent, rect2);
                g.DrawRectangle(Pens.Transparent, rect1);

                // Same fitting rule as in desenhaoutro. For example, a 300x200 image fits inside a
                // 560x700 box and is drawn at 300x200, centered.
                if (img.Width > rect1.Width || img.Height > rect1.Height)
                {
                    double rw = (double)rect1.Width / img.Width;
                    double rh = (double)rect1.Height / img.Height;
                    double r = (rw < rh) ? rw : rh;
                    int tempWidth = (int)(img.Width * r);
                    int tempHeight = (int)(img.Height * r);
                    g.DrawImage(img, rect1.Left + rect1.Width / 2 - tempWidth / 2, rect1.Top + rect1.Height / 2 - tempHeight / 2, tempWidth, tempHeight);
                }
                else
                {
                    g.DrawImage(img, rect1.Left + rect1.Width / 2 - img.Width / 2, rect1.Top + rect.Height / 2 - img.Height / 2, img.Width, img.Height);
                }
                g.DrawString(text, font, whiteBrush, rect2, stringFormat);
                g.Save();
                Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                // pintro2 must already exist, as button44_Click ensures. Its old frame is disposed
                // before the new clone is assigned.
                if (pintro2.Image != null) pintro2.Image.Dispose();
                pintro2.Image = novoframe;
                pintro2.BringToFront();

                tempCanvas.Dispose();
                canvas.Dispose();
                g.Dispose();
                img.Dispose();
                intropreview = false;
            }
            else if (introvideopath.Equals("introtext"))
            {
                // Text-only intro, drawn into pintro1. This method does not create pintro1, so the
                // box must exist before this branch runs.
                int c = 255;
                Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);

                Application.DoEvents();
                Bitmap tempCanvas = (Bitmap)canvas.Clone();
                Graphics g = Graphics.FromImage(tempCanvas);
                SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(c, 255, 255, 255));
                g.Clear(corintro);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                int width = 1200 * resolutionwidth / 1920;
                int height = 600 * resolutionheight / 1080;
                Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                string text = textBox1.Text;
                Font font = fontintro;
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                g.DrawString(text, font, whiteBrush, rect, stringFormat);
                g.Save();
                Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                if (pintro1.Image != null) pintro1.Image.Dispose();
                pintro1.Image = novoframe;
                pintro1.BringToFront();

                tempCanvas.Dispose();
                canvas.Dispose();
                g.Dispose();
            }
            else if (introvideopath.Equals("introimage"))
            {
                // Image-only intro, drawn into pintro3. Without a chosen image, the frame is only
                // the corintro background.
                Bitmap canvas = new Bitmap(resolutionwidth, resolutionheight);

                Application.DoEvents();
                Bitmap tempCanvas = (Bitmap)canvas.Clone();
                Graphics g = Graphics.FromImage(tempCanvas);
                g.Clear(corintro);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                int width = 1200 * resolutionwidth / 1920;
                int height = 600 * resolutionheight / 1080;
                Rectangle rect = new Rectangle(tempCanvas.Width / 2 - width / 2, tempCanvas.Height / 2 - height / 2, width, height);
                if (!imagemintro.Equals(""))
                {
                    Image img = Image.FromFile(imagemintro);
                    // The image is scaled down by the smaller of the width and height ratios only
                    // when it overflows the box; otherwise it is drawn at its own size, centered.
                    if (img.Width > rect.Width || img.Height > rect.Height)
                    {
                        double rw = (double)rect.Width / img.Width;
                        double rh = (double)rect.Height / img.Height;
                        double r = (rw < rh) ? rw : rh;
                        int tempWidth = (int)(img.Width * r);
                        int tempHeight = (int)(img.Height * r);
                        g.DrawImage(img, rect.Left + rect.Width / 2 - tempWidth / 2, rect.Top + rect.Height / 2 - tempHeight / 2, tempWidth, tempHeight);
                        img.Dispose();
                    }
                    else
                    {
                        g.DrawImage(img, rect.Left + rect.Width / 2 - img.Width / 2, rect.Top + rect.Height / 2 - img.Height / 2, img.Width, img.Height);
                        img.Dispose();
                    }
                }                
                g.Save();
                Bitmap novoframe = (Bitmap)tempCanvas.Clone();
                if (pintro3.Image != null) pintro3.Image.Dispose();
                pintro3.Image = novoframe;
                pintro3.BringToFront();
                tempCanvas.Dispose();
                canvas.Dispose();
                g.Dispose();
            }
        }
        #endregion
    }
}
