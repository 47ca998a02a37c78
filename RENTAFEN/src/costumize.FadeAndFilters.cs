/*
 * Drives the intro preview animation and the look-adjustment controls of the costumize form. A
 * timer tick redraws a fixed-size intro card into pintro1, raising text alpha and image opacity on
 * each tick until the timer stops itself and removes the preview. Button handlers toggle the intro
 * and outro image paths, pick intro colours and fonts, and start the outro text preview, each
 * ending with a redraw through desenhaintro or desenhaoutro. Filter presets and the contrast and
 * brightness sliders rebuild the user, content, background and branding previews and panel1's
 * background, and record the active preset in filtro, which the sliders read back.
 */
using AviFile;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace RENTAFEN
{
    public partial class costumize : Form
    {
        /// <summary>
        /// Draws one frame of the intro fade-in on each tick while flagintro is false; if flagintro
        /// is true, the tick only stops the timer and tears the preview down. alpha and opc are
        /// form fields that persist across ticks, so the fade moves one step per tick and is never
        /// reset here. For example, if alpha started at 0, frames would be drawn at alpha 0, 20, …,
        /// 240, and the timer would stop on the tick where 240 + 20 reaches 255.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            // Translucent black (alpha 50) laid over the text side of the card to darken it; it is
            // disposed at the end of the method on both branches.
            SolidBrush black = new SolidBrush(Color.FromArgb(50, Color.Black));
            int step = 20;

            // Point sizes for the title font and the subtitle font.
            int tamanTitulo = 38;

            int tamanBaixo = 30;

            // Reference frame size; the layout below scales from it, but with these values every
            // ratio cancels out.
            int WIDTH = 1920;
            int HEIGHT = 1080;


            if (!flagintro)
            {
                // Draws onto a clone so btemp stays untouched between ticks; btemp's size decides
                // where the card is centred.
                Bitmap btt = (Bitmap)btemp.Clone();

                Graphics g = Graphics.FromImage(btt);


                // The intro image is read from disk again on every tick, so imagemintro must name
                // a readable image file here or Image.FromFile throws.
                Image img = Image.FromFile(imagemintro);

                // Text brush whose alpha follows the fade counter, so the text fades in at the
                // same pace as the image opacity rises.
                SolidBrush white = new SolidBrush(Color.FromArgb(alpha, 255, 255, 255));

                // Fill colour of the card; the same colour is passed to CropToCircle, so the
                // corners around the circle blend into the card.
                SolidBrush cor = new SolidBrush(Color.FromArgb(33, 150, 243));


                // Wipes the cloned pixels to the form's BackColor, so only btemp's dimensions
                // carry into the frame.
                g.Clear(BackColor);

                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                String txt1 = "Video Aula 1 a Aprender Vb.Net";

                String txt2 = "@@@Maria Santos";

                // Each @ becomes a line break, so the second string starts three lines down;
                // because both strings are centred in the same rectangle, this pushes its visible
                // line below the title.
                txt2 = txt2.Replace("@", Environment.NewLine);

                Font fnt2 = new Font("Segoe UI", tamanTitulo, FontStyle.Regular, GraphicsUnit.Point);
                Font fnt3 = new Font("Segoe UI Light", tamanBaixo, FontStyle.Regular, GraphicsUnit.Point);


                // With the reference values, ALTURA = 1080 * 600 / 1080 = 600 and LARGURA = 1920 *
                // 1400 / 1920 = 1400 pixels.
                int ALTURA = HEIGHT * 600 / 1080;

                int LARGURA = WIDTH * 1400 / 1920;

                // rt is the whole card centred on the bitmap; rt2 is its left 40 percent (560
                // pixels wide) for the image, and rt3 is the remaining 60 percent (840 pixels)
                // starting where rt2 ends, for the text. On a 1920 × 1080 bitmap rt starts at
                // (260, 240).
                Rectangle rt = new Rectangle(btt.Width / 2 - LARGURA / 2, btt.Height / 2 - ALTURA / 2, LARGURA, ALTURA);
                Rectangle rt2 = new Rectangle(btt.Width / 2 - LARGURA / 2, btt.Height / 2 - ALTURA / 2, (int)(LARGURA * 0.4), ALTURA);
                Rectangle rt3 = new Rectangle(btt.Width / 2 - LARGURA / 2 + rt2.Width, btt.Height / 2 - ALTURA / 2, (int)(LARGURA * 0.6), ALTURA);

                // Centres the text both horizontally and vertically inside rt3.
                StringFormat str2 = new StringFormat();
                str2.Alignment = StringAlignment.Center;
                str2.LineAlignment = StringAlignment.Center;


                
                // Pens.Transparent outlines leave no visible mark, so the fills give the look: rt
                // is filled first, rt2 again with the same colour, and rt3 is then darkened by the
                // translucent black on top.
                g.DrawRectangle(Pens.Transparent, rt);
                g.FillRectangle(cor, rt);

                g.DrawRectangle(Pens.Transparent, rt3);

                g.DrawRectangle(Pens.Transparent, rt2);
                g.FillRectangle(cor, rt2);

                g.FillRectangle(black, rt3);

                // Opacity is applied before the circular crop, so the crop fills the corners with
                // an opaque colour and only the circle fades in. The image loaded from the file is
                // released once its copy is made.
                using (Image ficheiro = img) img = SetImageOpacity(ficheiro, opc);


                // CropToCircle returns a new bitmap, so the opacity copy can be disposed straight
                // after.
                Image im = CropToCircle(img, Color.FromArgb(33, 150, 243));
                img.Dispose();

                /// Carregamento de Imagens


                int p1 = HEIGHT * 200 / 1920;

                int p2 = WIDTH * 50 / 1920;

                // The circle image is placed 50 pixels (p2) in from rt2's top-left corner and
                // shrunk by p1 = 1080 * 200 / 1920 = 112 (112.5 truncated by integer division) in
                // each dimension: 560 − 112 = 448 wide and 600 − 112 = 488 tall, and DrawImage
                // scales it into that box.
                g.DrawImage(im, rt2.Location.X + p2, rt2.Location.Y + p2, rt2.Width - p1, rt2.Height - p1);

                // The cropped image has been drawn onto btt, so it can be released before the text
                // is drawn.
                im.Dispose();

                // Both strings go into the same centred rectangle; the leading line breaks in txt2
                // are what set them apart vertically.
                g.DrawString(txt1, fnt2, white, rt3, str2);

                g.DrawString(txt2, fnt3, white, rt3, str2);

                g.Save();
                // Disposes the frame pintro1 showed before replacing it, so a bitmap per tick does
                // not pile up; a clone is assigned so btt can be disposed right after.
                if (pintro1.Image != null) pintro1.Image.Dispose();
                pintro1.Image = (Bitmap)btt.Clone();

                // Keeps the preview above the other children of its parent.
                pintro1.BringToFront();
                btt.Dispose();

                g.Dispose();
                fnt2.Dispose();
                fnt3.Dispose();
                white.Dispose();
                cor.Dispose();
                str2.Dispose();

                // The check runs after drawing, so the last frame is drawn and then removed along
                // with pintro1 at once. The increment in the else branch happens only when alpha +
                // step stays below 255, so the next Color.FromArgb call never gets an alpha above
                // 255, provided alpha starts in range.
                if ((alpha + step) >= 255)
                {
                    timer4.Stop();

                    panel1.Controls.Remove(pintro1);

                    intropreview = false;
                    flagintro = false;

                }
                else
                {
                    // opc rises by 0.05 per tick in step with alpha's 20, so after n ticks the
                    // image opacity has grown by 0.05 × n, for example 0.60 after 12 ticks.
                    opc += 0.05f;
                    alpha += step;
                }
            }
            else
            {
                // With flagintro already set, the tick skips drawing and only ends the preview:
                // timer stopped, pintro1 removed, both flags cleared.
                timer4.Stop();

                flagintro = false;
                panel1.Controls.Remove(pintro1);


                flagintro = false;
                intropreview = false;
            }
            // Disposed here, outside both branches, because it was created before the branch
            // split.
            black.Dispose();
        }



        /// <summary>
        /// Returns a new bitmap with the source's size and pixel format, filled with backGround,
        /// with the source drawn only inside the ellipse that touches all four edges; for a square
        /// source that ellipse is a circle. The caller owns the result and must dispose it, and the
        /// source is only read.
        /// </summary>
        public static Image CropToCircle(Image srcImage, Color backGround)
        {

            Image retImage = new Bitmap(srcImage.Width, srcImage.Height, srcImage.PixelFormat);
            Graphics g = Graphics.FromImage(retImage);

            using (Brush br = new SolidBrush(backGround))
            {
                // The whole bitmap is filled first, so everything outside the clip region ends up
                // in backGround.
                g.FillRectangle(br, 0, 0, retImage.Width, retImage.Height);
            }

            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, retImage.Width, retImage.Height);
            // Clipping to the ellipse confines the following DrawImage to the pixels inside it.
            g.SetClip(path);

            g.DrawImage(srcImage, 0, 0);

            g.Dispose();
            path.Dispose();

            return retImage;
        }



        /// <summary>
        /// Toggles the intro image: with no path stored it asks for a file and stores its name,
        /// otherwise it clears the path. The button text then names the next action in Portuguese
        /// or English by the language setting, and the intro is redrawn with desenhaintro.
        /// Cancelling the dialog changes nothing and skips the redraw. imagemintro must not be
        /// null, since Equals is called on it.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            if (imagemintro.Equals(""))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    imagemintro = ofd.FileName;

                    // Either of two spellings of the setting selects Portuguese; any other value
                    // falls through to English.
                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        button45.Text = "Remover";
                    }
                    else
                    {
                        button45.Text = "Clear";
                    }
                    desenhaintro();
                }
            }
            else
            {
                imagemintro = "";

                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                {
                    button45.Text = "Importar";
                }
                else
                {
                    button45.Text = "Import";
                }
                desenhaintro();
            }

        }

        /// <summary>
        /// Each colour button (button46 to button49) stores a fixed colour in corintro and redraws
        /// the intro through desenhaintro.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            corintro = Color.FromArgb(52, 152, 219);
            desenhaintro();

        }
        /// <summary>
        /// Stores the chosen font in fontintro and redraws the intro; cancelling keeps the current
        /// font.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            FontDialog fd1 = new FontDialog();

            if (fd1.ShowDialog() == DialogResult.OK)
            {
                fontintro = fd1.Font;

                desenhaintro();
            }


        }

        private void button48_Click(object sender, EventArgs e)
        {

            corintro = Color.FromArgb(26, 188, 156);

            desenhaintro();

        }

        private void button47_Click(object sender, EventArgs e)
        {
            corintro = Color.FromArgb(241, 196, 15);
            desenhaintro();
        }

        private void button46_Click(object sender, EventArgs e)
        {
            corintro = Color.FromArgb(23, 126, 34);
            desenhaintro();
        }


        /// <summary>
        /// Closes whichever preview is open: clears both preview flags, hides panel2 and removes
        /// every intro and outro preview control from panel1. Removing a control that is not in
        /// panel1's collection does nothing, so the same sequence works whichever preview was
        /// shown, and any exception from the removals is swallowed.
        /// </summary>
        private void label28_Click(object sender, EventArgs e)
        {

            if (intropreview)
            {
                intropreview = false;
            }
            if (previewoutro)
            {
                previewoutro = false;
            }

            panel2.Visible = false;

            try { 
                
            panel1.Controls.Remove(pintro1);
            panel1.Controls.Remove(pintro2);
            panel1.Controls.Remove(pintro3);

            panel1.Controls.Remove(poutro);

            panel1.Controls.Remove(poutrotext);
            panel1.Controls.Remove(poutroimage);
            panel1.Controls.Remove(poutroimagetext);

            }
            catch (Exception)
            {
                
            }
            // Brings panel1 back above its sibling controls once the previews are gone.
            panel1.BringToFront();

        }

        /// <summary>
        /// This handler and button52 to button56 all return the tab control to tabPage1.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void button56_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void button55_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void button54_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void button53_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void button52_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
        }

        private void pictureBox12_Click(object sender, EventArgs e)
        {

        }

        private void button57_Click(object sender, EventArgs e)
        {
            FontDialog fd1 = new FontDialog();
            fd1.ShowDialog();
        }

        /// <summary>
        /// Starts the text outro preview only when no outro preview is running and textBox10 has
        /// text; with empty text it shows an error dialog in the chosen language instead. It adds a
        /// new PictureBox that fills panel1, records "outrotext" as the outro path, sets
        /// createoutro, and then draws through desenhaoutro.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            if (!previewoutro)
            {
                if (!textBox10.Text.Equals(""))
                {
                    poutrotext = new PictureBox();
                    poutrotext.Dock = DockStyle.Fill;
                    poutrotext.SizeMode = PictureBoxSizeMode.Zoom;

                    panel1.Controls.Add(poutrotext);

                    outrovideopath = "outrotext";


                    createoutro = true;

                    // Clears the tick image from every option in flowLayoutPanel5 before marking
                    // this one, so only one option shows as selected. The foreach casts each child
                    // to Button, so that panel must hold only buttons.
                    foreach (Button b in flowLayoutPanel5.Controls.OfType<Control>().ToList())
                    {
                        b.Image = null;
                    }

                    button58.Image = Properties.Resources.ic_done_white_18dp;

                    tabControl2.SelectedTab = tabPage14;

                    panel2.Visible = true;


                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        label27.Text = "Está a previsualizar o final em modo texto";
                    }
                    else
                    {
                        label27.Text = "You are previewing the outro text ";
                    }


                    // Choosing the text outro also selects a default audio entry by name, enables
                    // panel10 and relabels button90 to its clear action.
                    label42.Text = "e2r audio template";
                    audiooutro = "e2r audio template";
                    panel10.Enabled = true;

                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        button90.Text = "Remover";
                    }
                    else
                    {
                        button90.Text = "Clear";
                    }

                    desenhaoutro();
                }
                else
                {
                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        new MensagemErro("Necessita de preencher o texto para visualizar o final ").ShowDialog();
                    }
                    else
                    {
                        new MensagemErro("You need to fill the text to preview the Outro. ").ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle as button45_Click, but for the outro image path imagemoutro, redrawing with
        /// desenhaoutro; imagemoutro must not be null.
        /// </summary>
        private void button59_Click(object sender, EventArgs e)
        {
            if (imagemoutro.Equals(""))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    imagemoutro = ofd.FileName;

                    if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                    {
                        button59.Text = "Remover";
                    }
                    else
                    {
                        button59.Text = "Clear";
                    }
                    desenhaoutro();
                }
            }
            else
            {
                imagemoutro = "";

                if (Properties.Settings.Default.language.Equals("Portuguese") || Properties.Settings.Default.language.Equals("Portugues"))
                {
                    button59.Text = "Importar";
                }
                else
                {
                    button59.Text = "Import";
                }
                desenhaoutro();
            }

        }

        /// <summary>
        /// Applies contrast 50 to each preview that has a source, and to panel1's background. It
        /// reads the images currently shown rather than restoring the sources first, so each click
        /// stacks on top of whatever filters are already there.
        /// </summary>
        private void button57_Click_1(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.CopyAsContrast(pictureBoxUSER.Image, 50);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsContrast(pictureBoxCONTENT.Image, 50);

            }
            if (imgBackground != null)
            {

                picBackground.Image = ExtBitmap.CopyAsContrast(picBackground.Image, 50);

            }
            if (imgBranding != null)
            {
                picBranding.Image = ExtBitmap.CopyAsContrast(picBranding.Image, 50);

            }
            // The panel background is made by filling a panel-sized bitmap with panel1's BackColor
            // and running the same filter over it, so the backdrop takes the same adjustment as
            // the previews.
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            panel1.BackgroundImage = ExtBitmap.CopyAsContrast(btt, 50);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();

            // filtro records the preset; the slider handlers only react to "sepia" and "cor", so
            // this preset is not re-applied when a slider moves.
            filtro = "contrast";


        }

        /// <summary>
        /// White preset. The previews are first reset to their sources (the trackBar1 frame of each
        /// stream and the stored background and branding images), so the filter starts from
        /// unfiltered pixels, not from whatever was shown.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {
                picBackground.Image = imgBackground;

            }
            if (imgBranding != null)
            {
                picBranding.Image = imgBranding;

            }

            // Cleared so the background is rebuilt below from BackColor alone.
            panel1.BackgroundImage = null;

            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.CopyAsBranco(pictureBoxUSER.Image);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsBranco(pictureBoxCONTENT.Image);

            }
            if (imgBackground != null)
            {

                picBackground.Image = ExtBitmap.CopyAsBranco(picBackground.Image);

            }
            if (imgBranding != null)
            {

                picBranding.Image = ExtBitmap.CopyAsBranco(picBranding.Image);

            }
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            panel1.BackgroundImage = ExtBitmap.CopyAsBranco(btt);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();
            filtro = "branco";


            // Clears the tick from every preset button and then marks this one; the foreach casts
            // each child to Button, so flowLayoutPanel3 must hold only buttons.
            foreach (Button b in flowLayoutPanel3.Controls.OfType<Control>().ToList())
            {
                try
                {

                    b.Image = null;
                }
                catch (Exception)
                {

                }
            }

            button61.Image = Properties.Resources.ic_done_white_18dp;

        }

        /// <summary>
        /// Yellow preset, with the same reset-then-filter pattern as button61_Click but using
        /// CopyAsAmarelo.
        /// </summary>
        private void button62_Click(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {

                picBackground.Image = imgBackground;

            }
            if (imgBranding != null)
            {

                picBranding.Image = imgBranding;

            }
            panel1.BackgroundImage = null;

            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.CopyAsAmarelo(pictureBoxUSER.Image);


            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsAmarelo(pictureBoxCONTENT.Image);

            }
            if (imgBackground != null)
            {

                picBackground.Image = ExtBitmap.CopyAsAmarelo(picBackground.Image);


            }
            if (imgBranding != null)
            {

                picBranding.Image = ExtBitmap.CopyAsAmarelo(picBranding.Image);


            }
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            panel1.BackgroundImage = ExtBitmap.CopyAsAmarelo(btt);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();

            filtro = "amarelo";
            foreach (Button b in flowLayoutPanel3.Controls.OfType<Control>().ToList())
            {
                try
                {

                    b.Image = null;
                }
                catch (Exception)
                {

                }
            }

            button62.Image = Properties.Resources.ic_done_white_18dp;
        }

        /// <summary>
        /// Combined preset: resets the sources, then applies brightness −80 followed by
        /// CopyAsAmarelo to each preview and to the background, so the tint works on the already
        /// darkened pixels.
        /// </summary>
        private void button63_Click(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {

                picBackground.Image = imgBackground;

            }
            if (imgBranding != null)
            {

                picBranding.Image = imgBranding;

            }
            panel1.BackgroundImage = null;

            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.Brightness(pictureBoxUSER.Image, -80);
                pictureBoxUSER.Image = ExtBitmap.CopyAsAmarelo(pictureBoxUSER.Image);
                // Moves the brightness slider to match. −80 must lie within trackBar8's Minimum
                // and Maximum or the setter throws. Setting Value in code raises ValueChanged, not
                // Scroll, so trackBar8_Scroll does not run here.
                trackBar8.Value = -80;
            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.Brightness(pictureBoxCONTENT.Image, -80);
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsAmarelo(pictureBoxCONTENT.Image);
                trackBar8.Value = -80;
            }
            if (imgBackground != null)
            {
                picBackground.Image = ExtBitmap.Brightness(picBackground.Image, -80);

                picBackground.Image = ExtBitmap.CopyAsAmarelo(picBackground.Image);
                trackBar8.Value = -80;
            }
            if (imgBranding != null)
            {
                picBranding.Image = ExtBitmap.Brightness(picBranding.Image, -80);

                picBranding.Image = ExtBitmap.CopyAsAmarelo(picBranding.Image);
                trackBar8.Value = -80;
            }
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            // The backdrop gets the same brightness-then-tint order; the tinted result replaces
            // the darkened one.
            panel1.BackgroundImage = ExtBitmap.Brightness(btt, -80);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();
            panel1.BackgroundImage = ExtBitmap.CopyAsAmarelo(panel1.BackgroundImage);
            trackBar8.Value = -80;

            // A later slider move rebuilds with trackBar8 at −80 but does not re-apply the yellow
            // tint, since the sliders only react to "sepia" and "cor".
            filtro = "matosinhos";
            foreach (Button b in flowLayoutPanel3.Controls.OfType<Control>().ToList())
            {
                try
                {

                    b.Image = null;
                }
                catch (Exception)
                {

                }
            }

            button63.Image = Properties.Resources.ic_done_white_18dp;
        }

        /// <summary>
        /// Preset that resets the sources, then raises brightness by 22 and lowers contrast by 46
        /// on each preview and on the background. Unlike button63_Click it leaves trackBar7 and
        /// trackBar8 alone, so the next slider move rebuilds from their current values and drops
        /// this adjustment.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {

                picBackground.Image = imgBackground;

            }
            if (imgBranding != null)
            {

                picBranding.Image = imgBranding;

            }

            panel1.BackgroundImage = null;

            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.Brightness(pictureBoxUSER.Image, 22);
                pictureBoxUSER.Image = ExtBitmap.CopyAsContrast(pictureBoxUSER.Image, -46);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.Brightness(pictureBoxCONTENT.Image, 22);
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsContrast(pictureBoxCONTENT.Image, -46);

            }
            if (imgBackground != null)
            {

                picBackground.Image = ExtBitmap.Brightness(picBackground.Image, 22);

                picBackground.Image = ExtBitmap.CopyAsContrast(picBackground.Image, -46);

            }
            if (imgBranding != null)
            {

                picBranding.Image = ExtBitmap.Brightness(picBranding.Image, 22);

                picBranding.Image = ExtBitmap.CopyAsContrast(picBranding.Image, -46);

            }
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            panel1.BackgroundImage = ExtBitmap.Brightness(btt, 22);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();
            panel1.BackgroundImage = ExtBitmap.CopyAsContrast(panel1.BackgroundImage, -46);

            filtro = "porto";
            foreach (Button b in flowLayoutPanel3.Controls.OfType<Control>().ToList())
            {
                try
                {

                    b.Image = null;
                }
                catch (Exception)
                {

                }
            }

            button65.Image = Properties.Resources.ic_done_white_18dp;
        }

        /// <summary>
        /// Rebuilds every preview from source on each slider move, using the trackBar1 frame, so
        /// that adjustments never pile up. Contrast comes from trackBar7 and
        /// brightness from trackBar8, applied in that order. Then any sepia or colour filter is
        /// applied.
        /// </summary>
        private void trackBar7_Scroll(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {

                picBackground.Image = imgBackground;

            }
            // Branding is restored when brandimagepath is set, not when imgBranding is, unlike the
            // preset buttons.
            if (brandimagepath != null)
            {

                picBranding.Image = imgBranding;

            }
            panel1.BackgroundImage = null;
            // The user preview is the only image that gets the sepia filter; with filtro "cor" it
            // is tinted with corfiltro instead.
            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.CopyAsContrast(pictureBoxUSER.Image, trackBar7.Value);
                pictureBoxUSER.Image = ExtBitmap.Brightness(pictureBoxUSER.Image, trackBar8.Value);
                if (filtro.Equals("sepia"))
                {
                    pictureBoxUSER.Image = ExtBitmap.CopyAsSepiaTone(pictureBoxUSER.Image);
                }
                if (filtro.Equals("cor"))
                {
                    pictureBoxUSER.Image = ExtBitmap.CopyAsColor(pictureBoxUSER.Image, corfiltro);
                }
            }
            // The content preview gets only contrast and brightness, never the sepia or colour
            // filter.
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsContrast(pictureBoxCONTENT.Image, trackBar7.Value);
                pictureBoxCONTENT.Image = ExtBitmap.Brightness(pictureBoxCONTENT.Image, trackBar8.Value);
            }
            if (imgBackground != null)
            {
                picBackground.Image = ExtBitmap.CopyAsContrast(picBackground.Image, trackBar7.Value);
                picBackground.Image = ExtBitmap.Brightness(picBackground.Image, trackBar8.Value);
                if (filtro.Equals("cor"))
                {
                    picBackground.Image = ExtBitmap.CopyAsColor(picBackground.Image, corfiltro);
                }
            }
            // Branding also gets contrast and brightness only.
            if (brandimagepath != null)
            {
                picBranding.Image = ExtBitmap.CopyAsContrast(picBranding.Image, trackBar7.Value);
                picBranding.Image = ExtBitmap.Brightness(picBranding.Image, trackBar8.Value);
            }

            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            // panel1's backdrop is rebuilt from BackColor in the same order as the user preview:
            // contrast, then brightness, then sepia or colour.
            panel1.BackgroundImage = ExtBitmap.CopyAsContrast(btt, trackBar7.Value);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();
            panel1.BackgroundImage = ExtBitmap.Brightness(panel1.BackgroundImage, trackBar8.Value);
            if (filtro.Equals("sepia"))
            {
                panel1.BackgroundImage = ExtBitmap.CopyAsSepiaTone(panel1.BackgroundImage);
            }
            if (filtro.Equals("cor"))
            {
                panel1.BackgroundImage = ExtBitmap.CopyAsColor(panel1.BackgroundImage, corfiltro);
            }

        }

        /// <summary>
        /// The same rebuild as the contrast slider: the frame, then contrast, then brightness, then
        /// the "cor" filter. This handler does not re-apply sepia.
        /// </summary>
        private void trackBar8_Scroll(object sender, EventArgs e)
        {
            if (stream1 != null)
            {
                pictureBoxUSER.Image = stream1.GetBitmap(trackBar1.Value);

            }
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = stream2.GetBitmap(trackBar1.Value);

            }
            if (imgBackground != null)
            {
                picBackground.Image = imgBackground;

            }

            if (brandimagepath != null)
            {

                picBranding.Image = imgBranding;

            }
            panel1.BackgroundImage = null;
            // Contrast from trackBar7 is re-applied here too, so moving either slider gives the
            // same combination of both slider values.
            if (stream1 != null)
            {
                pictureBoxUSER.Image = ExtBitmap.CopyAsContrast(pictureBoxUSER.Image, trackBar7.Value);
                pictureBoxUSER.Image = ExtBitmap.Brightness(pictureBoxUSER.Image, trackBar8.Value);
                if (filtro.Equals("cor"))
                {
                    pictureBoxUSER.Image = ExtBitmap.CopyAsColor(pictureBoxUSER.Image, corfiltro);
                }
            }
            // As in trackBar7_Scroll, the content and branding previews skip the colour filter.
            if (stream2 != null)
            {
                pictureBoxCONTENT.Image = ExtBitmap.CopyAsContrast(pictureBoxCONTENT.Image, trackBar7.Value);
                pictureBoxCONTENT.Image = ExtBitmap.Brightness(pictureBoxCONTENT.Image, trackBar8.Value);
            }
            if (imgBackground != null)
            {
                picBackground.Image = ExtBitmap.CopyAsContrast(picBackground.Image, trackBar7.Value);
                picBackground.Image = ExtBitmap.Brightness(picBackground.Image, trackBar8.Value);
                if (filtro.Equals("cor"))
                {
                    picBackground.Image = ExtBitmap.CopyAsColor(picBackground.Image, corfiltro);
                }
            }
            if (brandimagepath != null)
            {
                picBranding.Image = ExtBitmap.CopyAsContrast(picBranding.Image, trackBar7.Value);
                picBranding.Image = ExtBitmap.Brightness(picBranding.Image, trackBar8.Value);
            }
            Bitmap btt = new Bitmap(panel1.Width, panel1.Height);

            Brush cor = new SolidBrush(panel1.BackColor);

            Graphics g1 = Graphics.FromImage(btt);


            g1.FillRectangle(cor, 0, 0, panel1.Width, panel1.Height);
            g1.Save();
            panel1.BackgroundImage = ExtBitmap.CopyAsContrast(btt, trackBar7.Value);
            g1.Dispose();
            cor.Dispose();
            btt.Dispose();
            panel1.BackgroundImage = ExtBitmap.Brightness(panel1.BackgroundImage, trackBar8.Value);
            // Only the "cor" filter is restored on the backdrop; with filtro "sepia", the images
            // rebuilt by this slider come out without the sepia tone.
            if (filtro.Equals("cor"))
            {
                panel1.BackgroundImage = ExtBitmap.CopyAsColor(panel1.BackgroundImage, corfiltro);
            }
        }
    }

}
