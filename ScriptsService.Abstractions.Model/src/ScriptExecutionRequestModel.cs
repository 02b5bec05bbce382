/*
 * Carries a script command, its user parameters, values to inject and a timeout, and renders them
 * as one log-friendly string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ixdavan.Infra.Extensions;

namespace ScriptsService.Abstractions.Model
{
    public class ScriptExecutionRequestModel
    {
        public string Command { get; set; }
        public string UserParams { get; set; }
        public Dictionary<string, string> ParamsToInject { get; set; }
        public int TimeoutInMilliseconds { get; set; }

        public override string ToString()
        {
            // The null-conditional call lets a null ParamsToInject print as empty rather than
            // throw, and null strings also concatenate as empty.
            return   "ScriptExecutionRequest Command:" + Command + ", " +
                    "UserParams:" + UserParams + ", " +
                    "ParamsToInject: " + ParamsToInject?.DictionaryAsString() + ", " +
                    $"TimeoutInMilliseconds: {TimeoutInMilliseconds}";
        }

    }
}
