namespace Spelling_Tool.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("Spelling_Tool.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap EI_Logo
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("EI_Logo"); }
        }

        internal static System.Drawing.Bitmap TM_Logo
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("TM_Logo"); }
        }
    }
}
