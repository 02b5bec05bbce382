/*
 * Holds where an S3-uploaded bundle lives as a location URL and a file name, both set once at
 * construction. GetStringForCallHome joins the two with a single space, while ToString labels each
 * one.
 */
namespace Ixdavan.Zalrolin.Services.LogCollector.LogUpload
{
    public class S3BundleLocation
    {
        public string S3BundleLocationUrl { get; private set; }
        public string BundleFileName { get; private set; }

        public S3BundleLocation(string s3BundleLocationUrl, string bundleFileName)
        {
            S3BundleLocationUrl = s3BundleLocationUrl;
            BundleFileName = bundleFileName;
        }

        public string GetStringForCallHome()
        {
            return S3BundleLocationUrl + " " + BundleFileName;
        }

        public override string ToString()
        {
            return "S3BundleLocationUrl: " + S3BundleLocationUrl + ", BundleFileName: " + BundleFileName;
        }
    }
}
