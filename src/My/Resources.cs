namespace WindowsApplication1.My.Resources {
    
    
    /// <summary>
    ///The project's resources: the strip's image, a PNG embedded in the assembly.
    ///</summary>
    internal static class Resources {
        
        internal static global::System.Drawing.Bitmap smooth_greyscale2562 {
            get {
                return new global::System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("WindowsApplication1.smooth_greyscale2562.png"));
            }
        }
    }
}
