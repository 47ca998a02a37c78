/*
 * Each test builds a shown costumize editor inside Ui.Run, drives it by control name (clicks,
 * slider values, text, combo indexes, file choices through Ui.Choosing) and then asserts on what
 * it shows: images and their sizes, middle pixels, labels, status texts, button captions and the
 * marker images on selected buttons. The two test videos are built once from ffmpeg filter strings
 * and shared by every test that imports footage. Some tests write Settings.Default before opening
 * the editor, or reload it afterwards, so the assertions check the settings the editor actually
 * stored.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENTAFEN.Properties;
using Xunit;

namespace RENTAFEN.Tests
{
    public class EditorTests
    {
        // Frame n of this video has luma 10 n: frame 20 (200) shows about 212 in RGB, its neighbours 10 away.
        static readonly Lazy<string> ramp = new Lazy<string>(() => Ui.Video("color=c=black:s=320x180:r=25:d=2,geq=lum='10*N':cb=128:cr=128"));
        /// <summary>
        /// A single flat colour, so one sampled pixel stands for the whole frame. Each filter's
        /// effect can then be judged by comparing that pixel before and after. At 25 frames per
        /// second for 2 seconds the clip has 50 frames.
        /// </summary>
        static readonly Lazy<string> orange = new Lazy<string>(() => Ui.Video("color=c=0xC87840:s=320x180:r=25:d=2"));

        /// <summary>
        /// The editor is shown before use. The way-out test relies on this, since it asserts that
        /// Visible turns false afterwards.
        /// </summary>
        static costumize Editor()
        {
            costumize editor = new costumize();
            editor.Show();
            return editor;
        }

        /// <summary>
        /// The video's path is supplied to the file choice made while button9 is clicked. Once
        /// footage is loaded, the same button is captioned Clear, so a second click removes the
        /// footage instead of importing again.
        /// </summary>
        static void Import(costumize editor, string video)
        {
            Ui.Choosing(video, () => Ui.Click(editor, "button9"));
        }

        /// <summary>
        /// Samples the pixel at the integer centre, for example (160, 90) for a 320x180 frame. The
        /// cast assumes the image is a Bitmap.
        /// </summary>
        static Color Middle(Image image)
        {
            return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        }

        /// <summary>
        /// Single throws if panel1 holds no Fill-docked PictureBox or more than one. This is how
        /// the intro test proves that a second preview reuses the box.
        /// </summary>
        static PictureBox Preview(costumize editor)
        {
            return Ui.Find<Panel>(editor, "panel1").Controls.OfType<PictureBox>().Single(p => p.Dock == DockStyle.Fill);
        }

        /// <summary>
        /// The box size 200x112 is the 320x180 frame fitted to a width of 200 (180 × 200 / 320 =
        /// 112.5, truncated). The length label reads 00:00:02 because 50 frames at 25 fps last 2
        /// seconds. The texts are asserted exactly as the editor writes them, trailing spaces and
        /// the 179 in the second size label included.
        /// </summary>
        [Fact]
        public void MainFootageShowsFrame20ItsSizeAndLength()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Import(editor, ramp.Value);
                PictureBox user = Ui.Find<PictureBox>(editor, "pictureBoxUSER");
                Assert.Equal("Main footage loaded ", Ui.Find<Label>(editor, "label15").Text);
                Assert.Equal(new Size(320, 180), user.Image.Size);
                Assert.InRange(Middle(user.Image).G, 207, 218);
                Assert.Equal(new Size(200, 112), user.Size);
                Assert.True(user.Visible);
                Assert.Equal("320x180", Ui.Status(editor, "toolStripStatusLabel1"));
                Assert.Equal("320x179", Ui.Status(editor, "toolStripStatusLabel2"));
                Assert.Equal("00:00:02 FPS: 25", Ui.Status(editor, "toolStripStatusLabel3"));
                Assert.Equal("00:00:02 FPS: 25", Ui.Status(editor, "toolStripLabel2"));
                Assert.Equal("Clear", Ui.Find<Button>(editor, "button9").Text);

                // The second click on button9 clears the footage: the image goes, the size label
                // falls to 0x0 and the status label reports the clearing.
                Ui.Click(editor, "button9");
                Assert.Null(user.Image);
                Assert.Equal("0x0", Ui.Status(editor, "toolStripStatusLabel1"));
                Assert.Equal("Main footage cleared", Ui.Find<Label>(editor, "label15").Text);
            });
        }

        /// <summary>
        /// A file with an .avi name but text content must be refused without raising an error. The
        /// button keeps its import caption, so the user can try again.
        /// </summary>
        [Fact]
        public void AnUnreadableFileIsAnInvalidFootage()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                string file = Path.Combine(Ui.Folder(), "lesson.avi");
                File.WriteAllText(file, "not a video");
                Import(editor, file);
                Assert.Equal("Main footage Invalid ", Ui.Find<Label>(editor, "label15").Text);
                Assert.Null(Ui.Find<PictureBox>(editor, "pictureBoxUSER").Image);
                Assert.Equal("Import Main Footage", Ui.Find<Button>(editor, "button9").Text);
            });
        }

        /// <summary>
        /// Button4 shows template3 at 800x450 and receives a marker image, while the unchosen
        /// button2 has none.
        /// </summary>
        [Fact]
        public void ATemplateIsScaledByThePreviewOverTheOutputSize()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Click(editor, "button4");
                PictureBox background = Ui.Find<PictureBox>(editor, "picBackground");
                Assert.True(background.Visible);
                Assert.Equal(new Size(800, 450), background.Size);
                Assert.Equal(Properties.Resources.template3.GetPixel(0, 0), ((Bitmap)background.Image).GetPixel(0, 0));
                Assert.NotNull(Ui.Find<Button>(editor, "button4").Image);
                Assert.Null(Ui.Find<Button>(editor, "button2").Image);

                // The size slider fits the template inside a square of its value.
                Ui.Slide(editor, "trackBar4", 300);
                // 800x450 fitted inside a 300 square: the width becomes 300 and the height 450 ×
                // 300 / 800 = 168.75, truncated to 168.
                Assert.Equal(new Size(300, 168), background.Size);

                // Button34 both hides the template and drops its image.
                Ui.Click(editor, "button34");
                Assert.False(background.Visible);
                Assert.Null(background.Image);
            });
        }

        /// <summary>
        /// Index 3 is 1920x1080, and the preview becomes 533x300, which keeps that 16:9 ratio with
        /// a height of 300.
        /// </summary>
        [Fact]
        public void TheResolutionRescalesThePreviewAndKeepsItsRange()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Click(editor, "button2");
                ComboBox resolution = Ui.Find<ComboBox>(editor, "comboBox1");
                resolution.SelectedIndex = 3;
                Assert.Equal("1920x1080", Ui.Status(editor, "toolStripLabel4"));
                Assert.Equal(new Size(533, 300), Ui.Find<PictureBox>(editor, "picBackground").Size);

                // PictureBox3 steps to the next entry, here 2560x1440. Stepping up from index 5
                // leaves the index at 5.
                Ui.Click(editor, "pictureBox3");
                Assert.Equal("2560x1440", Ui.Status(editor, "toolStripLabel4"));
                resolution.SelectedIndex = 5;
                Ui.Click(editor, "pictureBox3");
                Assert.Equal(5, resolution.SelectedIndex);

                // Going back from the first entry clears the choice and keeps the last size.
                resolution.SelectedIndex = 0;
                // Stepping back from index 0 sets the index to -1. The label still shows 640x360,
                // the size of the entry just left.
                Ui.Click(editor, "pictureBox4");
                Assert.Equal(-1, resolution.SelectedIndex);
                Assert.Equal("640x360", Ui.Status(editor, "toolStripLabel4"));
            });
        }

        /// <summary>
        /// Button40 sets the panel's BackColor directly to one fixed colour.
        /// </summary>
        [Fact]
        public void AColourButtonPaintsTheBackground()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Click(editor, "button40");
                Assert.Equal(Color.FromArgb(230, 126, 34), Ui.Find<Panel>(editor, "panel1").BackColor);
            });
        }

        /// <summary>
        /// The 200x100 logo is fitted in a 125 square, giving 125x62 (100 × 125 / 200 = 62.5,
        /// truncated). The size slider is set to that 125.
        /// </summary>
        [Fact]
        public void ABrandingIsImportedAndCleared()
        {
            Ui.Run(() =>
            {
                string logo = Path.Combine(Ui.Folder(), "logo.png");
                using (Bitmap image = new Bitmap(200, 100))
                {
                    image.Save(logo, ImageFormat.Png);
                }
                costumize editor = Editor();
                PictureBox branding = Ui.Find<PictureBox>(editor, "picBranding");
                Ui.Choosing(logo, () => Ui.Click(editor, "button11"));
                Assert.True(branding.Visible);
                Assert.Equal(new Size(200, 100), branding.Image.Size);
                Assert.Equal(new Size(125, 62), branding.Size);
                Assert.Equal(125, Ui.Find<TrackBar>(editor, "trackBar5").Value);
                Assert.Equal("Clear", Ui.Find<Button>(editor, "button11").Text);

                Ui.Click(editor, "button11");
                Assert.False(branding.Visible);
                Assert.Null(branding.Image);
                Assert.Equal("Import", Ui.Find<Button>(editor, "button11").Text);

                // A cleared branding stays cleared when the sliders rebuild the preview.
                Ui.Slide(editor, "trackBar7", 30);
                Assert.Null(branding.Image);
            });
        }

        /// <summary>
        /// Each case changes the orange frame with one filter and checks the direction of change on
        /// the middle pixel. trackBar7 is set to +50 and trackBar8 to -80.
        /// </summary>
        [Theory]
        [InlineData("button13")]
        [InlineData("button15")]
        [InlineData("button16")]
        [InlineData("button61")]
        [InlineData("button62")]
        [InlineData("button63")]
        [InlineData("button65")]
        [InlineData("button57")]
        [InlineData("trackBar7")]
        [InlineData("trackBar8")]
        public void EachFilterChangesTheFrameAsNamed(string filter)
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Import(editor, orange.Value);
                PictureBox user = Ui.Find<PictureBox>(editor, "pictureBoxUSER");
                Color o = Middle(user.Image);
                if (filter.StartsWith("trackBar"))
                {
                    Ui.Slide(editor, filter, filter == "trackBar7" ? 50 : -80);
                }
                else
                {
                    Ui.Click(editor, filter);
                }
                Color f = Middle(user.Image);
                switch (filter)
                {
                    case "button13": // grayscale
                        // Grayscale gives equal channels whose level falls between the original
                        // blue and red.
                        Assert.True(f.R == f.G && f.G == f.B && f.R < o.R && f.R > o.B);
                        break;
                    case "button15": // sepia
                        Assert.True(f.R > f.G && f.G > f.B && f.B > o.B);
                        break;
                    case "button16": // negative
                        // Negative maps each channel to 255 minus it, with a tolerance of 1 for
                        // rounding.
                        Assert.True(Math.Abs(f.R + o.R - 255) <= 1 && Math.Abs(f.B + o.B - 255) <= 1);
                        break;
                    case "button61": // branco: lighter and paler
                        Assert.True(f.R > o.R && f.B > o.B && f.R - f.B < o.R - o.B);
                        break;
                    case "button62": // amarelo: red and green up, blue down
                        Assert.True(f.R > o.R && f.G > o.G && f.B < o.B);
                        break;
                    case "button63": // matosinhos: darker, then yellow
                        Assert.True(f.R < o.R && f.G < o.G && f.B < o.B / 2);
                        Assert.Equal(-80, Ui.Find<TrackBar>(editor, "trackBar8").Value);
                        break;
                    case "button65": // porto: brighter, with less contrast
                        Assert.True(f.R < o.R && f.B > o.B);
                        break;
                    case "button57": // contrast +, with no branding loaded
                    case "trackBar7":
                        Assert.True(f.R > o.R && f.B < o.B);
                        break;
                    case "trackBar8": // brightness
                        // Each of red and green must drop by 80, within 2. Blue is not checked.
                        Assert.True(Math.Abs(o.R - 80 - f.R) <= 2 && Math.Abs(o.G - 80 - f.G) <= 2);
                        break;
                }
                // Preset buttons mark themselves with an image, and exactly one button in
                // flowLayoutPanel3 may carry that mark. Button57 and the sliders adjust settings
                // without selecting a preset, so they skip this check.
                if (filter != "button57" && !filter.StartsWith("trackBar"))
                {
                    Assert.Single(Ui.Find<FlowLayoutPanel>(editor, "flowLayoutPanel3").Controls.OfType<Button>(), b => b.Image != null);
                    Assert.NotNull(Ui.Find<Button>(editor, filter).Image);
                }
            });
        }

        /// <summary>
        /// Expected values for matosinhos: red 189 - 80 + 25 = 134 and blue (199 - 80) / 2 = 59.
        /// The brightness drop is applied first, then the tint adds 25 to red and halves blue. Each
        /// value is checked within ±3.
        /// </summary>
        [Theory]
        [InlineData("button63", 189 - 80 + 25, (199 - 80) / 2)]
        [InlineData("button65", 173, 178)]
        public void ThePresetsChainTheirStepsOnThePanelColour(string preset, int red, int blue)
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                // Button41 gives the panel the colour that the presets are then applied to. Their
                // result is read from the panel's BackgroundImage rather than from footage.
                Ui.Click(editor, "button41");
                Ui.Click(editor, preset);
                // matosinhos: brightness -80, then the yellow tint; porto: brightness +22, then
                // contrast -46, on the panel's (189, 195, 199).
                Color panel = Middle(Ui.Find<Panel>(editor, "panel1").BackgroundImage);
                Assert.InRange(panel.R, red - 3, red + 3);
                Assert.InRange(panel.B, blue - 3, blue + 3);
            });
        }

        /// <summary>
        /// A second sepia click must leave the very same Image instance, not apply the filter over
        /// the first result.
        /// </summary>
        [Fact]
        public void SepiaIsNotAppliedTwiceAndNoneRestoresTheFrame()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Import(editor, orange.Value);
                PictureBox user = Ui.Find<PictureBox>(editor, "pictureBoxUSER");
                Color o = Middle(user.Image);
                Ui.Click(editor, "button15");
                Image sepia = user.Image;
                Ui.Click(editor, "button15");
                Assert.Same(sepia, user.Image);

                // None (button14) must undo both the filter and a brightness change. It restores
                // the original pixel exactly, resets trackBar8 to 0 and marks button14 as the
                // selected preset.
                Ui.Slide(editor, "trackBar8", 40);
                Ui.Click(editor, "button14");
                Assert.Equal(o, Middle(user.Image));
                Assert.Equal(0, Ui.Find<TrackBar>(editor, "trackBar8").Value);
                Assert.NotNull(Ui.Find<Button>(editor, "button14").Image);
            });
        }

        /// <summary>
        /// The intro card is rendered at 1280x720 whatever the preview size, and the intro's audio
        /// label is set to the template audio.
        /// </summary>
        [Fact]
        public void TheImageAndTextIntroIsPreviewed()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Find<TextBox>(editor, "textBox1").Text = "Aula 1";
                // A second click shows the card in the one box, not in a box over the first.
                Ui.Click(editor, "button44");
                Ui.Click(editor, "button44");
                Bitmap card = (Bitmap)Preview(editor).Image;
                Assert.Equal(new Size(1280, 720), card.Size);
                // The logo sits in the middle of the card's left column.
                Assert.Equal(Properties.Resources.LOGO1.GetPixel(0, 0), card.GetPixel(360, 360));
                Assert.Equal("You are previewing the intro text + image", Ui.Find<Label>(editor, "label27").Text);
                Assert.True(Ui.Find<Panel>(editor, "panel2").Visible);
                Assert.Equal("e2r audio template", Ui.Find<Label>(editor, "label39").Text);

                // Closing the preview takes the card away.
                Ui.Click(editor, "label28");
                Assert.DoesNotContain(Ui.Find<Panel>(editor, "panel1").Controls.OfType<PictureBox>(), p => p.Dock == DockStyle.Fill);
            });
        }

        /// <summary>
        /// Ui.Messages collects the messages shown during the click. Exactly one must appear, with
        /// its trailing space, and the preview panel must stay hidden.
        /// </summary>
        [Theory]
        [InlineData("button44", "You need to fill the text to preview the intro. ")]
        [InlineData("button58", "You need to fill the text to preview the Outro. ")]
        public void AnEmptyTextIsNotPreviewed(string button, string message)
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Assert.Equal(new[] { message }, Ui.Messages(() => Ui.Click(editor, button)));
                Assert.False(Ui.Find<Panel>(editor, "panel2").Visible);
            });
        }

        [Fact]
        public void TheTextOutroIsPreviewed()
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Find<TextBox>(editor, "textBox10").Text = "Obrigado";
                Ui.Click(editor, "button58");
                // Enumerable.Range(400, 480) covers x from 400 to 879 on the middle row. Any pixel
                // there differing from the corner colour shows that the text was drawn.
                Bitmap card = (Bitmap)Preview(editor).Image;
                Assert.Equal(new Size(1280, 720), card.Size);
                Color background = card.GetPixel(0, 0);
                Assert.Contains(Enumerable.Range(400, 480), x => card.GetPixel(x, 360) != background);
                Assert.Equal("You are previewing the outro text ", Ui.Find<Label>(editor, "label27").Text);

                // Choosing the outro video takes the card away.
                Ui.Click(editor, "button19");
                Assert.DoesNotContain(Ui.Find<Panel>(editor, "panel1").Controls.OfType<PictureBox>(), p => p.Dock == DockStyle.Fill);
            });
        }

        /// <summary>
        /// The caminhosom setting is read when button27 is clicked. An empty path gives None and a
        /// Reload caption, while a path gives Audio Recorded and a Clear caption. A second click
        /// ends at None in both cases.
        /// </summary>
        [Theory]
        [InlineData("", "None", "Reload")]
        [InlineData("recording.wav", "Audio Recorded", "Clear")]
        public void TheRecordedAudioIsTakenOnlyWhenThereIsOne(string recording, string label, string button)
        {
            Ui.Run(() =>
            {
                Settings.Default.caminhosom = recording;
                costumize editor = Editor();
                Ui.Click(editor, "button27");
                Assert.Equal(label, Ui.Find<Label>(editor, "label29").Text);
                Assert.Equal(button, Ui.Find<Button>(editor, "button27").Text);
                Ui.Click(editor, "button27");
                Assert.Equal("None", Ui.Find<Label>(editor, "label29").Text);
            });
        }

        /// <summary>
        /// Buttons 21, 23 and 24 hide the editor with state_result 1, 2 and 3. Reload rereads the
        /// stored settings, so the assertions see what was persisted rather than values held in
        /// memory.
        /// </summary>
        [Theory]
        [InlineData("button21", 1)]
        [InlineData("button23", 2)]
        [InlineData("button24", 3)]
        public void TheWayOutSavesWhatUpgradeReads(string button, int result)
        {
            Ui.Run(() =>
            {
                costumize editor = Editor();
                Ui.Click(editor, "button15");
                Ui.Find<ComboBox>(editor, "comboBox1").SelectedIndex = 3;
                Ui.Find<TextBox>(editor, "textBox10").Text = "Obrigado";
                Ui.Click(editor, "button58");
                Ui.Click(editor, button);
                Assert.False(editor.Visible);
                Assert.Equal(result, editor.state_result);
                Settings.Default.Reload();
                // Results 1 and 2 store the sepia filter, the 1080 height, fim and the outro
                // audio. Result 3 leaves "", 720 and false. Intro and branding are false in every
                // case, because neither was set up.
                bool saved = result != 3;
                Assert.Equal(saved ? "sepia" : "", Settings.Default.filtro);
                Assert.Equal(saved ? 1080 : 720, Settings.Default.videosize.Height);
                Assert.Equal(saved, Settings.Default.fim);
                Assert.Equal(saved ? "e2r audio template" : "", Settings.Default.audiooutropath);
                Assert.False(Settings.Default.intro);
                Assert.False(Settings.Default.brandvisible);
            });
        }
    }
}
