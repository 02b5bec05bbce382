/*
 * Describes a script execution task by id, status and failure reason, plus two small types that
 * refer to one task. TaskRouteValues pairs a task id with the fixed API version.
 * TaskIdentifierModel exposes its id under the JSON name "id".
 */
using System.Text.Json.Serialization;
using Ixdavan.Infra.Extensions;

namespace ScriptsService.Abstractions.Model.Tasks
{
    public enum ScriptExecutionTaskStatusModel
    {
        Running,
        Success,
        Failure,
        TimedOut
    }
    
    public class ScriptExecutionTaskInfoModel
    {
        public string TaskId { get; set; }
        public string FailureReason { get; set; }
        public ScriptExecutionTaskStatusModel Status { get; set; }
        public override string ToString()
        {
            // Status prints as its enum name, for example "Status: TimedOut".
            return "TaskId :" + TaskId + ", " +
                   "FailureReason:" + FailureReason + ", " +
                    $"Status: {Status}";
        }
    }

    public class TaskRouteValues
    {
        public TaskRouteValues(string taskId)
        {
            ExecutionTaskId = taskId;
        }

        /// <summary>
        /// Version has no setter and is set from IxdavanApiVersion.V1_0, so every instance carries
        /// that value.
        /// </summary>
        public string Version { get; } = IxdavanApiVersion.V1_0;
        public string ExecutionTaskId { get; }
    }
    
    public class TaskIdentifierModel
    {
        
        public TaskIdentifierModel(string id)
        {
           Id = id;
        }

        [JsonPropertyName("id")]
        public string Id { get; }
    }
}
