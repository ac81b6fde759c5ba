namespace Ixdalin.Core
{
    /// <summary>
    /// A protocol or firmware version: major, minor and build.
    /// </summary>
    public class IxdalinVersion
    {
        public IxdalinVersion(int major, int minor, int build)
        {
            Major = major;
            Minor = minor;
            Build = build;
        }

        public int Major { get; private set; }
        public int Minor { get; private set; }
        public int Build { get; private set; }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Build);
        }
    }
}
