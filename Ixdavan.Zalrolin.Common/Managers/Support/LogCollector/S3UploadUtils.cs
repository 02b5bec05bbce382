namespace Ixdavan.Zalrolin.Managers.Support.LogCollector
{
    /// <summary>
    /// Bundles of one support case go under one key prefix, the case number.
    /// </summary>
    public static class S3UploadUtils
    {
        public static string CombineS3PathForUpload(uint caseNumber)
        {
            return caseNumber.ToString();
        }

        public static string CombineS3Url(string regionSystemName, string bucketName, uint caseNumber)
        {
            return $"https://{bucketName}.s3.{regionSystemName}.amazonaws.com/{CombineS3PathForUpload(caseNumber)}";
        }
    }
}
