/*
 * Pairs a callback that receives a TaskInfo with a polling interval given in milliseconds.
 */
namespace VCenterConnectionLayer
{
    public class BasicsReportTaskStatusSettings
    {
        public delegate void ReportStatusFuncType(Vim25Api.TaskInfo taskInfo);

        public ReportStatusFuncType ReportStatusFunc { get; set; }
        public int PollIntervalMs { get; set; }
    }
}
