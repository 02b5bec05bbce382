/*
 * Holds the API version string that the task version-and-id pair defaults to.
 */
namespace ScriptsService.Abstractions.Model
{
    public class IxdavanApiVersion
    {
        public const string V1_0 = "1.0";
    }
}
