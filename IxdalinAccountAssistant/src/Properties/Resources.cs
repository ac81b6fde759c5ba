using System.Globalization;
using System.IO;
using System.Resources;

namespace Ixdalin.AccountAssistant.Properties
{
    /// <summary>
    /// The display texts of Resources.resx and the default dealer logo (defaultLogo.png).
    /// </summary>
    public static class Resources
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("Ixdalin.AccountAssistant.Properties.Resources", typeof(Resources).Assembly));

        public static CultureInfo Culture { get; set; }

        public static byte[] defaultLogo_png
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("Ixdalin.AccountAssistant.Properties.defaultLogo.png"))
                using (var bytes = new MemoryStream())
                {
                    stream.CopyTo(bytes);
                    return bytes.ToArray();
                }
            }
        }
    }
}
