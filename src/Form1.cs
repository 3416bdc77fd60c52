/*
 * Clicking the picture box samples the screen pixel under the mouse, paints the box with that
 * colour, turns the red channel into a 0–100 level shown on the button, and writes it to the
 * serial port opened on COM11 as "D1" plus the level padded to three digits.
 */
namespace WindowsApplication1
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using My;
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    public partial class Form1 : Form
    {
        [DllImport("gdi32", CharSet = CharSet.Ansi, EntryPoint = "GetPixel",
            ExactSpelling = true,
            SetLastError = true)]
        private static extern int GetPixel(int hdc, int x, int y);
        [DllImport("user32", CharSet = CharSet.Ansi, EntryPoint = "GetWindowDC",
            ExactSpelling = true,
            SetLastError = true)]
        private static extern int GetWindowDC(int hwnd);
        [DllImport("user32", CharSet = CharSet.Ansi, EntryPoint = "ReleaseDC",
            ExactSpelling = true,
            SetLastError = true)]
        private static extern int ReleaseDC(int hwnd, int hdc);
        private string paddedLevel;
        private SerialPort com11;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            this.com11 = MyProject.Computer.Ports.OpenSerialPort("COM11");
            InitializeComponent();
            // InitializeComponent creates components, so this Add must follow it; the form's
            // Dispose then disposes the port along with the form.
            this.components.Add(this.com11);
        }
        
        private void PictureBox1_Click_1(object sender, EventArgs e)
        {
            // A zero handle gives the DC of the whole screen, which matches MousePosition's screen
            // coordinates; it is released right after the single read.
            int windowDC = GetWindowDC(0);
            int pixel = GetPixel(windowDC, MousePosition.X, MousePosition.Y);
            ReleaseDC(0, windowDC);
            // GetPixel packs the colour as 0x00BBGGRR: red is the low byte and blue the high byte.
            // On a greyscale pixel all three bytes are equal.
            int red = pixel % 0x100;
            int green = (pixel / 0x100) % 0x100;
            int blue = (pixel / 0x100) / 0x100;
            this.PictureBox1.BackColor = Color.FromArgb(red, green, blue);
            // Truncating red / 2.55 maps 0–255 onto 0–100: red 255 gives 100, and red 128 gives
            // 50.19, shown as 50.
            this.Button1.Text = Conversions.ToString(Conversion.Int(red / 2.55));
            if ((Conversions.ToDouble(this.Button1.Text) < 100.0) & (Conversions.ToDouble(this.Button1.Text) > 9.0))
            {
                this.paddedLevel = "0" + this.Button1.Text;
            }
            if (Conversions.ToDouble(this.Button1.Text) < 10.0)
            {
                this.paddedLevel = "00" + this.Button1.Text;
            }
            if (Conversions.ToDouble(this.Button1.Text) == 100.0)
            {
                this.paddedLevel = "100";
            }
            // With level 50 the line sent is "D1050"; level 7 gives "D1007".
            this.com11.WriteLine("D1" + this.paddedLevel);
        }
    
        private void Form1_Load(object sender, EventArgs e)
        {
        }
    
    }

   

}
