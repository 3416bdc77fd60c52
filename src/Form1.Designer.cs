namespace WindowsApplication1 {
    
    
    /// <summary>
    ///Represents the main form of this application.
    ///</summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
    public partial class Form1 : global::System.Windows.Forms.Form {
        
        /// <summary>
        ///Required by the Windows Form Designer.
        ///</summary>
        private global::System.ComponentModel.IContainer components;
        
        [global::System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("PictureBox1")]
        private global::System.Windows.Forms.PictureBox _PictureBox1;
        
        [global::System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("Button1")]
        private global::System.Windows.Forms.Button _Button1;
        
        [global::System.Runtime.CompilerServices.AccessedThroughPropertyAttribute("SerialPort1")]
        private global::System.IO.Ports.SerialPort _SerialPort1;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (this.components != null))) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.SerialPort1 = new global::System.IO.Ports.SerialPort(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::WindowsApplication1.My.Resources.Resources.smooth_greyscale2562;
            this.PictureBox1.Location = new global::System.Drawing.Point(997, 50);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(118, 421);
            this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Button1
            // 
            this.Button1.Location = new global::System.Drawing.Point(482, 79);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(107, 70);
            this.Button1.TabIndex = 1;
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1313, 529);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.PictureBox1);
            this.Name = "Form1";
            this.Text = "AC Wireless";
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        
        internal virtual global::System.Windows.Forms.PictureBox PictureBox1 {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._PictureBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler handler = new global::System.EventHandler(this.PictureBox1_Click_1);
                if ((this._PictureBox1 != null)) {
                    this._PictureBox1.Click -= handler;
                }
                this._PictureBox1 = value;
                if ((this._PictureBox1 != null)) {
                    this._PictureBox1.Click += handler;
                }
            }
        }
        
        internal virtual global::System.Windows.Forms.Button Button1 {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._Button1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Button1 = value;
            }
        }
        
        internal virtual global::System.IO.Ports.SerialPort SerialPort1 {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._SerialPort1;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._SerialPort1 = value;
            }
        }
    }
}
