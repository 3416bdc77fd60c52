/*
 * These tests drive the main form through MyProject.Forms.Form1. Before the form is read, a bash
 * script must create a COM11 entry in the working folder. The script's standard output carries the
 * lines the form writes to COM11, and the tests compare those lines with the form's own display.
 * Every test opens COM11 before it first reads the form, and then calls CloseForm in a finally
 * block. That clears the form first, and only after that waits for the script or kills it.
 */
namespace WindowsApplication1.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using WindowsApplication1.My;
    using Xunit;

    // Both tests use COM11 in the test's folder, so they run one after the other in this class.
    public class Form1Tests
    {
        // Starts stubs/com11.sh in the current folder and waits for its COM11 link.
        private static Process StartCom11()
        {
            // Removes any leftover COM11 so that the wait below ends only when the new script has
            // made it.
            File.Delete("COM11");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/com11.sh"));
            var device = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls at most 100 times with 50 ms between tries, about five seconds. If COM11 never
            // appears, the process is still returned and the form's later read fails.
            for (int i = 0; i < 100 && !File.Exists("COM11"); i++)
            {
                Thread.Sleep(50);
            }
            return device;
        }

        // Disposes the form, which closes COM11: com11.sh ends when it sees that, else it is killed.
        private static void CloseForm(Process device)
        {
            MyProject.Forms.Form1 = null;
            // Gives the script one second to exit after the form is cleared.
            if (!device.WaitForExit(1000))
            {
                device.Kill();
            }
        }

        [Fact]
        public void MainFormShowsTheGreyscaleStripAndNeedsCom11()
        {
            // With no COM11 present, reading the form fails. The IOException arrives wrapped as
            // the inner exception of an InvalidOperationException.
            File.Delete("COM11");
            var error = Assert.Throws<InvalidOperationException>(() => MyProject.Forms.Form1);
            Assert.IsAssignableFrom<IOException>(error.InnerException);

            using (Process device = StartCom11())
            {
                try
                {
                    Form1 form = MyProject.Forms.Form1;
                    Assert.Equal("AC Wireless", form.Text);
                    var strip = (Bitmap)form.PictureBox1.Image;
                    // The strip's top row must be brighter than its bottom row.
                    Assert.True(strip.GetPixel(0, 0).GetBrightness() > strip.GetPixel(0, strip.Height - 1).GetBrightness());
                }
                finally
                {
                    CloseForm(device);
                }
            }
        }

        [Fact]
        public void ClickingTheStripShowsTheLevelAndSendsItToCom11()
        {
            using (Process device = StartCom11())
            {
                try
                {
                    Form1 form = MyProject.Forms.Form1;
                    form.Show();
                    // The image is cleared so that the pixel under the cursor comes from
                    // BackColor, which each pass sets to a known grey.
                    form.PictureBox1.Image = null;
                    int handles = -1;
                    // Each case gives a grey value, the text expected on Button1 and the expected
                    // COM11 line, for example grey 107 expects "41" and "D1041".
                    foreach (var (grey, level, line) in new[] { (255, "100", "D1100"), (107, "41", "D1041"), (20, "7", "D1007") })
                    {
                        form.PictureBox1.BackColor = Color.FromArgb(grey, grey, grey);
                        // Refresh and DoEvents paint the grey on screen, and the sleep lets it
                        // show before the click samples it.
                        form.Refresh();
                        Application.DoEvents();
                        Thread.Sleep(200);
                        // BackColor is set to Empty before the click, so the assertion below only
                        // passes if the click sets it back to the sampled grey.
                        form.PictureBox1.BackColor = Color.Empty;
                        Cursor.Position = form.PictureBox1.PointToScreen(new Point(form.PictureBox1.Width / 2, form.PictureBox1.Height / 2));
                        // OnClick is non-public, so reflection raises the click on the picture box
                        // while the cursor sits at its centre.
                        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form.PictureBox1, new object[] { EventArgs.Empty });
                        Assert.Equal(level, form.Button1.Text);
                        // Each click gives back the screen's device context (an X connection here).
                        int open = Directory.GetFileSystemEntries("/proc/self/fd").Length;
                        if (handles < 0)
                        {
                            handles = open;
                        }
                        Assert.Equal(handles, open);
                        Assert.Equal(Color.FromArgb(grey, grey, grey).ToArgb(), form.PictureBox1.BackColor.ToArgb());
                        // Reads one line that the script printed, allowing five seconds.
                        var read = device.StandardOutput.ReadLineAsync();
                        Assert.True(read.Wait(5000));
                        Assert.Equal(line, read.Result);
                    }
                }
                finally
                {
                    CloseForm(device);
                }
            }
        }
    }
}
