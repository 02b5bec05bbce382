namespace VCenterConnectionLayer
{
    public delegate void UploadFileStatusDelegate(long numOfBytesWritten);
}
