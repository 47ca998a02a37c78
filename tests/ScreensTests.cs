/*
 * Drives each screen through Ui as a user would and checks what the program reads back: the
 * state_result a form leaves, the messages and Upgrade dialogs it opens, and the settings it
 * saves. Ui.Run resets the settings before each body, so every test sets only what it needs. The
 * plan tests pair the rule in MAKEFINAL.PlanCovers with the features Upgrade lists.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENTAFEN.Properties;
using Xunit;

namespace RENTAFEN.Tests
{
    public class ScreensTests
    {
        [Theory]
        [InlineData("Startup", "btnrecord", 1)]
        [InlineData("Startup", "btnmakefinal", 2)]
        [InlineData("Startup", "btnexit", 3)]
        [InlineData("Startup", "btncostumize", 5)]
        [InlineData("ambient", "btnmakefinal", 1)]
        [InlineData("ambient", "btnstartmenu", 2)]
        [InlineData("MAKEFINAL", "btncontinue", 1)]
        [InlineData("MAKEFINAL", "btneditor", 3)]
        [InlineData("MAKEFINAL", "btnstartmenu", 4)]
        [InlineData("HandleFile", "btnnewrecording", 1)]
        [InlineData("HandleFile", "btnexit", 0)]
        public void EachChoiceClosesWithTheResultProgramReads(string screen, string choice, int result)
        {
            Ui.Run(() =>
            {
                Form form = screen == "Startup" ? new Startup() : screen == "ambient" ? new ambient()
                    : screen == "MAKEFINAL" ? (Form)new MAKEFINAL(1) : new HandleFile();
                form.Show();
                Ui.Click(form, choice);
                Assert.False(form.Visible);
                // The field is read through reflection because form is typed as Form, and each
                // screen names it alike.
                Assert.Equal(result, (int)form.GetType().GetField("state_result").GetValue(form));
            });
        }

        [Fact]
        public void LogInShowsTheConnectionMessageThenEnds()
        {
            Ui.Run(() =>
            {
                Startup start = new Startup();
                start.Show();
                var messages = Ui.Messages(() => Ui.Click(start, "btnlogin"));
                // After Reset the language is the default, so the message comes in English, and
                // state_result is set to 4.
                Assert.Equal(new[] { "You need Internet Connectinong for login. Plese try again." }, messages);
                Assert.Equal(4, start.state_result);
            });
        }

        [Fact]
        public void TheWelcomeSavesTheLanguageChosen()
        {
            Ui.Run(() =>
            {
                firstwelcome welcome = new firstwelcome();
                welcome.Show();
                Ui.Click(welcome, "btnportuguese");
                Assert.False(welcome.Visible);
                // Reload rereads the stored values, so the language must have been saved, not only
                // set in memory.
                Settings.Default.Reload();
                Assert.Equal("Portuguese", Settings.Default.language);
                // A Startup built afterwards takes the saved language for its labels.
                Assert.Equal("Iniciar sessão", Ui.Find<Button>(new Startup(), "btnlogin").Text);
            });
        }

        [Fact]
        public void GoingOnOpensUpgradeOnlyWhenTheSavedFeaturesExceedThePlan()
        {
            Ui.Run(() =>
            {
                Settings.Default.filtro = "sepia";
                MAKEFINAL final = new MAKEFINAL(2);
                final.Show();
                Assert.Equal("Export video", final.Text);
                // Answering closes each Upgrade dialog it sees. With the reset status a sepia
                // filter lies outside the plan, so one dialog opens.
                var upgrades = Ui.Answering(() => Ui.Click(final, "btncontinue"), f => f is Upgrade);
                Assert.Single(upgrades);
                Assert.True(final.Visible);
                // Closing the Upgrade dialog leaves MAKEFINAL shown with state_result still 0.
                Assert.Equal(0, final.state_result);

                // With status 2 the same settings fit the plan, so continuing sets 1 and opens no
                // Upgrade dialog.
                Settings.Default.status = 2;
                Assert.Empty(Ui.Answering(() => Ui.Click(final, "btncontinue"), f => f is Upgrade));
                Assert.Equal(1, final.state_result);
            });
        }

        [Theory]
        [InlineData(0, true, "", 1080, true)]
        [InlineData(1, true, "", 1080, false)]
        [InlineData(1, false, "", 1440, true)]
        [InlineData(2, true, "sepia", 2160, false)]
        public void ThePlanRuleFollowsWhatUpgradeLists(int status, bool intro, string filtro, int height, bool upgrade)
        {
            Ui.Run(() =>
            {
                Settings.Default.status = status;
                Settings.Default.intro = intro;
                Settings.Default.filtro = filtro;
                // Width keeps 16:9 with integer division: 1080 gives 1920, 1440 gives 2560, and
                // 2160 gives 3840.
                Settings.Default.videosize = new Size(height * 16 / 9, height);
                // PlanCovers is true exactly when no upgrade is expected. Status 0 lacks intro at
                // 1080, status 1 covers intro at 1080 but not 1440, and status 2 covers sepia at
                // 2160.
                Assert.Equal(!upgrade, MAKEFINAL.PlanCovers());
            });
        }

        [Theory]
        [InlineData(0, new[] { "Intro", "Filter", "Resolution 1080P" })]
        [InlineData(1, new[] { "Filter" })]
        public void UpgradeListsTheFeaturesThePlanLacks(int status, string[] listed)
        {
            Ui.Run(() =>
            {
                Settings.Default.status = status;
                Settings.Default.intro = true;
                Settings.Default.filtro = "negative";
                Settings.Default.videosize = new Size(1920, 1080);
                Upgrade upgrade = new Upgrade(1);
                upgrade.Show();
                // Each entry in the panel is a control holding one label, whose text names a
                // missing feature.
                var features = Ui.Find<FlowLayoutPanel>(upgrade, "flowLayoutPanel1").Controls.Cast<Control>()
                    .Select(p => p.Controls.OfType<Label>().Single().Text);
                Assert.Equal(listed, features);
                // The title names the account: Free for status 0, Premium for 1.
                Assert.Contains(status == 0 ? "Free account" : "Premium account", Ui.Find<Label>(upgrade, "lbltitulo").Text);
            });
        }

        [Fact]
        public void UpgradeRefusesAKey()
        {
            Ui.Run(() =>
            {
                Upgrade upgrade = new Upgrade(1);
                upgrade.Show();
                Ui.Find<MaskedTextBox>(upgrade, "maskedTextBox1").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                var messages = Ui.Messages(() => Ui.Click(upgrade, "button6"));
                Assert.Equal(new[] { "Licence key its not valid. Try again." }, messages);
                // The refused key leaves status at 0 and the Upgrade dialog still open.
                Assert.Equal(0, Settings.Default.status);
                Assert.True(upgrade.Visible);
            });
        }
    }
}
