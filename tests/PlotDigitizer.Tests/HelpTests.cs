/*
 * These tests check that both help menu items open their PDF when it is in the working folder, and
 * report it missing otherwise. Help switches the current directory and runs one click on a fresh
 * App. It restores the directory in finally, even if the click throws.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PlotDigitizer.Tests
{
    public class HelpTests
    {
        /// <summary>
        /// Folder of the assembly that holds AboutBox, where the help PDFs must lie for the first
        /// check.
        /// </summary>
        static readonly string Program = Path.GetDirectoryName(new Uri(typeof(PlotDitigizer.AboutBox).Assembly.CodeBase).LocalPath);

        /// <summary>Runs a help item from the given working folder; returns its messages, or "started" where it reached Process.Start.</summary>
        static string Help(string item, string folder, params Action<Form>[] answers)
        {
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                using (var app = new App())
                {
                    var messages = app.Click(item, answers);
                    // No message means the click reached the viewer launch without complaint.
                    return messages.Count == 0 ? "started" : string.Join("\n", messages);
                }
            }
            catch (Win32Exception e) when (e.StackTrace.Contains("System.Diagnostics.Process.Start"))
            {
                // Mono cannot shell-execute a document; on Windows the viewer opens instead.
                return "started";
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
        }

        [Theory]
        [InlineData("helpToolStripMenuItem1", "plot_digitizer_help.pdf")]
        [InlineData("howPlotDigitizerWorksToolStripMenuItem", "how_plot_digitizer_works.pdf")]
        public void HelpOpensTheShippedFileOrSaysItIsMissing(string item, string file)
        {
            // The shipped file must exist with real content of over 1000 bytes.
            Assert.True(new FileInfo(Path.Combine(Program, file)).Length > 1000);
            Assert.Equal("started", Help(item, Program));
            // The drawn plot's folder holds no help files, so the same click must report the file
            // missing.
            string empty = Path.GetDirectoryName(App.DrawPlot());
            Assert.Equal("Local help file '" + file + "' is missing.", Help(item, empty, Dialogs.Reply(DialogResult.OK)));
        }
    }
}
