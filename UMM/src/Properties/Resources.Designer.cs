namespace UMM.Properties
{
    /// <summary>
    /// Images of the menus, tool bar, splash and audit view, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UMM.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture { get; set; }

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            return ((System.Drawing.Bitmap)(ResourceManager.GetObject(name, Culture)));
        }

        internal static System.Drawing.Bitmap Edit_Redo => GetBitmap("Edit_Redo");
        internal static System.Drawing.Bitmap Edit_Undo => GetBitmap("Edit_Undo");
        internal static System.Drawing.Bitmap Error16x16 => GetBitmap("Error16x16");
        internal static System.Drawing.Bitmap Information16x16 => GetBitmap("Information16x16");
        internal static System.Drawing.Bitmap Warning16x16 => GetBitmap("Warning16x16");
        internal static System.Drawing.Bitmap SplashImage => GetBitmap("SplashImage");
        internal static System.Drawing.Bitmap small_logo => GetBitmap("small_logo");
    }
}
