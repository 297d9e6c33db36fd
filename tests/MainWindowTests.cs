/*
 * Drives MainWindow through its real controls: each test puts text in the box, clicks Clean and
 * checks what text is left. Two tests also read or block the log file beside the assembly. They
 * share that one path, so each one deletes it first.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The window appends one line per Clean to this file next to the built assembly.
        /// </summary>
        private static readonly string strLogPath = Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "{1206}");

        // Types the text into the window, clicks Clean and returns what the box shows.
        private static string Clean(string text)
        {
            using (MainWindow window = new MainWindow())
            {
                // PerformClick only raises Click when the button is visible and enabled, so the
                // window must be shown first.
                window.Show();
                // Find searches nested controls by Name, and indexing [0] throws if no control has
                // that name.
                Control txtText = window.Controls.Find("txtText", true)[0];
                txtText.Text = text;
                ((Button)window.Controls.Find("btnClean", true)[0]).PerformClick();
                return txtText.Text;
            }
        }

        [Fact]
        public void FirstBranchRemovesMarkerAndRunsItsPasses()
        {
            Assert.Equal("{28174}{32528} b {19591}", Clean("{28174}{32516}{32519} b {33653}{19585}"));
            Assert.Equal("{28174}", Clean("{28174}{32516}{33672}"));
        }

        [Fact]
        public void SecondBranchRunsWhereverItsMarkerStands()
        {
            Assert.Equal("x{23525}{33101} a {19585}", Clean("x{23525}{33686} a {34465}"));
            Assert.Equal("{23525}{33101}", Clean("{23525}{33686}"));
        }

        [Fact]
        public void TextWithoutTheBranchMarkersComesBackUnchanged()
        {
            Assert.Equal("{28174} x{23525}{33686}", Clean("{28174} x{23525}{33686}"));
            Assert.Equal("x{33686}{32519}", Clean("x{33686}{32519}"));
            Assert.Equal("", Clean(""));
        }

        [Fact]
        public void EachCleanAppendsALineToTheLog()
        {
            // File.Delete does nothing when the file is missing, so the later read sees only these
            // two runs.
            File.Delete(strLogPath);
            Clean("x{23525}{33686}");
            Clean("{28174}{32516}{32519}");
            Assert.Equal(new[] { "x{23525}{33101}", "{28174}{32528}" }, File.ReadAllLines(strLogPath));
        }

        [Fact]
        public void CleanStillWorksWhenTheLogCannotBeWritten()
        {
            File.Delete(strLogPath);
            // A directory at the log path makes writing the log fail, while the cleaned text must
            // still come back.
            Directory.CreateDirectory(strLogPath);
            try
            {
                Assert.Equal("x{23525}{33101}", Clean("x{23525}{33686}"));
            }
            finally
            {
                // Removing it in finally lets later tests create the log file again.
                Directory.Delete(strLogPath);
            }
        }
    }
}
