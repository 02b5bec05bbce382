namespace VCenterConnectionLayer
{
    public delegate void ProgressDelegate(long processedBytes);
}
